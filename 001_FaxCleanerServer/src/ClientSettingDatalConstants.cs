/*
 * Fixes the column positions of a client-setting CSV row and pairs each with a display label.
 * CSV_INDEX and CSV_INDEX_NAME are parallel arrays, so entry i of one belongs with entry i of the
 * other.
 */
namespace FaxCleanerServer
{
    /// <summary>クライアント設定の入力定数</summary>
    class ClientSettingDatalConstants
    {
        public static readonly int SETTING_PATH_CSV_INDEX = 0;//設定ファイル、フルパス
        public static readonly int CHECKER_CSV_INDEX = 1; //確認者
        public static readonly int VIEWER_CSV_INDEX = 2; //ビューアパス
        public static readonly int PARAM_CSV_INDEX = 3;//ビューアパラメーター
        public static readonly int NEW_DOC_CSV_INDEX = 4;//新着文書通知音ON/OFF
        public static readonly int NEW_DOC_PATH_CSV_INDEX = 5;//音
        public static readonly int AUTO_UPDATE_CSV_INDEX = 6; //自動更新ON/OFF
        public static readonly int UPDATE_INTERVAL_CSV_INDEX = 7; //更新時間

        /// <summary>
        /// Holds the eight positions 0 through 7 in ascending order, so entry i equals i.
        /// </summary>
        public static readonly int[] CSV_INDEX =
        {
            SETTING_PATH_CSV_INDEX, 
            CHECKER_CSV_INDEX, 
            VIEWER_CSV_INDEX, 
            PARAM_CSV_INDEX, 
            NEW_DOC_CSV_INDEX, 
            NEW_DOC_PATH_CSV_INDEX,
            AUTO_UPDATE_CSV_INDEX,
            UPDATE_INTERVAL_CSV_INDEX
        };

        /// <summary>
        /// Uses the same order as CSV_INDEX; a new column needs an entry at the matching position
        /// in both arrays.
        /// </summary>
        public static readonly string[] CSV_INDEX_NAME =
        {
            "設定ファイル",
            "確認者",
            "ビューアーパス",
            "ビューアーパラメータ",
            "新着文書通知音ON/OFF",
            "新着文書通知音",
            "自動更新ON/OFF",
            "自動更新設定"
        };
    }
}
