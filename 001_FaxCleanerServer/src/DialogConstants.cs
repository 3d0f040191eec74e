/*
 * Japanese caption strings for information, warning, error and confirmation message dialogs.
 */
namespace FaxCleanerServer
{
    internal static class DialogConstants
    {
        public const string INFOMATION = "情報";
        public const string WARNING = "警告";
        public const string ERROR = "エラー";
        public const string CONFIRMATION = "確認";
    }
}
