using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nazonazo.Tests
{
    // Menjalankan NazonazoMainForm seperti pengguna: mengklik tombol dan menu,
    // serta menjawab kotak pesan dan dialog arsip dari sebuah Timer.
    public class Layar
    {
        public NazonazoMainForm Form;
        public List<string> Pesan = new List<string>();     // teks kotak pesan yang muncul
        public List<string> KiriSaatPesan = new List<string>(); // puzzle kiri saat itu
        private Queue<string> jawaban = new Queue<string>();  // "Yes", "No", "OK" atau nama arsip
        private List<Form> dijawab = new List<Form>();

        // Menjalankan isi pada thread STA sendiri dengan form yang baru
        public static void Jalankan(Action<Layar> isi)
        {
            Exception gagal = null;
            Thread t = new Thread(() =>
            {
                Layar L = new Layar();
                System.Windows.Forms.Timer penjawab = new System.Windows.Forms.Timer();
                penjawab.Interval = 20;
                penjawab.Tick += (s, e) => L.JawabDialog();
                penjawab.Start();
                try
                {
                    L.Form = new NazonazoMainForm();
                    L.Form.Show();
                    Application.DoEvents();
                    isi(L);
                }
                catch (Exception ex)
                {
                    gagal = ex;
                }
                penjawab.Stop();
                foreach (Form f in new ArrayList(Application.OpenForms))
                    f.Dispose();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Assert.True(t.Join(120000), "form tidak menjawab");
            if (gagal != null)
                throw new Exception(gagal.Message, gagal);
        }

        public void Jawab(params string[] j)
        {
            foreach (string s in j)
                jawaban.Enqueue(s);
        }

        private void JawabDialog()
        {
            dijawab.RemoveAll(f => !f.Visible);
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                if (!f.Visible || dijawab.Contains(f))
                    continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    dijawab.Add(f);
                    Pesan.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    KiriSaatPesan.Add(Grid(0));
                    string j = jawaban.Count > 0 ? jawaban.Dequeue() : "OK";
                    foreach (Control c in f.Controls)
                        if (c is Button && c.Text == j)
                            ((Button)c).PerformClick();
                }
                else if (f.GetType().Name == "DialogForm")
                {
                    dijawab.Add(f);
                    foreach (Control c in f.Controls)
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                            c.Text = jawaban.Dequeue();
                    foreach (Control c in f.Controls)
                        if (c is Button && (c.Text == "Open" || c.Text == "Save"))
                            ((Button)c).PerformClick();
                }
            }
        }

        // Menunggu sampai kondisi terpenuhi sambil menjalankan pesan-pesan form
        public void Tunggu(Func<bool> kondisi, int detik = 60)
        {
            DateTime batas = DateTime.Now.AddSeconds(detik);
            while (!kondisi())
            {
                Assert.True(DateTime.Now < batas, "waktu tunggu habis");
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        public void Jeda(int milidetik)
        {
            DateTime t = DateTime.Now.AddMilliseconds(milidetik);
            Tunggu(() => DateTime.Now > t);
        }

        public void TungguPesan(int jumlah)
        {
            Tunggu(() => Pesan.Count >= jumlah);
        }

        public T Ambil<T>(string nama) where T : Control
        {
            return (T)Form.Controls.Find(nama, true)[0];
        }

        // Kotak puzzle: panel 0 = puzzle awal, 1 = puzzle akhir
        public Button Kotak(int panel, int i, int j)
        {
            return Ambil<Button>((panel == 0 ? "ArrButt-" : "ArrButt2-") + i + "_" + j);
        }

        public Button Ubin(int panel, int k)
        {
            return Ambil<Button>((panel == 0 ? "Ubin1-" : "Ubin2-") + k);
        }

        public void Klik(string nama)
        {
            Ambil<Button>(nama).PerformClick();
            Application.DoEvents();
        }

        public void Menu(string teks)
        {
            foreach (ToolStripMenuItem induk in Form.MainMenuStrip.Items)
                foreach (ToolStripItem m in induk.DropDownItems)
                    if (m.Text == teks)
                        m.PerformClick();
            Application.DoEvents();
        }

        public int Dimensi(int panel)
        {
            int n = 0;
            while (Form.Controls.Find((panel == 0 ? "ArrButt-" : "ArrButt2-") + n + "_0", true).Length > 0)
                n++;
            return n;
        }

        // Isi puzzle sebagai teks, baris dipisah '/', kotak kosong '0'
        public string Grid(int panel)
        {
            int n = Dimensi(panel);
            string[] baris = new string[n];
            for (int i = 0; i < n; i++)
            {
                string[] sel = new string[n];
                for (int j = 0; j < n; j++)
                {
                    Button b = Kotak(panel, i, j);
                    sel[j] = b.Text == "" ? "0" : b.Text;
                }
                baris[i] = string.Join(" ", sel);
            }
            return string.Join("/", baris);
        }

        // Membuka arsip .nzo berisi dua puzzle lewat tombol "Buka"
        public void Buka(string awal, string akhir)
        {
            string nama = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".nzo");
            File.WriteAllText(nama, awal.Split('/').Length + "\r\n\r\n" + awal.Replace("/", "\r\n") + "\r\n\r\n" + akhir.Replace("/", "\r\n") + "\r\n");
            int n = Pesan.Count;
            Jawab(nama);
            Klik("buttBukaFile");
            TungguPesan(n + 1);
        }
    }
}
