/*
 * Builds the start form from the command-line arguments, then runs a message loop with no main
 * form until Application.Exit is called.
 */
using System;
using System.Windows.Forms;

namespace FaxCleaner
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            // コマンド上手にタスクIDを指定されていた場合は退避
            StartForm sf = new StartForm(args);
            Application.Run();
        }
    }
}
