/*
 * Holds constants for the settings data. It gives the column position of each field in the
 * settings CSV file and in the on-screen list, the header labels of the CSV columns, and a set of
 * fixed text values. The arrays mirror the single index constants, so adding a column means
 * changing both.
 */
namespace FaxCleanerServer
{
    class SettingDataConstants
    {
        // Column indexes of the CSV settings file
        public const int ID_CSV_INDEX = 0;
        public const int TYPE_CSV_INDEX = 1;
        public const int BEFORE_CSV_INDEX = 2;
        public const int AFTER_CSV_INDEX = 3;
        public const int SUB_FOLDER_TYPE_CSV_INDEX = 4;
        public const int CABINET_NAME_CSV_INDEX = 5;
        public const int ROOT_FOLDER_NAME_CSV_INDEX = 6;
        public const int TARGET_DAY_CSV_INDEX = 7;
        public const int LOG_FOLDER_CSV_INDEX = 8;

        // Column indexes of the settings list on screen
        public const int ID_WIN_INDEX = 0;
        public const int BEFORE_WIN_INDEX = 1;
        public const int AFTER_WIN_INDEX = 2;
        public const int TARGET_DAY_WIN_INDEX = 3;

        public const int START_ID_NO = 0;

        /// <summary>
        /// Parallel to CSV_INDEX_NAME: position i holds column index i and its header label, nine
        /// entries matching ID_CSV_INDEX through LOG_FOLDER_CSV_INDEX (0 to 8).
        /// </summary>
        public static readonly int[] CSV_INDEX = { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        public static readonly string[] CSV_INDEX_NAME = { "ID", "タイプ", "保存元フォルダ", "保存先フォルダ", "サブフォルダ", "キャビネット名", "最上位フォルダ名", "待機日数", "ログフォルダ" };
        
        /// <summary>
        /// The four screen column indexes, matching ID_WIN_INDEX through TARGET_DAY_WIN_INDEX.
        /// </summary>
        public static readonly int[] WIN_INDEX = { 0, 1, 2, 3 };
        
        /// <summary>
        /// Text form of START_ID_NO, i.e. "0".
        /// </summary>
        public static readonly string START_ID = START_ID_NO.ToString();
        
		public const string MOVE = "move";
        public const string DELETE = "delete";
        public const string AGENT_EXEC = "AgentExec";
        public const string SUB_FOLDER_TYPE_DAY = "day";
        public const string SUB_FOLDER_TYPE_SENDER = "sender";
        public const string SUB_FOLDER_TYPE_SENDER_DAY = "sender_day";
    }
}
