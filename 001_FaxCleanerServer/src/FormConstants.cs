using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// 文言情報
    /// </summary>
    static class FormConstants
    {
        # region 文言情報

        /// <summary>
        /// 監視フォルダ
        /// </summary>
        public const string MONITORRING_NAME = "監視フォルダ";
        /// <summary>
        /// 共有フォルダ
        /// </summary>
        public const string SHARED_FOLDER_NAME = "共有フォルダ";
        /// <summary>
        /// 不明
        /// </summary>
        public const string UNKNOWN = "不明";
        /// <summary>
        /// 監視
        /// </summary>
        public const string MONITORRING_DIR = "監視";
        /// <summary>
        /// 原本
        /// </summary>
        public const string MASTER_DIR = "原本";
        /// <summary>
        /// 未確認
        /// </summary>
        public const string UNCONFIRMED_DIR = "未確認";
        /// <summary>
        /// 確認前ファクスコピー
        /// </summary>
        public const string RENAMED_MASTER_DIR = "確認前ファクスコピー";
        /// <summary>
        /// 確認済み
        /// </summary>
        public const string CONFIRMED_DIR = "確認済み";
        /// <summary>
        /// 処理済み
        /// </summary>
        public const string DONE_DIR = "処理済み";
        /// <summary>
        /// その他
        /// </summary>
        public const string OTHERS_DIR = "その他";
        /// <summary>
        /// 回答処理済み
        /// </summary>
        public const string REPLIED_DIR = "回答処理済み";
        /// <summary>
        /// すべて
        /// </summary>
        public const string ALL_DIR = "すべて";
        /// <summary>
        /// 状態
        /// </summary>
        public static readonly string[] STATE_LIST = { UNCONFIRMED_DIR, CONFIRMED_DIR, DONE_DIR, OTHERS_DIR, REPLIED_DIR };
        /// <summary>
        /// 原本フォルダ
        /// </summary>
        public static string MASTER_NAME = "原本フォルダ";
        /// <summary>
        /// 未確認フォルダ
        /// </summary>
        public static string UNCONFIRMED_NAME = "未確認フォルダ";
        /// <summary>
        /// 確認前ファクスコピーフォルダ
        /// </summary>
        public static string RENAMED_MASTER_NAME = "確認前ファクスコピーフォルダ";
        /// <summary>
        /// 確認済みフォルダ
        /// </summary>
        public static string CONFIRMED_NAME = "確認済みフォルダ";
        /// <summary>
        /// 処理済みフォルダ
        /// </summary>
        public static string DONE_NAME = "処理済みフォルダ";
        /// <summary>
        /// その他のフォルダ
        /// </summary>
        public static string OTHERS_NAME = "その他のフォルダ";
        /// <summary>
        /// 回答処理済みフォルダ
        /// </summary>
        public static string REPLIED_NAME = "回答処理済みフォルダ";
        /// <summary>
        /// を選択してください。
        /// </summary>
        public const string PLEASE_SELECT = "を選択してください。";
        /// <summary>
        /// アドレス帳ファイル
        /// </summary>
        public static string ADDRESS_BOOK_NAME = "アドレス帳ファイル";
        /// <summary>
        /// ログフォルダ
        /// </summary>
        public static string LOG_NAME = "ログフォルダ";
        /// <summary>
        /// コロン
        /// </summary>
        public static readonly string CORON = ":";
        /// <summary>
        /// 必須
        /// </summary>
        public static readonly string MUST = "(*)";

        /// <summary>
        /// 表示
        /// </summary>
        public static readonly string DISPLAY = "...";

        // 文言表示
        /// <summary>
        /// ビューアーパラメータ
        /// </summary>
        public const string VIEWER_PARAM = "ビューアーパラメータ";
        /// <summary>
        /// 文書削除権限
        /// </summary>
        public static  string DELETE_NAME = "文書削除権限";
        /// <summary>
        /// 新着文書通知音ON/OFF
        /// </summary>
        public const string NEW_DOC = "新着文書通知音ON/OFF";
        /// <summary>
        /// 自動更新ON/OFF
        /// </summary>
        public const string AUTO_UPDATE = "自動更新ON/OFF";
        /// <summary>
        /// アドレス帳
        /// </summary>
        public const string ADDRESS = "アドレス帳";
        /// <summary>
        /// 設定ファイル
        /// </summary>
        public const string SERVER_SETTING_PATH = "設定ファイル";
        /// <summary>
        /// ビューアーパス
        /// </summary>
        public const string VIEWER_PATH = "ビューアーパス";
        /// <summary>
        /// 確認者
        /// </summary>
        public const string CHECKER = "確認者";
        /// <summary>
        /// 新着文書通知音
        /// </summary>
        public const string NEW_DOC_PATH = "新着文書通知音";
        /// <summary>
        /// 自動更新設定
        /// </summary>
        public const string UPDATE_INTERVAL = "自動更新設定";

        /// <summary>
        /// XMLファイル
        /// </summary>
        public const string XML_EXT_MESSAGE = "XML ファイル|*.xml;|すべてのファイル|*.*";
        /// <summary>
        /// exeファイル
        /// </summary>
        public const string EXE_EXT_MESSAGE = "EXE ファイル|*.exe;|すべてのファイル|*.*";
        /// <summary>
        /// wavファイル
        /// </summary>
        public const string WAV_EXT_MESSAGE = "WAV ファイル|*.wav;|すべてのファイル|*.*";

        /// <summary>
        /// アドレス名
        /// </summary>
        public const string ADDRESS_ID_NAME = "ID";
        /// <summary>
        /// ラベル名
        /// </summary>
        public const string ADDRESS_NAME_NAME = "名称";
        /// <summary>
        /// ラベル名
        /// </summary>
        public const string FR_ADDRESS_NAME_NAME = "送信元名称";
        /// <summary>
        /// ラベルアドレス情報
        /// </summary>
        public const string FAX_NUMBER_NAME = "ファクス番号";
        /// <summary>
        /// ラベルカテゴリ情報
        /// </summary>
        public const string CATEGORY_NAME = "カテゴリ";
        /// <summary>
        /// TSI情報
        /// </summary>
        public const string TSI_INFO_NAME = "TSI情報";
        /// <summary>
        /// ファイル選択ダイアログのタイトル
        /// </summary>
        public const string FILE_SELECT_DIALOG_TITLE = "ファイルの選択";
        /// <summary>
        /// Dialog and field labels shown to the user. They are also passed as {0} into message
        /// texts, so wording changes show up inside messages.
        /// </summary>
        public const string SAVE_FOLDER_DIALOG_TITLE = "設定ファイルの保存";
        public const string SAVE_FOLDER_NAME = "保存先フォルダ";
        public const string FILE_NAME_NAME = "ファイル名";
        public const string FILE_NAME = "ファイル";
        public const string FOLDER_NAME = "フォルダ";

        /// <summary>
        /// 選択された項目
        /// </summary>
        public const string SELECTED_ITEM = "選択された項目";

        /// <summary>
        /// ID名称
        /// </summary>
        public const string ID_NAME = "ID";
        /// <summary>
        /// タイプ名称
        /// </summary>
        public const string TYPE_NAME = "タイプ";
        /// <summary>
        /// 保存元フォルダ名称
        /// </summary>
        public const string BEFORE_NAME = "保存元フォルダ";
        /// <summary>
        /// 保存先フォルダ名称
        /// </summary>
        public const string AFTER_NAME = "保存先フォルダ";
        /// <summary>
        /// サブフォルダ名称
        /// </summary>
        public const string SUB_FOLDER_TYPE_NAME = "サブフォルダ";
        /// <summary>
        /// Labels for cabinet and top-folder fields. These are display text only.
        /// </summary>
        public const string CABINET_NAME_NAME = "キャビネット名";
        public const string ROOT_FOLDER_NAME_NAME = "最上位フォルダ名";

        /// <summary>
        /// 待機日数
        /// </summary>
        public const string TARGET_DAY_NAME = "待機日数";

        /// <summary>
        /// ログフォルダ
        /// </summary>
        public const string LOG_FOLDER_NAME = "ログフォルダ";

        /// <summary>
        /// 登録されている
        /// </summary>
        public static readonly string SETTED = "あり";
        /// <summary>
        /// 登録されていない
        /// </summary>
        public static readonly string NO_SETTED = "なし";
        /// <summary>
        /// 有効
        /// </summary>
        public static readonly string DO = "する";
        /// <summary>
        /// 無効
        /// </summary>
        public static readonly string DO_NOT = "しない";
        /// <summary>
        /// 有効
        /// </summary>
        public static readonly string ON = "ON";
        /// <summary>
        /// 無効
        /// </summary>
        public static readonly string OFF = "OFF";

        /// <summary>
        /// メールサーバー
        /// </summary>
        public static readonly string MAILSERVER_NAME = "メールサーバー";

        /// <summary>
        /// 送信元アドレス
        /// </summary>
        public static readonly string SENDER_ADDRESS_NAME = "送信元アドレス";

        /// <summary>
        /// 認証
        /// </summary>
        public static readonly string AUTH_NAME = "認証";

        /// <summary>
        /// 認証方式
        /// </summary>
        public static readonly string AUTH_TYPE_NAME = "認証方式";
        /// <summary>
        /// POP before SMTP
        /// </summary>
        public static readonly string AUTH_TYPE_NAME_POP = "POP before SMTP";
        /// <summary>
        /// SMTP認証
        /// </summary>
        public static readonly string AUTH_TYPE_NAME_SMTP = "SMTP認証";
        /// <summary>
        /// アカウント名
        /// </summary>
        public static readonly string ACCOUNT_NAME = "アカウント名";
        /// <summary>
        /// パスワード
        /// </summary>
        public static readonly string PASSWORD_NAME = "パスワード";

        /// <summary>
        /// 成功
        /// </summary>
        public static readonly string SUCCESS = "成功";
        /// <summary>
        /// 成功通知
        /// </summary>
        public static readonly string SUCCESS_NAME = "成功通知";
        /// <summary>
        /// 助詞「の」
        /// </summary>
        public static readonly string NO = "の";
        /// <summary>
        /// 助詞「か」
        /// </summary>
        public static readonly string KA = "か";
        /// <summary>
        /// 助詞「から」
        /// </summary>
        public static readonly string KARA = "から";
        /// <summary>
        /// 成功時の宛先アドレス
        /// </summary>
        public static readonly string SUCCESS_ADDRESS_NAME = "宛先アドレス";
        /// <summary>
        /// 成功時の件名
        /// </summary>
        public static readonly string SUCCESS_SUBJECT_NAME = "件名";
        /// <summary>
        /// 成功時の本文
        /// </summary>
        public static readonly string SUCCESS_BODY_NAME = "本文";

        /// <summary>
        /// 失敗
        /// </summary>
        public static readonly string FAILURE = "失敗";
        /// <summary>
        /// 失敗通知
        /// </summary>
        public static readonly string FAILURE_NAME = "失敗通知";
        /// <summary>
        /// 失敗時の宛先アドレス
        /// </summary>
        public static readonly string FAILURE_ADDRESS_NAME = "宛先アドレス";
        /// <summary>
        /// 失敗時の件名
        /// </summary>
        public static readonly string FAILURE_SUBJECT_NAME = "件名";
        /// <summary>
        /// 失敗時の本文
        /// </summary>
        public static readonly string FAILURE_BODY_NAME = "本文";

        /// <summary>
        /// 設定変更
        /// </summary>
        public const string SETTING_DATA = "【設定変更】";
        #endregion

        #region フォルダインデックス情報

        /// <summary>
        /// フォルダのインデックス情報
        /// </summary>

        public const int INDEX_ID = 0;
        /// <summary>
        /// Column positions in the folder list: ID 0, source folder 1, destination folder 2,
        /// waiting days 3. The WIDTH values follow the same order.
        /// </summary>
        public const int INDEX_BEFORE_FOLDER = 1;
        public const int INDEX_AFTER_FOLDER = 2;
        public const int INDEX_TARGET_DAY = 3;
        /// <summary>
        /// Widths are fractions. ID, source and destination sum to 0.85. The waiting-days value of
        /// 1 is not a share of that same total.
        /// </summary>
        public const double WIDTH_ID = 0.05;
        public const double WIDTH_BEFORE_FOLDER = 0.4;
        public const double WIDTH_AFTER_FOLDER = 0.4;
        public const double WIDTH_TARGET_DAY = 1;
        #endregion
    }
}
