using System;
using System.Windows.Forms;

namespace Application_Monitor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Closing frmMain ends the message loop and the application.
            Application.Run(new frmMain());
        }
    }
}
