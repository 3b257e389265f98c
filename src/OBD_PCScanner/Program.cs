/*
 * Starts the WinForms app: visual styles and the default text rendering are set before any window
 * exists, then the main form runs until it is closed.
 */
using System;
using System.Windows.Forms;

namespace OBD_PCScanner
{
    static class Program
    {
        /// <summary>
        /// Точка входа: главное окно программы
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainFormPCScanner());
        }
    }
}
