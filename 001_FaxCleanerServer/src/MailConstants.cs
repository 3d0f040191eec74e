/*
 * Gathers fixed values for mail sending. These are the authentication mode codes, the default SMTP
 * and POP3 ports, and the POP3 command and reply strings. The class also holds an address pattern,
 * the test message text and a wait time. It ends with the fourteen CSV column positions of a
 * mail-settings row, paired with labels drawn from FormConstants.
 */
namespace FaxCleanerServer
{
    class MailConstants
    {
        public const string AUTH_NONE = "NONE";
        public const string AUTH_SMTP = "SMTP";
        /// <summary>
        /// The stored code is "POP", not the constant's name, so a comparison must use this value.
        /// </summary>
        public const string AUTH_POP_BEFORE_SMTP = "POP";
        /// <summary>
        /// 25 and 110 are the standard SMTP and POP3 ports.
        /// </summary>
        public const int PORT_NUM_SMTP = 25;
        public const int PORT_NUM_POP = 110;
        /// <summary>
        /// USER and PASS end in a space so the argument can be appended directly, e.g. "USER " +
        /// "abc" gives "USER abc"; QUIT takes no argument and has no space.
        /// </summary>
        public const string COMMAND_USER = "USER ";
        public const string COMMAND_PASS = "PASS ";
        public const string COMMAND_QUIT = "QUIT";
        /// <summary>
        /// A POP3 server starts a success reply with "+OK".
        /// </summary>
        public const string MESSAGE_OK = "+OK";
        public const string MAIL_ADDRESS_PATTERN = @"\b[-\w.]+@[-\w.]+\.[-\w]+\b";
        public const string TEST_MAIL_SUBJECT = "テスト送信";
        public const string TEST_MAIL_BODY = "Norvivel FAX Order-Flow サーバー設定プログラムからのテスト送信メールです。";
        public const int AUTH_WAIT_TIME = 30000; // ms unit, 30 secs

        /// <summary>
        /// Columns 0–1 hold server and sender, 2–5 authentication, 6–9 the success notice and 10–13
        /// the failure notice.
        /// </summary>
        public static readonly int MAILSERVER_CSV_INDEX = 0;
        public static readonly int SENDER_ADDRESS_CSV_INDEX = 1;
        public static readonly int AUTH_CSV_INDEX = 2;
        public static readonly int AUTH_TYPE_CSV_INDEX = 3;
        public static readonly int ACCOUNT_CSV_INDEX = 4;
        public static readonly int PASSWORD_CSV_INDEX = 5;
        public static readonly int SUCCESS_CSV_INDEX = 6;
        public static readonly int SUCCESS_ADDRESS_CSV_INDEX = 7;
        public static readonly int SUCCESS_SUBJECT_CSV_INDEX = 8;
        public static readonly int SUCCESS_BODY_CSV_INDEX = 9;
        public static readonly int FAILURE_CSV_INDEX = 10;
        public static readonly int FAILURE_ADDRESS_CSV_INDEX = 11;
        public static readonly int FAILURE_SUBJECT_CSV_INDEX = 12;
        public static readonly int FAILURE_BODY_CSV_INDEX = 13;
        /// <summary>
        /// Lists positions 0 through 13 in ascending order, so entry i equals i.
        /// </summary>
        public static readonly int[] CSV_INDEX =
        {
            MAILSERVER_CSV_INDEX, 
            SENDER_ADDRESS_CSV_INDEX, 
            AUTH_CSV_INDEX, 
            AUTH_TYPE_CSV_INDEX,
            ACCOUNT_CSV_INDEX, 
            PASSWORD_CSV_INDEX,
            SUCCESS_CSV_INDEX, 
            SUCCESS_ADDRESS_CSV_INDEX, 
            SUCCESS_SUBJECT_CSV_INDEX, 
            SUCCESS_BODY_CSV_INDEX,
            FAILURE_CSV_INDEX, 
            FAILURE_ADDRESS_CSV_INDEX, 
            FAILURE_SUBJECT_CSV_INDEX, 
            FAILURE_BODY_CSV_INDEX};

        /// <summary>
        /// Follows the order of CSV_INDEX entry for entry; adding a column means inserting at the
        /// same position in both arrays.
        /// </summary>
        public static readonly string[] CSV_INDEX_NAME =
        {
            FormConstants.MAILSERVER_NAME,
            FormConstants.SENDER_ADDRESS_NAME,
            FormConstants.AUTH_NAME,
            FormConstants.AUTH_TYPE_NAME,
            FormConstants.ACCOUNT_NAME,
            FormConstants.PASSWORD_NAME,
            FormConstants.SUCCESS_NAME,
            FormConstants.SUCCESS_ADDRESS_NAME, 
            FormConstants.SUCCESS_SUBJECT_NAME, 
            FormConstants.SUCCESS_BODY_NAME,
            FormConstants.FAILURE_NAME, 
            FormConstants.FAILURE_ADDRESS_NAME, 
            FormConstants.FAILURE_SUBJECT_NAME, 
            FormConstants.FAILURE_BODY_NAME
        };
    }
}
