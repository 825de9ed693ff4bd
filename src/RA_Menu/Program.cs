/*
 * Starts the application on an STA thread with visual styles and runs the main window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace SolvoRio.RA_Menu
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main_Form());
        }
    }
}
