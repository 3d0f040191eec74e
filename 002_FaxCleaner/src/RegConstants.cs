namespace FaxCleaner
{
    /// <summary>
    /// レジストリ定数定義情報
    /// </summary>
    static class RegConstants
    {
        /// <summary>
        /// キー名の文字数
        /// </summary>
        public const int KEY_NAME_MAX_BYTE = 255;

        /// <summary>
        /// キー名(REG_SZ値)
        /// </summary>
        public const string KEY_NAME = @"SOFTWARE\RALVIRIX\Norvivel FAX Cleaner\Server";

        /// <summary>
        /// 設定ファイルパスキー(REG_SZ値)
        /// </summary>
        public const string VALUE_SETTING_NAME = "SettingPath";

        /// <summary>
        /// 設定ファイルパスキーの最高値
        /// </summary>
        public const int SETTING_MAX = 5;

        /// <summary>
        /// 設定ファイルパスを取り出す時のキー
        /// </summary>
        public const string VALUE_MAX_NAME = "SubVersion";

        /// <summary>
        /// ホームフォルダのパス
        /// </summary>
        public const string VALUE_HOME_NAME = "HomePath";
    }
}
