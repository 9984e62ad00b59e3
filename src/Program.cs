/*
 * Runs frmMain as the main window on a single-threaded apartment thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace TorvoRix
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
