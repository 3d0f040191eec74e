namespace FaxCleaner
{
    /// <summary>
    /// 表示するメッセージボックスのタイトル定義クラス
    /// </summary>
    static class DialogConstants
    {
        /// <summary>
        /// 情報
        /// </summary>
        public const string INFORMATION = "Norvivel FAX Cleaner：情報";

        /// <summary>
        /// 警告
        /// </summary>
        public const string WARNING = "Norvivel FAX Cleaner：警告";

        /// <summary>
        /// エラー
        /// </summary>
        public const string ERROR = "Norvivel FAX Cleaner：エラー";
    }
}
