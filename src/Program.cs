/*
 * Runs the SyraNia form on the Windows Forms message loop, then restarts the application if that
 * form set ForceRestart.
 */
using System;
using System.Windows.Forms;

namespace Ljudbordet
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
            Application.Run(new SyraNia());

            // Application.Run returns when the main form closes, so the flag is read only after
            // that form has closed.
            if (SyraNia.ForceRestart == true)
            {
                SyraNia.ForceRestart = false;
                Application.Restart();
            }
        }
    }
}
