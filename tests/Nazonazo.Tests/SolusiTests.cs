using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Nazonazo.Tests
{
    // Pencarian solusi BFS dan DFS, animasi langkahnya, daftar langkah dan tempo
    public class SolusiTests
    {
        // puzzle akhir = puzzle awal setelah ubin kosong ke ATAS lalu ke KIRI
        const string Awal = "1 2 3/4 5 6/7 8 0";
        const string Akhir = "1 2 3/4 0 5/7 8 6";
        static readonly string[] Langkah = { "1. Gerakkan ubin kosong ke ATAS.", "2. Gerakkan ubin kosong ke KIRI." };

        static string[] Daftar(Layar L)
        {
            return L.Form.listForm.ListLangkah.Items.Cast<string>().ToArray();
        }

        static void CariBFS(Layar L, string awal, string akhir)
        {
            L.Buka(awal, akhir);
            L.Jawab("Yes");
            L.Klik("buttBFSstart");
            L.TungguPesan(3);
            Assert.Equal("Apakah Anda ingin mencari solusi puzzle dengan metode BFS?", L.Pesan[1]);
        }

        static void SiapkanDFS(Layar L, int kedalaman)
        {
            L.Buka(Awal, Akhir);
            L.Jawab("Yes");
            L.Klik("buttDFSstart");
            Assert.True(L.Form.listDimen.Visible);
            Assert.False(L.Form.Enabled);
            Assert.Equal("Depth First Search", L.Form.listDimen.Text);
            ((NumericUpDown)L.Form.listDimen.Controls.Find("NilaiPermintaan", true)[0]).Value = kedalaman;
            ((Button)L.Form.listDimen.Controls.Find("buttOK", true)[0]).PerformClick();
            Assert.True(L.Form.Enabled);
            Assert.StartsWith("Inisialisasi proses telah selesai.", L.Pesan[2]);
        }

        [Fact]
        public void BFSMenemukanLangkahTerpendekDanMemutarnya()
        {
            Layar.Jalankan(L =>
            {
                CariBFS(L, Awal, Akhir);
                Assert.StartsWith("Solusi telah Ditemukan.", L.Pesan[2]);
                Assert.Equal(Langkah, Daftar(L));

                L.Klik("buttStartPause");
                Assert.True(L.Form.listForm.Visible);
                L.TungguPesan(4);
                Assert.Equal("Animasi ubin selesai.", L.Pesan[3]);
                Assert.Equal(Akhir, L.KiriSaatPesan[3]);
                Assert.Equal(Awal, L.Grid(0));
                Assert.Equal("Start", L.Ambil<Button>("buttStartPause").Text);
            });
        }

        [Fact]
        public void BFSPauseResumeDanStop()
        {
            Layar.Jalankan(L =>
            {
                CariBFS(L, Awal, Akhir);
                L.Klik("buttStartPause");
                L.Klik("buttStartPause");
                Assert.Equal("Resume", L.Ambil<Button>("buttStartPause").Text);
                L.Tunggu(() => !L.Form.BrickTimer.Enabled);
                string berhenti = L.Grid(0);
                L.Jeda(300);
                Assert.Equal(berhenti, L.Grid(0));

                L.Klik("buttStartPause");
                Assert.Equal("Pause", L.Ambil<Button>("buttStartPause").Text);
                L.TungguPesan(4);
                Assert.Equal(Akhir, L.KiriSaatPesan[3]);

                L.Klik("buttStartPause");
                L.Klik("buttStop");
                Assert.Equal(Awal, L.Grid(0));
                Assert.False(L.Form.listForm.Visible);
                Assert.False(L.Ambil<Button>("buttStartPause").Enabled);
                Assert.Equal(-1, L.Form.MetodePencarianSolusi);

                // Stop saat pencarian berjalan
                L.Buka(Awal, "8 7 6/5 4 3/2 1 0");
                L.Jawab("Yes");
                L.Klik("buttBFSstart");
                Assert.True(L.Ambil<Label>("PleaseWaitLabel").Visible);
                L.Klik("buttStop");
                Assert.False(L.Ambil<Label>("PleaseWaitLabel").Visible);
                Assert.True(L.Ambil<Button>("buttBFSstart").Enabled);
                L.Jeda(300);
                Assert.Equal(6, L.Pesan.Count);
            });
        }

        [Fact]
        public void BFSDitolakUntukPuzzleBelumSelesaiAtauSama()
        {
            Layar.Jalankan(L =>
            {
                L.Klik("FillButtKiri");
                L.Klik("buttBFSstart");
                Assert.StartsWith("Pencarian solusi puzzle dengan metode BFS hanya dapat dilakukan jika", L.Pesan[0]);

                L.Klik("FillButtKanan");
                L.Jawab("Yes");
                L.Menu("Breadth First Search");
                Assert.StartsWith("Puzzle awal dan puzzle akhir sama.", L.Pesan[2]);
                Assert.Equal(-1, L.Form.MetodePencarianSolusi);
            });
        }

        [Fact]
        public void BFSBerhentiDanMemberitahuJikaLangkahPencarianGagal()
        {
            Layar.Jalankan(L =>
            {
                L.Buka(Awal, "8 7 6/5 4 3/2 1 0");
                L.Jawab("Yes");
                L.Klik("buttBFSstart");
                BindingFlags privat = BindingFlags.NonPublic | BindingFlags.Instance;
                // langkah BFS berikutnya melempar kesalahan
                ((ProsesBFS)typeof(NazonazoMainForm).GetField("bfs", privat).GetValue(L.Form)).ListMatrix = null;
                L.Jeda(300);
                Assert.False(((Timer)typeof(NazonazoMainForm).GetField("bfsSearchTimer", privat).GetValue(L.Form)).Enabled);
                Assert.Equal(new[] { "Terjadi kegagalan ketika proses BFS dilakukan." }, L.Pesan.Skip(2));
                Assert.False(L.Ambil<Label>("PleaseWaitLabel").Visible);
                Assert.True(L.Ambil<Button>("buttBFSstart").Enabled);
            });
        }

        [Fact]
        public void BFSTanpaSolusiPadaPuzzle2x2()
        {
            Layar.Jalankan(L =>
            {
                CariBFS(L, "1 2/3 0", "2 1/3 0");
                Assert.Equal("Solusi tidak Ditemukan.", L.Pesan[2]);
                Assert.False(L.Ambil<Button>("buttStartPause").Enabled);
                Assert.True(L.Ambil<Panel>("PanelMatrixKiri").Visible);
            });
        }

        [Fact]
        public void DaftarLangkahDitampilkanDanDisembunyikan()
        {
            Layar.Jalankan(L =>
            {
                L.Klik("buttLihFormLangkah");
                Assert.True(L.Form.listForm.Visible);
                L.Klik("buttLihFormLangkah");
                Assert.False(L.Form.listForm.Visible);
                L.Menu("Daftar Langkah");
                Assert.True(L.Form.listForm.Visible);

                L.Form.listForm.Close();
                Assert.False(L.Form.listForm.Visible);
                Assert.False(L.Form.listForm.IsDisposed);
                L.Menu("Daftar Langkah");
                Assert.True(L.Form.listForm.Visible);
            });
        }

        [Fact]
        public void TempoMengaturKecepatanPadaSemuaNilainya()
        {
            Layar.Jalankan(L =>
            {
                TrackBar tempo = L.Ambil<TrackBar>("TempoSlider");
                Assert.Equal(10, L.Form.BrickTimer.Interval);
                MethodInfo geser = typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance);
                for (int v = tempo.Minimum; v <= tempo.Maximum; v++)
                {
                    tempo.Value = v;
                    geser.Invoke(tempo, new object[] { EventArgs.Empty });
                    Assert.Equal(Math.Max(1, Math.Abs(v)), L.Form.BrickTimer.Interval);
                    Assert.Equal(Math.Max(1, Math.Abs(v)), L.Form.DFS_Timer.Interval);
                }
                Assert.Equal(-200, tempo.Minimum);
                Assert.Equal(1, tempo.Maximum);
            });
        }

        [Fact]
        public void DFSMenemukanSolusiDenganLangkahMundur()
        {
            Layar.Jalankan(L =>
            {
                SiapkanDFS(L, 2);
                L.Klik("buttStartPause");
                L.Tunggu(() => L.Ambil<Panel>("PanelMatrixKiri").BackColor == System.Drawing.Color.Red);
                Assert.Equal(Langkah.Take(1), Daftar(L));

                L.TungguPesan(4);
                // ATAS, ATAS, mundur ke BAWAH, KIRI
                Assert.Equal("Solusi ditemukan.\r\nJumlah total langkah: 4 langkah     ", L.Pesan[3]);
                Assert.Equal(Akhir, L.KiriSaatPesan[3]);
                Assert.Equal(Langkah, Daftar(L));
                Assert.Equal(Awal, L.Grid(0));
            });
        }

        [Fact]
        public void DFSPauseResumeDanStop()
        {
            Layar.Jalankan(L =>
            {
                SiapkanDFS(L, 2);
                L.Klik("buttStartPause");
                L.Klik("buttStartPause");
                Assert.Equal("Resume", L.Ambil<Button>("buttStartPause").Text);
                Assert.False(L.Form.DFS_Timer.Enabled);
                L.Klik("buttStartPause");
                Assert.True(L.Form.DFS_Timer.Enabled);

                L.Klik("buttStop");
                Assert.Equal(Awal, L.Grid(0));
                Assert.False(L.Form.DFS_Timer.Enabled);
                Assert.False(L.Form.listForm.Visible);
                Assert.False(L.Ambil<Button>("buttStartPause").Enabled);
                Assert.Equal(3, L.Pesan.Count);
            });
        }

        [Fact]
        public void DFSDenganKedalamanKurangTidakMenemukanSolusi()
        {
            Layar.Jalankan(L =>
            {
                SiapkanDFS(L, 1);
                L.Klik("buttStartPause");
                L.TungguPesan(4);
                Assert.Equal("Solusi tidak ditemukan.", L.Pesan[3]);
                Assert.Equal(Awal, L.Grid(0));
            });
        }

        [Fact]
        public void DFSDibatalkanAtauDitolak()
        {
            Layar.Jalankan(L =>
            {
                L.Buka(Awal, Akhir);
                L.Jawab("Yes");
                L.Menu("Depth First Search");
                ((Button)L.Form.listDimen.Controls.Find("buttBatal", true)[0]).PerformClick();
                Assert.False(L.Form.listDimen.Visible);
                Assert.True(L.Form.Enabled);
                Assert.Equal(-1, L.Form.MetodePencarianSolusi);
                Assert.Equal(Awal, L.Grid(0));

                L.Jawab("Yes");
                L.Klik("buttDFSstart");
                L.Form.listDimen.Close();
                Assert.False(L.Form.listDimen.Visible);
                Assert.True(L.Form.Enabled);
                Assert.Equal(3, L.Pesan.Count);

                L.Klik("buttClearAwal");
                L.Klik("buttDFSstart");
                Assert.StartsWith("Pencarian solusi puzzle dengan metode DFS hanya dapat dilakukan jika", L.Pesan[3]);
                L.Klik("FillButtKiri");
                L.Klik("buttClearAkhir");
                L.Klik("FillButtKanan");
                L.Jawab("Yes");
                L.Klik("buttDFSstart");
                Assert.StartsWith("Puzzle awal dan puzzle akhir sama.", L.Pesan[5]);
                Assert.False(L.Form.listDimen.Visible);
            });
        }
    }
}
