using System;
using System.Windows.Forms;

namespace brirarex
{
    internal static class Program
    {
        /// <summary>
        /// The program starts on the login window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
