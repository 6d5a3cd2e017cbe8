using System;
using System.Windows.Forms;

namespace K1_PLUS_EDITOR
{
    static class Program
    {
        /// <summary>
        /// The main entry point: opens the editor window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
