namespace FaxCleaner
{
    /// <summary>
    /// csv出力情報定義クラス
    /// </summary>
    static class CsvConstants
    {
        /// <summary>
        /// csvの項目数
        /// </summary>
        public const int CSV_NUMBER = 7;

        /// <summary>
        /// FILENAME{配列位置保持用}
        /// csv定義ファイルパス
        /// </summary>
        public const int FILENAME_INDEX = 0;

        /// <summary>
        /// CABINET{配列位置保持用}
        /// キャビネット名
        /// </summary>
        public const int CABINET_INDEX = 1;

        /// <summary>
        /// FOLDERNAME{配列位置保持用}
        /// フォルダ
        /// </summary>
        public const int FOLDER_INDEX = 2;

        /// <summary>
        /// NAME{配列位置保持用}
        /// ネームパット
        /// </summary>
        public const int NAME_INDEX = 3;

        /// <summary>
        /// FAXNUMBER{配列位置保持用}
        /// デバイス番号
        /// </summary>
        public const int FAXNUMBER_INDEX = 4;

        /// <summary>
        /// PERSON{配列位置保持用}
        /// 送受信者
        /// </summary>
        public const int PERSON_INDEX = 5;

        /// <summary>
        /// DATE{配列位置保持用}
        /// 日付
        /// </summary>
        public const int DATE_INDEX = 6;
    }
}
