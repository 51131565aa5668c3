using System;
using Xunit;

namespace Nazonazo.Tests
{
    // Aturan Matrix, List dan ProsesDFS yang dipakai pencarian dan permainan
    public class AturanTests
    {
        static Matrix Buat(string isi)
        {
            string[] sel = isi.Replace("/", " ").Split(' ');
            int n = (int)Math.Sqrt(sel.Length);
            Matrix M = new Matrix(n);
            for (int k = 0; k < sel.Length; k++)
                M.SetArrElmt(k / n, k % n, int.Parse(sel[k]));
            return M;
        }

        static string Isi(Matrix M)
        {
            string s = "";
            for (int i = 0; i < M.GetDimension(); i++)
                for (int j = 0; j < M.GetDimension(); j++)
                    s += (j == 0 ? (i == 0 ? "" : "/") : " ") + M.GetArrElmt(i, j);
            return s;
        }

        [Fact]
        public void MoveMenggeserUbinKosongTanpaMengubahAsalnya()
        {
            Matrix M = Buat("1 2 3/4 0 5/6 7 8");
            Assert.Equal("1 0 3/4 2 5/6 7 8", Isi(M.Move(1)));
            Assert.Equal("1 2 3/4 5 0/6 7 8", Isi(M.Move(2)));
            Assert.Equal("1 2 3/4 7 5/6 0 8", Isi(M.Move(3)));
            Assert.Equal("1 2 3/0 4 5/6 7 8", Isi(M.Move(4)));
            Assert.Equal("1 2 3/4 0 5/6 7 8", Isi(M));
            Assert.Equal("", M.GetArah());

            Matrix N = M.Move(1).Move(2);
            Assert.Equal("12", N.GetArah());
            Matrix B = N.MoveBack(4);
            Assert.Equal("1", B.GetArah());
            Assert.Equal(Isi(M.Move(1)), Isi(B));
            Assert.Equal("12", new Matrix(N).GetArah());
        }

        [Fact]
        public void TepiDanSudutUbinKosong()
        {
            Matrix kiriAtas = Buat("0 1 2/3 4 5/6 7 8");
            Assert.True(kiriAtas.IsBlankTopLeft() && kiriAtas.IsBlankTop() && kiriAtas.IsBlankLeft());
            Assert.False(kiriAtas.IsBlankTopRight() || kiriAtas.IsBlankBottomLeft() || kiriAtas.IsBlankRight() || kiriAtas.IsBlankBottom());

            Matrix kananBawah = Buat("1 2 3/4 5 6/7 8 0");
            Assert.True(kananBawah.IsBlankBottomRight() && kananBawah.IsBlankBottom() && kananBawah.IsBlankRight());
            Assert.False(kananBawah.IsBlankTopRight() || kananBawah.IsBlankBottomLeft() || kananBawah.IsBlankTop() || kananBawah.IsBlankLeft());

            Assert.True(Buat("1 2 0/3 4 5/6 7 8").IsBlankTopRight());
            Assert.True(Buat("1 2 3/4 5 6/0 7 8").IsBlankBottomLeft());

            Matrix tengah = Buat("1 2 3/4 0 5/6 7 8");
            Assert.False(tengah.IsBlankTop() || tengah.IsBlankRight() || tengah.IsBlankBottom() || tengah.IsBlankLeft());
        }

        [Fact]
        public void KesamaanMatrixHanyaMenurutUbin()
        {
            Matrix M = Buat("1 2/3 0");
            Assert.True(M == M.Move(1).MoveBack(3));
            Assert.True(M != Buat("2 1/3 0"));
            Assert.True(M != Buat("1 2 3/4 5 6/7 8 0"));
            Assert.True(M != null);
            Assert.False(null != (Matrix)null);
        }

        [Fact]
        public void ListAntrianDanKeanggotaan()
        {
            List L = new List();
            Assert.True(L.IsEmpty);
            Matrix A = Buat("1 2/3 0"), B = Buat("1 2/0 3");
            L.AddLast(A);
            L.AddLast(B);
            Assert.True(L.IsMember(Buat("1 2/0 3")));
            Assert.False(L.IsMember(Buat("1 0/3 2")));
            Assert.Same(A, L.DelFirst());
            Assert.False(L.IsMember(Buat("1 2/3 0")));
            Assert.Same(B, L.DelFirst());
            Assert.True(L.IsEmpty);
        }

        [Fact]
        public void DFSMundurBerlawananDanTidakMelewatiKedalaman()
        {
            // puzzle akhir tidak dapat dicapai: seluruh pohon sampai kedalaman 3 dijelajahi
            Matrix awal = Buat("1 2 3/4 5 6/7 8 0");
            ProsesDFS dfs = new ProsesDFS(awal, Buat("2 1 3/4 5 6/7 8 0"), 3);
            bool mundur = false, berakhir = false, ketemu = false;
            int arah = 0, jumlahMundur = 0;
            Matrix M = awal;
            while (!berakhir)
            {
                string sebelum = M.GetArah();
                dfs.BergerakDFS(ref mundur, ref berakhir, ref arah, ref ketemu);
                if (berakhir)
                    break;
                if (mundur)
                {
                    jumlahMundur++;
                    Assert.Equal((sebelum[sebelum.Length - 1] - '0' + 1) % 4 + 1, arah);
                    M = M.MoveBack(arah);
                }
                else
                {
                    M = M.Move(arah);
                }
                Assert.True(M == dfs.MAwal);
                Assert.True(M.GetArah().Length <= 3);
            }
            Assert.False(ketemu);
            Assert.False(mundur);
            Assert.Equal(0, arah);
            Assert.Equal("", dfs.MAwal.GetArah());
            Assert.True(dfs.MAwal == awal);
            Assert.True(jumlahMundur > 3);
        }
    }
}
