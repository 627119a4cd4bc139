/*
 * Runs Form3 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace MSDNForums
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form3());
        }
    }
}
