using System;
using System.Windows.Forms;

namespace EEPerfectLoader_3._0
{
    internal static class Program
    {
        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form's closing handler ends the process with Environment.Exit.
            Application.Run(new Main());
        }
    }
}
