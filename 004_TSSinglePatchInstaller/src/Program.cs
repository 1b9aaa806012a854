using System;
using System.Windows.Forms;

namespace TSSinglePatchInstaller
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // args go to Form1 unchanged. Run blocks until that form closes, and then Main
            // returns.
            Application.Run(new Form1(args));
        }
    }
}
