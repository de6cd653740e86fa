/*
 * Starts the test application: it sets up Windows Forms rendering, then runs frm_pruefsystem as
 * the main window until that window closes.
 */
using System;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_pruefsystem());
        }
    }
}
