namespace FaxCleaner
{
    /// <summary>
    /// 定数定義クラス
    /// </summary>
    static class Constants
    {
        /// <summary>
        /// アプリケーション名
        /// </summary>
        public const string APPLICATION_NAME = "Norvivel FAX Cleaner";

        /// <summary>
        /// プロセス名
        /// </summary>
        public const string PROCESS_NAME = "FCMove";

        /// <summary>
        /// グローバル
        /// </summary>
        public const string GLOBAL = @"Global\";

        /// <summary>
        /// アプリケーション名 略称
        /// </summary>
        public const string APPLICATION_NAME_SHORT = "[FC]";

        /// <summary>
        /// 記述情報
        /// </summary>
        public const string DESCRIPTION = "Norvivel FAX Cleaner Move";

        /// <summary>
        /// 製造元
        /// </summary>
        public const string COMPANY = "RALVIRIX CO.,LTD.";

        /// <summary>
        /// 著作権情報
        /// </summary>
        public const string COPYRIGHT = "Copyright (C) 2008-2018 RALVIRIX CO.,LTD.";

        /// <summary>
        /// Shift_JISコード
        /// </summary>
        public const string SHIFT_JIS = "SHIFT_JIS";

        /// <summary>
        /// "yyyyMMdd"フォーマット
        /// </summary>
        public const string DATE_FORMAT_DAY = "yyyyMMdd";

        /// <summary>
        /// "yyyyMMddHHmmss"フォーマット
        /// </summary>
        public const string DATE_FORMAT_SEC = "yyyyMMddHHmmss";

        /// <summary>
        /// "yyyyMMddHHmmssfff"フォーマット
        /// </summary>
        public const string DATE_FORMAT_MILL = "yyyyMMddHHmmssfff";

        /// <summary>
        /// "yyyy/MM/dd"フォーマット
        /// </summary>
        public const string DATE_FORMAT_SEPAREATE_DAY = "yyyy/MM/dd";

        /// <summary>
        /// yyyy/MM/dd HH:mm:ssフォーマット
        /// </summary>
        public const string DATE_FORMAT_SEPAREATE = "yyyy/MM/dd HH:mm:ss";

        /// <summary>
        /// yyyy/MM/dd HH:mm:ss:fffフォーマット
        /// </summary>
        public const string DATE_FORMAT_SEPAREATE_MILL = "yyyy/MM/dd HH:mm:ss:fff";

        /// <summary>
        /// 半角スペース
        /// </summary>
        public const string HALF_SPACE = " ";

        /// <summary>
        /// msecconvert(1000ms = 1s)
        /// </summary>
        public const int M_SECOND = 1000;

        /// <summary>
        /// 名称設定なし
        /// </summary>
        public const string ADDRESS_NONE = "名称設定なし";
    }
}
