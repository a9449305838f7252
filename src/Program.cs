/*
 * Entry point: enables visual styles, calls CApp.Setup with the application's key path, then runs
 * CMainForm until it closes.
 */
using System;
using System.Windows.Forms;
using DllShare;

namespace ProjectorControl
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            CApp.Setup(@"Software\TaltaVia\ProjectorControl\");

            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new CMainForm());
        }
    }
}
