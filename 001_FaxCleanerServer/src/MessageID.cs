/*
 * String constants for message ids, each holding exactly its own name, so a constant and its value
 * can never differ. They are compile-time constants, so code that uses them is bound to the text
 * at build time.
 */
namespace FaxCleanerServer
{
    /// <summary>
    /// ファイル操作のメッセージID
    /// </summary>
    static class MessageID
    {
        public const string E01611 = "E01611";
        public const string E01612 = "E01612";
        public const string E01613 = "E01613";
        public const string E01619 = "E01619";
        public const string E02911 = "E02911";
        public const string E02912 = "E02912";
        public const string E02913 = "E02913";
        public const string E02918 = "E02918";
        public const string E02919 = "E02919";
        public const string E03111 = "E03111";
        public const string E03112 = "E03112";
        public const string E03113 = "E03113";
        public const string E03118 = "E03118";
        public const string E03119 = "E03119";
        public const string E03311 = "E03311";
        public const string E03312 = "E03312";
        public const string E03313 = "E03313";
        public const string E03318 = "E03318";
        public const string E03319 = "E03319";
        /// <summary>
        /// The same text SettingFileController writes as a literal after each successful call.
        /// </summary>
        public const string I00000 = "I00000";
        public const string I03101 = "I03101";
        public const string I03301 = "I03301";
    }
}
