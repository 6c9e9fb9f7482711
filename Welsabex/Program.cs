/*
 * Starts the program: loads the settings and data, then runs the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Welsabex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Loading must come first, because the main window reads Globals.settings and
            // Globals.DataSet in its constructor.
            Globals.Load();
            Application.Run(new frmMain());
        }
    }
}
