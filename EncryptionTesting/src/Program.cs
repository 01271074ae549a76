using System;
using System.Windows.Forms;

namespace EncryptionTesting
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles have to be turned on before the first window is created.
            Application.EnableVisualStyles();
            // This has to be called before any form is shown.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new EncryptionTestApp());
        }
    }
}
