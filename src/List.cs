/*
 * Wraps a LinkedList of objects as a first-in, first-out queue: AddLast appends at the tail,
 * DelFirst takes from the head, and IsMember scans for a Matrix with the same tiles.
 */
using System.Collections.Generic;

namespace Nazonazo
{
    public class List
    {
        private LinkedList<object> Elmt = new LinkedList<object>();
        public bool IsEmpty
        {
            get { return Elmt.Count == 0; }
        }
        public void AddLast(object X)
        {
            Elmt.AddLast(X);
        }
        public object DelFirst()
        {
            // The list must not be empty here, because First is then null and reading its Value
            // throws.
            object X = Elmt.First.Value;
            Elmt.RemoveFirst();
            return X;
        }
        public bool IsMember(Matrix M)
        {
            foreach (object X in Elmt)
            {
                // Uses the Matrix == operator, so a different instance with the same tiles counts
                // as a member.
                if ((X as Matrix) == M)
                    return true;
            }
            return false;
        }
        public void Dispose()
        {
            Elmt.Clear();
        }
    }
}
