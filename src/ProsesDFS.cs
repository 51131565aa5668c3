/*
 * Runs a depth-limited depth-first search, one step per call, on the state fields inherited from
 * ProsesBFS. MAwal is the current state, and its move string acts as the stack of moves to undo
 * when backtracking.
 */
namespace Nazonazo
{
    public class ProsesDFS : ProsesBFS
    {
        private const int STAY = 0;

        public int Kedalaman;
        public ProsesDFS(Matrix nMAwal, Matrix nMAkhir, int nKedalaman) : base(nMAwal, nMAkhir)
        {
            Kedalaman = nKedalaman;
        }
        public void BergerakDFS(ref bool status_backtrack, ref bool berakhir, ref int arahnya, ref bool solusi_ketemu)
        {
            bool masih_ada_cabang = false;
            string jalur = MAwal.GetArah();

            // Children are looked for only below the depth limit, so a state with Kedalaman moves
            // always goes to backtracking or ending.
            if (jalur.Length < Kedalaman)
                EnumerasiAnak(ref masih_ada_cabang, ref arahnya);

            if (masih_ada_cabang)
            {
                MAwal = MAwal.Move(arahnya);
                ListMatrix.AddLast(MAwal);
                status_backtrack = false;

                solusi_ketemu = (MAwal == MAkhir);
                berakhir = solusi_ketemu;
            }
            else if (jalur.Length > 0)
            {
                // Each recorded move is one digit, so subtracting '0' gives its code; for example,
                // path "132" yields 2.
                arahnya = BackTrack(jalur[jalur.Length - 1] - '0');
                MAwal = MAwal.MoveBack(arahnya);
                status_backtrack = true;

                berakhir = false;
                solusi_ketemu = false;
            }
            else
            {
                // No branch is left at the start state, so the search within the limit is
                // exhausted.
                status_backtrack = false;
                berakhir = true;
                solusi_ketemu = false;
                arahnya = STAY;
            }
        }
    }
}
