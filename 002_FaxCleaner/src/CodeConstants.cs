namespace FaxCleaner
{
    /// <summary>
    /// エラーコード定義情報
    /// </summary>
    static class CodeConstants
    {
        //
        // システムエラー
        //

        /// <summary>
        /// 失敗(-1)
        /// </summary>
        public const int FAILURE = -1;

        /// <summary>
        /// 対象なし(-1)
        /// </summary>
        public const string NONE = "-1";

        /// <summary>
        /// 不正(無効文字 or 長さ)(-2)
        /// </summary>
        public const string INVALID = "-2";

        // アクセス権限なし(-3)
        public const string UNAUTH = "-3";

        // 入出力エラー(-8)
        public const string IO = "-8";

        // その他(-9)
        public const string OTHER = "-9";

        /// <summary>
        /// 判定フォルダ名用 正常ファイル
        /// </summary>
        public const int FILENAME_OK = 100;

        /// <summary>
        /// 判定フォルダ名用 先頭TSIファイル
        /// </summary>
        public const int FILENAME_TSI = 101;

        /// <summary>
        /// 判定フォルダ名用 異常ファイル
        /// </summary>
        public const int FILENAME_NG = 102;
    }
}
