namespace FaxCleanerServer
{
    /// <summary>
    /// 最大値定数
    /// </summary>
    static class MaxConstants
    {
        #region 最大値
        /// <summary>
        /// Key値最大バイト数
        /// </summary>
        public const int KEY_NAME_MAX_BYTE = 255;

        /// <summary>
        /// ファイル名最大バイト数
        /// </summary>
        public const int FILENAME_MAX_BYTE = 100;

        /// <summary>
        /// リストボックス内の要素最大値
        /// </summary>
        public static int SETTING_MAX = 50;

        /// <summary>
        /// 設定チェッカー保存最大数
        /// </summary>
        public static int CHECKER_MAX = 50;

        /// <summary>
        /// Fax閲覧アプリケーションパラメータ数最大値
        /// </summary>
        public static int VIEWER_PARAM_MAX = 50;
        #endregion


        /// <summary>
        /// 送信者名最大数
        /// </summary>
        public static int NAME_MAX = 50;

        /// <summary>
        /// FAX番号最大数
        /// </summary>
        public static int FAX_NUM_MAX = 20;

        /// <summary>
        /// カテゴリ最大数
        /// </summary>
        public static int CATEGORY_MAX = 50;

        /// <summary>
        /// TSI最大数
        /// </summary>
        public static int TSI_MAX = 20;
        

        /// <summary>
        /// 表示最大数
        /// </summary>
        public static readonly int DISPLAY_LENGTH = 60;

        /// <summary>
        /// リトライ間隔最大値
        /// </summary>
        public static readonly int RETRY_TIMER = 5;

        /// <summary>
        /// リトライ回数最大値
        /// </summary>
        public static readonly int RETRY_COUNT = 5;

        /// <summary>
        /// アプリアップデート時間
        /// </summary>
        public static readonly int AUTO_UPDATE = 5;

        /// <summary>
        /// メール本文最大数
        /// </summary>
        public static readonly int MAIL_BODY = 31000;

        /// <summary>
        /// メールタイトル最大数
        /// </summary>
        public static readonly int MAIL_SUBJECT = 255;

        /// <summary>
        /// メールアドレスの最大桁数
        /// </summary>
        public static readonly int MAIL_ADDRESS = 31000;

        /// <summary>
        /// メール差出人の最大桁数
        /// </summary>
        public static readonly int MAIL_SENDER = 255;

        /// <summary>
        /// ホスト名の最大桁数
        /// </summary>
        public static readonly int HOST_NAME = 255;

        /// <summary>
        /// パスワードの最大桁数
        /// </summary>
        public static readonly int PASSWORD = 255;

        /// <summary>
        /// アカウント名の最大桁数
        /// </summary>
        public static readonly int ACOUNT_NAME = 255;

        /// <summary>
        /// キャビネットの最大桁数
        /// </summary>
        public static readonly int CABINET_NAME = 31000;



        /// <summary>
        /// 保管ファイルルート名の最大桁数
        /// </summary>
        public static readonly int ROOT_FOLDER_NAME = 31000;

    }
}
