using System;
using System.Windows.Forms;

namespace ConverterTool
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
            // The message loop runs until this window is closed, which ends the process.
            Application.Run(new Main());
        }
    }
}
