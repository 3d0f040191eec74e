/*
 * Values for sharing folders: the share name's index in a split path, the cacls.exe tool, a quote
 * character, and argument tails granting everyone full (F) or read (R) access.
 */
namespace FaxCleanerServer
{
    internal static class SharedFolderConstants
    {
        //フォルダパス分割用
        public const int SHARED_NAME_INDEX = 3;

        //権限付与コマンド
        public const string EXE_ACCESS_CONTROL = "cacls.exe";

        //ダブルクォート
        public const string DOUBLE_Q = "\"";

        //権限制御リストフルパスを付与
        public const string CONTROL_FULL = " /T /E /P everyone:F";

        //権限制御リスト読み取り専用を付与
        public const string CONTROL_READONLY = " /T /E /P everyone:R";
    }
}
