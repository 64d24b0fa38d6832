/*
 * Entry point that starts the message loop with Form1 as the main window; the run ends when that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace VFD_News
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
