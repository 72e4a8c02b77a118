/*
 * Starts the application with visual styles and GDI text rendering, then runs frmMain on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ToE_Learning {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
