/*
 * Enumerations for the worker: message ids, log ids, the cleaner type and a text encoding name.
 * Each enum numbers its members from zero in declaration order, so inserting a member shifts the
 * value of every member after it.
 */
namespace FaxCleaner
{
    /// <summary>
    /// 画面・処理メッセージID（名称がリソースのキー）
    /// </summary>
    enum MessageCode
    {
        ID03319,
        ID04027,
        ID04040,
        ID09005,
        ID09006
    }

    /// <summary>
    /// ログ出力メッセージID（名称がLogResourcesのキー）
    /// </summary>
    enum ManagementCode
    {
        ID01611,
        ID01612,
        ID01613,
        ID01619,
        ID02901,
        ID02911,
        ID02912,
        ID02913,
        ID02918,
        ID02919,
        ID03301,
        ID03311,
        ID03312,
        ID03313,
        ID03318,
        ID03319,
        ID03511,
        ID03512,
        ID03513,
        ID03519,
        ID05056,
        ID07055,
        ID09002,
        ID09032
    }

    /// <summary>
    /// クリーナー種別（設定ファイルのtype値）
    /// </summary>
    enum FCMOVE_TYPE
    {
        /// <summary>
        /// Spelled the same as the Type value the tests save and read back.
        /// </summary>
        AgentExec
    }

    /// <summary>
    /// 文字コード名
    /// </summary>
    enum FCMOVE_ENCODE
    {
        /// <summary>
        /// Spelled the same as the encoding name the tests use to read log files.
        /// </summary>
        SHIFT_JIS
    }
}
