using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// Defaultの値定数
    /// </summary>
    static class DefaultConstants
    {
        #region パス関係
        /// <summary>
        /// 通知音パス
        /// </summary>
        public const string NOTIFY_PATH = @"\Media\notify.wav";

        /// <summary>
        /// 疎通確認用ファイル名
        /// </summary>
        public const string TEST_FILENAME = "test.temp";

        /// <summary>
        /// アドレス帳CSVファイルのデフォルト名
        /// </summary>
        public static string ADDRESS_BOOK_FILE = "address.csv";

        /// <summary>
        /// ログファイルのデフォルトディレクトリ
        /// </summary>
        public static string LOG_DIR = "ログ";
        #endregion

        #region FAX Order-Flow関係
        /// <summary>
        /// FAXの監視フォルダ監視間隔 初期値
        /// </summary>
        public static int INTERVAL_DEFAULT = 5;

        /// <summary>
        /// FAXの監視フォルダ監視間隔 最小値
        /// </summary>
        public static int INTERVAL_MIN = INTERVAL_DEFAULT;

        /// <summary>
        /// FAXの監視フォルダ監視間隔 最大値
        /// </summary>
        public static int INTERVAL_MAX = 99;

        /// <summary>
        /// XML設定ファイルのデフォルトファイル名 FAX Order-Flow
        /// </summary>
        public static string SETTING_DEFAULT = "FOSetting.xml";

        /// <summary>
        /// XML設定ファイルのデフォルトファイル名 FaxOrderFlowクライアント
        /// </summary>
        public static string FRC_SETTING_DEFAULT = "FOCSetting.xml";

        /// <summary>
        /// TASK表示内容と処理のXML設定ファイルのデフォルトファイル名 FaxOrderFlowクライアント
        /// </summary>
        public static string FRC_TASK_DEFAULT = "TaskClientSetting.xml";

        /// <summary>
        /// TASK表示内容と処理のXML設定ファイルのデフォルトファイル名 FaxOrderFlow
        /// </summary>
        public static string TASK_DEFAULT = "TaskSetting.xml";


        /// <summary>
        /// FaxOrderFlowログファイルのデフォルトファイル名
        /// </summary>
        public static readonly string LOG_FILE_NAME_FRR = "_FO";

        /// <summary>
        /// FaxOrderFlow設定ツールログファイルのデフォルトファイル名
        /// </summary>
        public static readonly string LOG_FILE_NAME_FRS = "_FOSetting";

        /// <summary>
        /// アカウント発行時の最初の数値
        /// </summary>
        public static readonly int START_COUNT_UP_ID = 0;
        #endregion

        #region FAX Cleaner関係
        /// <summary>
        /// XML設定ファイルのデフォルトファイル名 FAX Cleaner
        /// </summary>
        public static string SETTING_DEFAULT_FC = "FCSetting.xml";

        /// <summary>
        /// FaxCleanerServerログファイルのデフォルトファイル名
        /// </summary>
        public static readonly string LOG_FILE_NAME_FCS = "_FCSetting";

        /// <summary>
        /// 排他用のexeファイル名
        /// </summary>
        public static readonly string EXE_FILE_NAME_FCS = "FCMove.exe";

        /// <summary>
        /// 　Fax移動対象の日数のデフォルト値
        /// </summary>
        public static int TARGET_DAY_DEFAULT = 1;

        /// <summary>
        /// 　Fax移動対象の日数の最小値
        /// </summary>
        public static int TARGET_DAY_MIN = 0;

        /// <summary>
        /// 　Fax移動対象の日数の最大値
        /// </summary>
        public static int TARGET_DAY_MAX = 9999;

        /// <summary>
        /// 　処理タイプの初期値
        /// </summary>
        public static string FC_TYPE = "move";

        /// <summary>
        /// 　サブフォルダタイプの初期値
        /// </summary>
        public static string SUB_FOLDER_TYPE = "day";

        #endregion
    }
}
