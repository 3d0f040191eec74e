using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// ファイル定数定義クラス
    /// </summary>
    static class FileConstants
    {
        /// <summary>
        /// アンダーバー
        /// </summary>
        public const string SEPAREATOR_UNDER_BAR = "_";

        /// <summary>
        /// カンマ
        /// </summary>
        public const string SEPAREATOR_COMMA = ",";

        /// <summary>
        /// コロン半
        /// </summary>
        public static char SEPAREATOR_COLON_CHAR = ':';

        /// <summary>
        /// コロン半
        /// </summary>
        public static string SEPAREATOR_COLON = SEPAREATOR_COLON_CHAR.ToString();

        /// <summary>
        /// コロン全
        /// </summary>
        public static string RARGE_SEPAREATOR_COLON = "：";

        /// <summary>
        /// タブ
        /// </summary>
        public const char TAB = '\t';
        
        /// <summary>
        /// 改行コード 
        /// </summary>
        public const string LINE_FEED_CODE = "\r\n";
        /// <summary>
        /// Bare line feed and bare carriage return kept apart from CRLF so text with mixed line
        /// endings can be split or normalised one kind at a time.
        /// </summary>
        public const string LINE_FEED_CODE_N = "\n";
        public const string LINE_FEED_CODE_R = "\r";

        /// <summary>
        /// ダブルクォート 
        /// </summary>
        public const char SEPAREATOR_DOUBLE_QUART_CHAR = '"';

        /// <summary>
        /// ダブルクォート 
        /// </summary>
        public const string SEPAREATOR_DOUBLE_QUART = "\"";

        /// <summary>
        /// 空白
        /// </summary>
        public const char SPACE_HALF = ' ';

        /// <summary>
        /// 空白
        /// </summary>
        public const string SPACE_HALF_STR = " ";

        /// <summary>
        /// 空白
        /// </summary>
        public const char SPACE_FULL = '　';

        /// <summary>
        /// 空白
        /// </summary>
        public const string SPACE_FULL_STR = "　";

        /// <summary>
        /// ピリオド半
        /// </summary>
        public static char PERIOD_CHAR = '.';

        /// <summary>
        /// ピリオド半
        /// </summary>
        public static string PERIOD = PERIOD_CHAR.ToString();

        /// <summary>
        /// ¥マーク　半
        /// </summary>
        public static readonly string SEPAREATOR_BACK = @"\";

        /// <summary>
        /// ホスト名の接頭語
        /// </summary>
        public static readonly string PREFIX_HOST_NAME = SEPAREATOR_BACK + SEPAREATOR_BACK;

        /// <summary>
        /// 置換え用文字列
        /// </summary>
        public static readonly char[] FAX_NUMBER = { '-', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

        /// <summary>
        /// FAX番号区切り文字
        /// </summary>
        public static readonly char DELIMITER_FAXNUMBER = '@';

        /// <summary>
        /// FAX番号区切り文字
        /// </summary>
        public static readonly string SEPAREATOR_AT_MARK = DELIMITER_FAXNUMBER.ToString();

        /// <summary>
        /// アドレス区切り文字
        /// </summary>
        public static readonly char DELIMITER_ADDRESS = '$';

        /// <summary>
        /// アドレス区切り文字
        /// </summary>
        public static readonly string SEPAREATOR_DOLLAR = DELIMITER_ADDRESS.ToString();

        /// <summary>
        /// 日付区切り文字
        /// </summary>
        public static readonly char DELIMITER_DATE = '#';

        /// <summary>
        /// 日付区切り文字
        /// </summary>
        public static readonly string SEPAREATOR_SHERP = DELIMITER_DATE.ToString();

        /// <summary>
        /// 差出人区切り文字
        /// </summary>
        public static readonly char DELIMITER_SENDER = '&';

        /// <summary>
        /// 差出人区切り文字
        /// </summary>
        public static readonly string SEPAREATOR_AMPERSAND = DELIMITER_SENDER.ToString();
        
        /// <summary>
        /// ファイル名区切り文字（半角）
        /// </summary>
        public static readonly char[] SEPAREATOR_INVALID = { DELIMITER_FAXNUMBER, DELIMITER_ADDRESS, DELIMITER_DATE, DELIMITER_SENDER };

        /// <summary>
        /// ファイル名区切り文字（全角）
        /// </summary>
        public static readonly char[] SEPAREATOR_INVALID_RARGE = { '＠', '＄', '＃', '＆' };

        /// <summary>
        /// 使用可能な文字以外の文字列
        /// </summary>
        public static readonly char[] INVALID = System.IO.Path.GetInvalidPathChars();

        /// <summary>
        /// 使用可能な文字以外の文字列
        /// </summary>
        public static readonly char[] INVALID_FILE_NAME = System.IO.Path.GetInvalidFileNameChars();

        /// <summary>
        /// XMLファイルの拡張子
        /// </summary>
        public const string EXT_XML = ".xml";

        /// <summary>
        /// XLSファイルの拡張子
        /// </summary>
        public const string EXT_XLS = ".xls";

        /// <summary>
        /// CSVファイルの拡張子
        /// </summary>
        public const string EXT_CSV = ".csv";

        /// <summary>
        /// LOGファイルの拡張子
        /// </summary>
        public static readonly string EXT_LOG = ".log";

        /// <summary>
        /// TXTファイルの拡張子
        /// </summary>
        public static readonly string EXT_TXT = ".txt";

        /// <summary>
        /// WAVファイルの拡張子
        /// </summary>
        public const string EXT_WAV = ".wav";

        /// <summary>
        /// 実行ファイルパス
        /// </summary>
        public static readonly string APP_PATH = Application.StartupPath;

        /// <summary>
        /// CD-KEY認証用実行ファイルパス
        /// </summary>
        public static readonly string CDKEY_FILEPATH = "\"" + APP_PATH + @"\ChkCdKey.exe" + "\"";

        /// <summary>
        /// CD-KEY認証用実施ファイルの引数
        /// </summary>
        public static readonly string CDKEY_ARGUMENT = "-n \"" + APP_PATH + @"\ChkCdKey.ini" + "\"";

        /// <summary>
        /// Windowsディレクトリ
        /// </summary>
        public const string WIN_DIR = "windir";

        /// <summary>
        /// 「Everyone」アカウント
        /// </summary>
        public const string ACCOUNT_EVERYONE = "Everyone";
        
        /// <summary>
        /// 「Administrators」アカウント
        /// </summary>
        public const string ACCOUNT_ADMINISTRATORS = "Administrators";

        /// <summary>
        /// 「Administrator」アカウント
        /// </summary>
        public const string ACCOUNT_ADMINISTRATOR = "Administrator";
    }
}
