/*
 * Holds shared limits, plus the delimiter characters and regex patterns that describe fax file
 * names. Everything is constant except SETTING_MAX, which is read from the registry the first time
 * MaxConstants is used. A failure in that read therefore surfaces on first access to the class.
 */
using System;

namespace FaxCleaner
{
    static class MaxConstants
    {
        public const int KEY_NAME_MAX_BYTE = 255;
        public const int FILENAME_MAX_BYTE = 255;
        public const int INPUT_MAX_BYTE = 235;
        public const int FOLDERPATH_MAX_BYTE = 100;
        /// <summary>
        /// RETRY_TIMER is in seconds; FileController multiplies it by 1000 for Thread.Sleep.
        /// RETRY_COUNT bounds how often a failing copy or delete is retried.
        /// </summary>
        public static readonly int RETRY_TIMER = 5;
        public static readonly int RETRY_COUNT = 5;
        public const int SETTING_MIN = 0;
        public const int SETTING_MAX_DEFAULT = 49;
        /// <summary>
        /// The registry value is parsed as hexadecimal, so a stored 32 gives 50, and Start then
        /// accepts ids from 0 to 49.
        /// </summary>
        public static readonly int SETTING_MAX = Convert.ToInt32((RegistryController.getInstance().readReg(@"SOFTWARE\RALVIRIX\Norvivel FAX Cleaner\Server", "SubVersion")), 16);
    }

    static class FileConstants
    {
        public const string EXT_LOG = ".log";
        public const string EXT_CSV = ".csv";
        public const string SEPAREATOR_BACK = @"\";
        public const string SEPAREATOR_DOUBLE_QUART = "\"";
        public const string SEPAREATOR_COMMA = ",";
        public const string SEPAREATOR_SLASH = "/";
        public const string SEPAREATOR_ASTERISK = "*";
        public const string SEPAREATOR_UNDERBAR = "_";
        public const string ASTERISK = "*";
        public const string LINE_FEED_CODE = "\n";

        public static readonly char DELIMITER_FAXNUMBER = '@';
        public static readonly string SEPAREATOR_AT_MARK = DELIMITER_FAXNUMBER.ToString();
        public static readonly char DELIMITER_ADDRESS = '$';
        public static readonly string SEPAREATOR_DOLLAR = DELIMITER_ADDRESS.ToString();
        public static readonly char DELIMITER_DATE = '#';
        public static readonly string SEPAREATOR_SHERP = DELIMITER_DATE.ToString();
        public static readonly char DELIMITER_SENDER = '&';
        public static readonly string SEPAREATOR_AMPERSAND = DELIMITER_SENDER.ToString();

        /// <summary>
        /// '&amp;' is not included, so the parts of a name may contain it.
        /// </summary>
        public static readonly string DELIMITER_ALL = SEPAREATOR_AT_MARK + SEPAREATOR_DOLLAR + SEPAREATOR_SHERP;

        /// <summary>
        /// Inside square brackets '$' and '#' are literal, so they need no escaping. A@B$C#D
        /// matches: text, '@', text, '$', text, '#', then anything. The first three text runs
        /// contain none of '@', '$' or '#'.
        /// </summary>
        public static readonly string FILENAME_PATTERN_FTFO =
            "[^" + DELIMITER_ALL + "]+" +
            "[" + SEPAREATOR_AT_MARK + "]" +
            "[^" + DELIMITER_ALL + "]+" +
            "[" + SEPAREATOR_DOLLAR + "]" +
            "[^" + DELIMITER_ALL + "]+" +
            "[" + SEPAREATOR_SHERP + "]" + ".*";
        /// <summary>
        /// Matches any text followed by an underscore and 14 digits, such as scan_12345678901234.
        /// The pattern has no anchors.
        /// </summary>
        public static readonly string FILENAME_PATTERN_TSI = ".*[_][0-9]{14}";


        public const string FC_LOG_FILENAME = "_FC_";
        /// <summary>
        /// CountUpFileName increments this value before use, so the first renamed copy ends in
        /// &amp;1.
        /// </summary>
        public const int START_COUNT_UP_ID = 0;
        public const string AGENT_CSV_FILENAME = "Agent";
    }
}
