/*
 * Holds one square sliding-tile puzzle state, where 0 marks the blank, together with the moves
 * that led to it. Move and MoveBack leave the receiver unchanged. Each copies it, shifts the blank
 * with Geser and adjusts the move string, so search code can keep earlier states. The IsBlank
 * checks report which edges the blank touches, which tells a caller which moves would leave the
 * grid.
 */
using System;

namespace Nazonazo
{
    public class Matrix
    {
        private const int UP = 1;
        private const int RIGHT = 2;
        private const int DOWN = 3;
        private const int LEFT = 4;

        private Int32[,] ArrElmt;
        private Int32 Dimensi;
        /// <summary>
        /// Each move is stored as one digit from 1 to 4, so the string length equals the number of
        /// moves from the start state.
        /// </summary>
        private string Arah;// langkah ubin kosong dari matrix awal
        public Matrix(Int32 dim)
        {
            Dimensi = dim;
            ArrElmt = new Int32[dim, dim];
            Arah = "";
        }
        public Matrix(Matrix M)
        {
            Dimensi = M.Dimensi;
            // Clone copies the int values, so shifting tiles in the copy leaves the source grid
            // unchanged.
            ArrElmt = (Int32[,])M.ArrElmt.Clone();
            Arah = M.Arah;
        }
        public Int32 GetDimension()
        {
            return Dimensi;
        }
        public Int32 GetArrElmt(Int32 i, Int32 j)
        {
            return ArrElmt[i, j];
        }
        public void SetArrElmt(Int32 i, Int32 j, Int32 nilai)
        {
            ArrElmt[i, j] = nilai;
        }
        public string GetArah()
        {
            return Arah;
        }
        public static bool operator ==(Matrix a, Matrix b)
        {
            if ((object)a == null || (object)b == null)
                return (object)a == (object)b;
            // Arah is not compared, so the same layout reached by different move paths counts as
            // equal.
            if (a.Dimensi != b.Dimensi)
                return false;
            for (int i = 0; i < a.Dimensi; i++)
                for (int j = 0; j < a.Dimensi; j++)
                {
                    if (a.ArrElmt[i, j] != b.ArrElmt[i, j])
                        return false;
                }
            return true;
        }
        public static bool operator !=(Matrix a, Matrix b)
        {
            return !(a == b);
        }
        public Matrix Move(int arah)
        {
            Matrix M = new Matrix(this);
            M.Geser(arah);
            // Example: a state with Arah "12" moved DOWN gives a copy with Arah "123".
            M.Arah = Arah + arah.ToString();
            return M;
        }
        public Matrix MoveBack(int arah)
        {
            Matrix M = new Matrix(this);
            M.Geser(arah);
            // Drops the last recorded move, so Arah must be non-empty; Substring with length -1
            // throws.
            M.Arah = Arah.Substring(0, Arah.Length - 1);
            return M;
        }
        // Menukar ubin kosong dengan ubin tetangganya ke arah yang diberikan
        private void Geser(int arah)
        {
            int i, j;
            LokasiKosong(out i, out j);
            int ti = i, tj = j;
            // The direction names where the blank travels; an unknown value leaves the target
            // equal to the blank cell and nothing changes.
            switch (arah)
            {
                case UP:
                    ti = i - 1;
                    break;
                case RIGHT:
                    tj = j + 1;
                    break;
                case DOWN:
                    ti = i + 1;
                    break;
                case LEFT:
                    tj = j - 1;
                    break;
            }
            // Example: blank at (1,1) and UP copies the tile at (0,1) into (1,1) and zeroes (0,1).
            // There is no bounds check, so a move off the grid throws.
            ArrElmt[i, j] = ArrElmt[ti, tj];
            ArrElmt[ti, tj] = 0;
        }
        private void LokasiKosong(out int i, out int j)
        {
            for (i = 0; i < Dimensi; i++)
                for (j = 0; j < Dimensi; j++)
                {
                    if (ArrElmt[i, j] == 0)
                        return;
                }
            // Reached only when no cell holds 0.
            i = -1;
            j = -1;
        }
        public bool IsBlankTop()
        {
            int i, j;
            LokasiKosong(out i, out j);
            return i == 0;
        }
        public bool IsBlankRight()
        {
            int i, j;
            LokasiKosong(out i, out j);
            return j == Dimensi - 1;
        }
        public bool IsBlankBottom()
        {
            int i, j;
            LokasiKosong(out i, out j);
            return i == Dimensi - 1;
        }
        public bool IsBlankLeft()
        {
            int i, j;
            LokasiKosong(out i, out j);
            return j == 0;
        }
        public bool IsBlankTopRight()
        {
            // Each edge check rescans the grid, so a corner check scans it twice.
            return IsBlankTop() && IsBlankRight();
        }
        public bool IsBlankBottomRight()
        {
            return IsBlankBottom() && IsBlankRight();
        }
        public bool IsBlankBottomLeft()
        {
            return IsBlankBottom() && IsBlankLeft();
        }
        public bool IsBlankTopLeft()
        {
            return IsBlankTop() && IsBlankLeft();
        }
        public void Dispose()
        {
            ArrElmt = new Int32[0, 0];
            Dimensi = 0;
        }
    }
}
