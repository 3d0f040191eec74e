/*
 * A borderless window, kept out of the taskbar and centered on screen, holding a single label that
 * fills its 300 by 100 client area and shows the program name centered.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// 設定一覧の読み込み中に表示するスプラッシュウィンドウ
    /// </summary>
    public class SplashForm : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SplashForm()
        {
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = "Norvivel FAX Cleaner";
            this.Controls.Add(label);
            this.ClientSize = new Size(300, 100);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
