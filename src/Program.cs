/*
 * Starts the Windows Forms message loop with the main form; STAThread gives the single-threaded
 * apartment that Forms needs.
 */
using System;
using System.Windows.Forms;

namespace Nazonazo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new NazonazoMainForm());
        }
    }
}
