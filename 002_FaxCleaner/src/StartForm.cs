using System;
using System.Windows.Forms;

namespace FaxCleaner
{
    /// <summary>
    /// 起動処理：メッセージループ開始後にクリーニングを1回実行し、ループを終了する
    /// </summary>
    class StartForm
    {
        /// <summary>
        /// 起動引数（タスクID）
        /// </summary>
        private string[] args;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="args">起動引数</param>
        public StartForm(string[] args)
        {
            this.args = args;
            Application.Idle += new EventHandler(this.StartForm_Idle);
        }

        /// <summary>
        /// メッセージループ開始後のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartForm_Idle(object sender, EventArgs e)
        {
            Application.Idle -= new EventHandler(this.StartForm_Idle);
            FaxCleaner.Start(args);
            Application.ExitThread();
        }
    }
}
