/*
 * Runs the main form's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace Nokia_X_Flasher
{
    internal static class Program
    {
        [STAThread]
        internal static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
