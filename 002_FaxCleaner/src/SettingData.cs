namespace FaxCleaner
{
    /// <summary>
    /// 設定ファイルデータクラス
    /// </summary>
    public class SettingData
    {
        /// <summary>
        /// タスクIDを取得/設定する
        /// </summary>
        private string id;

        /// <summary>
        /// クリーナー種別を取得/設定する
        /// </summary>
        private string type;

        /// <summary>
        /// 移動(削除)元フォルダを取得/設定する
        /// </summary>
        private string beforeFolder;

        /// <summary>
        /// 移動先フォルダを取得/設定する
        /// </summary>
        private string afterFolder;

        /// <summary>
        /// サブフォルダ生成方法を取得/設定する
        /// </summary>
        private string subFolderType;

        /// <summary>
        /// キャビネット名を取得/設定する
        /// </summary>
        private string cabinetName;

        /// <summary>
        /// ルートフォルダ名を取得/設定する
        /// </summary>
        private string rootFolderName;

        /// <summary>
        /// 保存日数を取得/設定する
        /// </summary>
        private int tagetDay;

        /// <summary>
        /// ログフォルダを取得/設定する
        /// </summary>
        private string logFolder;

        /// <summary>
        /// タスクIDの取得/設定
        /// </summary>
        public string Id
        {
            // All strings start null and TagetDay 0; GetSettingData fills them, and nothing in
            // this class checks them.
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// クリーナー種別の取得/設定
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// 移動(削除)元フォルダの取得/設定
        /// </summary>
        public string BeforeFolder
        {
            // BeforeFolder and AfterFolder come from element text, so whitespace inside the XML
            // element is kept; the other strings come from attributes.
            get { return beforeFolder; }
            set { beforeFolder = value; }
        }

        /// <summary>
        /// 移動先フォルダの取得/設定
        /// </summary>
        public string AfterFolder
        {
            get { return afterFolder; }
            set { afterFolder = value; }
        }

        /// <summary>
        /// サブフォルダ生成方法の取得/設定
        /// </summary>
        public string SubFolderType
        {
            get { return subFolderType; }
            set { subFolderType = value; }
        }

        /// <summary>
        /// キャビネット名の取得/設定
        /// </summary>
        public string CabinetName
        {
            get { return cabinetName; }
            set { cabinetName = value; }
        }

        /// <summary>
        /// ルートフォルダ名の取得/設定
        /// </summary>
        public string RootFolderName
        {
            get { return rootFolderName; }
            set { rootFolderName = value; }
        }

        /// <summary>
        /// 保存日数の取得/設定
        /// </summary>
        public int TagetDay
        {
            // Days to keep, parsed with int.Parse: zero and negative values are accepted as they
            // are, while non-numeric text fails the whole load.
            get { return tagetDay; }
            set { tagetDay = value; }
        }

        /// <summary>
        /// ログフォルダの取得/設定
        /// </summary>
        public string LogFolder
        {
            // Read from the log element's folder attribute; an empty attribute is stored as ""
            // rather than null.
            get { return logFolder; }
            set { logFolder = value; }
        }
    }
}
