namespace FaxCleaner
{
    /// <summary>
    /// XMLファイルの情報定義情報
    /// </summary>
    static class XmlConstants
    {
        //
        // クリーナー設定
        //

        /// <summary>
        /// move種別
        /// </summary>
        public const string CLEANER_TYPE_MOVE = "move";

        /// <summary>
        /// delete種別
        /// </summary>
        public const string CLEANER_TYPE_DELETE = "delete";

        /// <summary>
        /// agent種別
        /// </summary>
        public const string CLEANER_TYPE_AGENT = "AgentExec";

        /// <summary>
        /// dayサブフォルダ種別
        /// </summary>
        public const string SUBFOLDER_TYPE_DAY = "day";

        /// <summary>
        /// senderサブフォルダ種別
        /// </summary>
        public const string SUBFOLDER_TYPE_SENDER = "sender";

        /// <summary>
        /// sender_dayサブフォルダ種別
        /// </summary>
        public const string SUBFOLDER_TYPE_SENDER_DAY = "sender_day";

        /// <summary>
        /// //task[@id='x001']
        /// </summary>
        public const string NODE_START = "//task[@id='";

        /// <summary>
        /// //task[@id='x001']
        /// </summary>
        public const string NODE_END = "']";

        /// <summary>
        /// ルート
        /// </summary>
        public const string ROOT_NODE = "FAXCleaner";

        /// <summary>
        /// タスク
        /// </summary>
        public const string TASK_NODE = "task";

        /// <summary>
        /// タスクID
        /// </summary>
        public const string TASK_ID = "id";

        /// <summary>
        /// クリナー種別
        /// </summary>
        public const string TASK_TYPE = "type";

        /// <summary>
        /// フォルダ
        /// </summary>
        public const string FOLDER_NODE = "folder";

        /// <summary>
        /// 移動(削除)先
        /// </summary>
        public const string BEFORE = "before";

        /// <summary>
        /// 移動先フォルダ
        /// </summary>
        public const string AFTER = "after";

        /// <summary>
        /// サブフォルダ
        /// </summary>
        public const string SUB_FOLDER = "subfolder";

        /// <summary>
        /// 種別
        /// </summary>
        public const string TYPE = "type";

        /// <summary>
        /// キャビネット名
        /// </summary>
        public const string CABINET = "cabinet";

        /// <summary>
        /// 名前
        /// </summary>
        public const string NAME = "name";

        /// <summary>
        /// ルートフォルダパス
        /// </summary>
        public const string ROOT_FOLDER = "rootFolder";

        /// <summary>
        /// ターゲット
        /// </summary>
        public const string TARGET = "target";

        /// <summary>
        /// 日数
        /// </summary>
        public const string DAY = "day";

        /// <summary>
        /// ログ
        /// </summary>
        public const string LOG = "log";

        /// <summary>
        /// フォルダ
        /// </summary>
        public const string FOLDER = "folder";
    }
}
