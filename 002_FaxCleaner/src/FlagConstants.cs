namespace FaxCleaner
{
    /// <summary>
    /// フラグ定義情報
    /// </summary>
    static class FlagConstants
    {
        /// <summary>
        /// タスクIDを外部から引数で渡されるための定義パラメータ
        /// FCMoveに直接引数として渡すと多重起動になってしまう問題が発生するので、
        /// FCMoveとFCCleanerを間接で起動させて、FCMoveはFCCleanerから起動させることで回避する。
        /// </summary>
        public const string START_ID_FLAG = "cleanerStartID";
    }
}
