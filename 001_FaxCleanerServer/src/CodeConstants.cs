/*
 * Shared status codes: a string read-success marker and integer results for shared browser
 * operations.
 */
namespace FaxCleanerServer
{
    internal static class CodeConstants
    {
        public const string READ_SUCCESS = "0";
        public const int SHARED_BROWSER_SUCCESS = 0;
        public const int SHARED_BROWSER_DISPLAY_ERROR = 1;
        public const int SHARED_BROWSER_LOCALHOST_ERROR = 2;
    }
}
