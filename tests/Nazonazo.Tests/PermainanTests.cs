using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Nazonazo.Tests
{
    // Permainan serta jendela Pedoman dan Perihal
    public class PermainanTests
    {
        static void MulaiPermainan(Layar L, int dimensi)
        {
            L.Jawab("Yes");
            L.Klik("buttPermainan");
            Assert.False(L.Form.Enabled);
            Assert.Equal("Permainan Baru", L.Form.listDimen.Text);
            ((NumericUpDown)L.Form.listDimen.Controls.Find("NilaiPermintaan", true)[0]).Value = dimensi;
            ((Button)L.Form.listDimen.Controls.Find("buttOK", true)[0]).PerformClick();
            Assert.True(L.Form.Enabled);
            Assert.True(L.Form.IsInGame);
        }

        // Mengklik ubin di samping ubin kosong; arah = arah ubin kosong bergerak
        static void Geser(Layar L, int arah)
        {
            string[] sel = L.Grid(0).Replace("/", " ").Split(' ');
            int n = L.Dimensi(0);
            int k = Array.IndexOf(sel, "0");
            int i = k / n + (arah == 3 ? 1 : arah == 1 ? -1 : 0);
            int j = k % n + (arah == 2 ? 1 : arah == 4 ? -1 : 0);
            L.Kotak(0, i, j).PerformClick();
        }

        [Fact]
        public void PermainanDimainkanSampaiSelesai()
        {
            Layar.Jalankan(L =>
            {
                MulaiPermainan(L, 2);
                Assert.Equal("1 2/3 0", L.Grid(1));
                Assert.NotEqual("1 2/3 0", L.Grid(0));
                Assert.Equal("Bidang Permainan", L.Ambil<Label>("labelPuzAwal").Text);

                // ubin yang tidak di samping ubin kosong tidak bergerak
                string awal = L.Grid(0);
                int k = Array.IndexOf(awal.Replace("/", " ").Split(' '), "0");
                L.Kotak(0, 1 - k / 2, 1 - k % 2).PerformClick();
                Assert.Equal(awal, L.Grid(0));
                Assert.Equal("0", L.Form.labelTotLangkah.Text);

                // langkah menuju puzzle akhir dicari dengan BFS program ini
                Matrix M = new Matrix(2);
                for (int x = 0; x < 4; x++)
                    M.SetArrElmt(x / 2, x % 2, int.Parse(awal.Replace("/", " ").Split(' ')[x]));
                ProsesBFS bfs = new ProsesBFS(M, L.Form.MsFin);
                bool berakhir = false, ketemu = false, keAnak = false;
                int arah = 0;
                while (!berakhir)
                    bfs.BergerakBFS(ref berakhir, ref arah, ref ketemu, ref keAnak);
                string jalan = bfs.MAwal.GetArah();

                Geser(L, jalan[0] - '0');
                Assert.Equal("1", L.Form.labelTotLangkah.Text);
                Assert.Equal(M.Move(jalan[0] - '0').GetArrElmt(0, 0).ToString(), L.Grid(0).Split(' ')[0]);
                foreach (char c in jalan.Substring(1))
                    Geser(L, c - '0');
                Assert.Equal("1 2/3 0", L.Grid(0));
                Assert.Equal("Selamat, puzzle telah berhasil diselesaikan.\r\nJumlah total langkah: " + jalan.Length + " langkah", L.Pesan.Last());

                // permainan selesai: ubin tidak bergerak lagi
                L.Kotak(0, 1, 0).PerformClick();
                Assert.Equal("1 2/3 0", L.Grid(0));
                Assert.Equal(jalan.Length.ToString(), L.Form.labelTotLangkah.Text);
            });
        }

        [Fact]
        public void SimpanDitolakDanBuatBaruMeninggalkanPermainan()
        {
            Layar.Jalankan(L =>
            {
                MulaiPermainan(L, 3);
                L.Klik("simpanKeFile");
                Assert.StartsWith("Anda sedang berada dalam mode permainan.", L.Pesan[1]);

                L.Jawab("Yes");
                L.Klik("buttNewPuzz");
                Assert.False(L.Form.IsInGame);
                Assert.Equal("Puzzle Awal", L.Ambil<Label>("labelPuzAwal").Text);
                Assert.Equal(5, L.Dimensi(0));
                Assert.True(L.Ambil<Button>("buttBFSstart").Enabled);
            });
        }

        [Fact]
        public void PedomanDibukaDitutupDanDibukaLagi()
        {
            Layar.Jalankan(L =>
            {
                L.Menu("Pedoman");
                Assert.True(L.Form.formPedoman.Visible);
                L.Form.formPedoman.Close();
                Assert.False(L.Form.formPedoman.Visible);
                L.Menu("Pedoman");
                Assert.True(L.Form.formPedoman.Visible);
            });
        }

        [Fact]
        public void PerihalMenonaktifkanFormUtamaSampaiDitutup()
        {
            Layar.Jalankan(L =>
            {
                L.Menu("Perihal");
                Assert.True(L.Form.formPerihal.Visible);
                Assert.False(L.Form.Enabled);
                ((Button)L.Form.formPerihal.Controls.Find("buttOK", true)[0]).PerformClick();
                Assert.False(L.Form.formPerihal.Visible);
                Assert.True(L.Form.Enabled);

                L.Menu("Perihal");
                Assert.False(L.Form.Enabled);
                L.Form.formPerihal.Close();
                Assert.False(L.Form.formPerihal.Visible);
                Assert.True(L.Form.Enabled);
            });
        }
    }
}
