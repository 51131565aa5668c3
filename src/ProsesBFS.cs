/*
 * Runs a breadth-first search over Matrix states one move per call, so the caller can follow each
 * move. MAwal is the current state, and the ref flags passed to BergerakBFS carry progress between
 * calls. After a forward move into a new child, status_ke_anak is set, and the next call undoes
 * that move using BackTrack. When EnumerasiAnak finds no unvisited direction, the next state comes
 * from the front of Queue.
 */
namespace Nazonazo
{
    public class ProsesBFS
    {
        /// <summary>
        /// Directions UP to LEFT are 1 to 4 so EnumerasiAnak can loop over them, and STAY means no
        /// move.
        /// </summary>
        private const int STAY = 0;
        private const int UP = 1;
        private const int RIGHT = 2;
        private const int DOWN = 3;
        private const int LEFT = 4;

        public Matrix MAwal, MAkhir;
        /// <summary>
        /// ListMatrix holds every state reached so far, so no state is entered twice, while Queue
        /// holds reached states still waiting to be expanded, oldest first.
        /// </summary>
        public List ListMatrix;
        public List Queue;
        public ProsesBFS(Matrix nMAwal, Matrix nMAkhir)
        {
            MAwal = nMAwal;
            MAkhir = nMAkhir;

            if (ListMatrix != null)
                ListMatrix.Dispose();
            if (Queue != null)
                Queue.Dispose();

            Queue = new List();
            ListMatrix = new List();

            // The start state counts as visited and is the first one queued for expansion.
            ListMatrix.AddLast(MAwal);
            Queue.AddLast(MAwal);
        }
        public void BergerakBFS(ref bool berakhir, ref int arahnya, ref bool solusi_ketemu, ref bool status_ke_anak)
        {
            bool masih_ada_cabang = false;
            int arah_balik = 0;

            if (MAwal == MAkhir)
            {
                berakhir = true;
                solusi_ketemu = true;
                arahnya = STAY;
                status_ke_anak = false;
            }
            else
            {
                if (status_ke_anak)
                {
                    // Returns to the parent so its other children can be tried, for example a move
                    // RIGHT (2) is undone with LEFT (4), and arahnya then reports the undo
                    // direction.
                    arah_balik = BackTrack(arahnya);
                    MAwal = MAwal.MoveBack(arah_balik);

                    status_ke_anak = false;

                    berakhir = false;
                    solusi_ketemu = false;
                    arahnya = arah_balik;
                }
                else
                {
                    EnumerasiAnak(ref masih_ada_cabang, ref arahnya);
                    if (masih_ada_cabang)
                    {
                        MAwal = MAwal.Move(arahnya);
                        ListMatrix.AddLast(MAwal);
                        Queue.AddLast(MAwal);
                        status_ke_anak = true;

                        berakhir = false;
                        solusi_ketemu = false;
                    }
                    else
                    {
                        // The current state has no unvisited children, so the search jumps to the
                        // oldest queued state, and an empty queue ends it without a solution.
                        if (!Queue.IsEmpty)
                        {
                            MAwal = (Matrix)Queue.DelFirst();
                            berakhir = false;
                            solusi_ketemu = false;
                            status_ke_anak = false;
                            arahnya = STAY;
                        }
                        else
                        {
                            berakhir = true;
                            solusi_ketemu = false;
                            status_ke_anak = false;
                            arahnya = STAY;
                        }
                    }
                }
            }         
        }
        public void EnumerasiAnak(ref bool masih_ada, ref int arah)
        {
            masih_ada = false;
            for (int i = UP; i <= LEFT; ++i)
            {
                // Directions ruled out by the blank's position are skipped, for example with the
                // blank top-right neither UP nor RIGHT is tried.
                if ((MAwal.IsBlankTopRight() && (i == UP || i == RIGHT)) ||
                    (MAwal.IsBlankBottomRight() && (i == DOWN || i == RIGHT)) ||
                    (MAwal.IsBlankBottomLeft() && (i == DOWN || i == LEFT)) ||
                    (MAwal.IsBlankTopLeft() && (i == UP || i == LEFT)) ||
                    (MAwal.IsBlankTop() && i == UP) ||
                    (MAwal.IsBlankRight() && i == RIGHT) ||
                    (MAwal.IsBlankBottom() && i == DOWN) ||
                    (MAwal.IsBlankLeft() && i == LEFT))
                {
                    // tidak diproses
                }
                else
                {
                    // Stops at the first direction, in the order UP, RIGHT, DOWN, LEFT, whose
                    // resulting state is not yet in ListMatrix, and if there is none, arah is left
                    // unchanged.
                    if (!ListMatrix.IsMember(MAwal.Move(i)))
                    {
                        masih_ada = true;
                        arah = i;
                        return;
                    }
                }
            }
        }
        public int BackTrack(int arah_backtrack)
        {
            switch (arah_backtrack)
            {
                case UP:
                    return DOWN;
                case RIGHT:
                    return LEFT;
                case DOWN:
                    return UP;
                case LEFT:
                    return RIGHT;
                default:
                    return STAY;
            }
        }
    }
}
