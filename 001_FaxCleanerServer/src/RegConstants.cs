namespace FaxCleanerServer
{
    /// <summary>
    /// レジストリおよびキー定数定義クラス
    /// </summary>
    static class RegConstants
    {
        

        #region サーバキー
        /// <summary>
        /// 「FaxOrderFlowサーバ設定ツール」レジストリキー 
        /// </summary>
        public static string FRS_KEY = @"SOFTWARE\RALVIRIX\Norvivel FAX Order-Flow\Server";

        /// <summary>
        /// 「FaxOrderFlow」レジストリキー 
        /// </summary>
        public static string FRR_KEY = FRS_KEY;

        /// <summary>
        /// 「FaxOrderFlowクライアント」レジストリキー 
        /// </summary>
        public static string FRC_KEY = @"SOFTWARE\RALVIRIX\Norvivel FAX Order-Flow\Client";

        /// <summary>
        /// 「ConnectMonitor」レジストリキー 
        /// </summary>
        public static string CA_KEY = @"Software\RALVIRIX\Norvivel Connect Agent";

        /// <summary>
        /// 「FaxTransmit実行ファイルパス」レジストリキー 
        /// </summary>
        public static string FT_KEY = @"Software\RALVIRIX\Norvivel FAX Transmitter\Client";
        #endregion

        #region FaxCleanerキー
        /// <summary>
        /// 「FaxCleanerServer」レジストリキー 
        /// </summary>
        public static string FCS_KEY = @"Software\RALVIRIX\Norvivel FAX Cleaner\Server";
        
        #endregion

        #region 値Key値
        /// <summary>
        /// XML設定ファイルの最大数キー名
        /// </summary>
        public static string MAX_NAME = "SettingMax";

        /// <summary>
        /// XML設定ファイルのパスキー名（ホームフォルダ）
        /// </summary>
        public static string HOME_NAME = "HomePath";

        /// <summary>
        /// XML設定ファイルのパスキー名（config.iniファイルのパス）。デフォルトに戻す機能で使用する
        /// </summary>
        public static string SETTING_NAME = "SettingPath";

        /// <summary>
        /// Task設定ファイルのパスキー名
        /// </summary>
        public static string TASK_SETTING_NAME = "DefaultTaskDataPath";

        /// <summary>
        /// 作業用設定ファイルのパスキー名
        /// </summary>
        public static string TEMP_SETTING_NAME = "DefaultTempDataPath";

        /// <summary>
        /// メール作業用設定ファイルのパスキー名
        /// </summary>
        public static string TEMP_MAIL_NAME = "TempMailSettingPath";

        /// <summary>
        /// タイミング作業用設定ファイルのパスキー名
        /// </summary>
        public static string TEMP_TIME_NAME = "TempTimmingSettingPath";

        /// <summary>
        /// 認証用暗号化キー Md5Hash キー名
        /// </summary>
        public static string ADDRESS_MAX = "CheckDigit";

        /// <summary>
        /// FT（FaxTransmit）実行ファイルのフルパスキー名
        /// </summary>
        public static string FT_EXE_NAME = "ExePath";

        /// <summary>
        /// 制限ソフトのバージョンの下2ケタ
        /// </summary>
        public static string SETTING_MAX = "SubVersion";

        #endregion
    }
}
