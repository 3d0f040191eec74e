/*
 * A ListView with double buffering switched on, so redrawing its rows does not flicker.
 */
using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// ちらつき防止のためダブルバッファリングを有効にしたリストビュー
    /// </summary>
    public class DoubleBufferedListView : ListView
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DoubleBufferedListView()
        {
            this.DoubleBuffered = true;
        }
    }
}
