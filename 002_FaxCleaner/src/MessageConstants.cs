namespace FaxCleaner
{
    /// <summary>
    /// メッセージID定義情報
    /// </summary>
    static class MessageConstants
    {
        //
        // 汎用メッセージID 
        //

        /// <summary>
        /// 指定したネットワーク上のファイルにアクセスできない
        /// </summary>
        public const string ERROR_NETWORK = "ネットワーク";

        /// <summary>
        /// 処理完了
        /// </summary>
        public const string SUCCESS = "ID00000";

        //
        // メッセージ表示系クラス使用
        //

        /// <summary>
        /// 引数のタスクIDが不正です。システム管理者に連絡してください
        /// </summary>
        public const string PARAMETER_INVALID = "ID04040";

        /// <summary>
        /// レジストリに設定されたFCCleanerの設定ファイル取得パスが存在しません
        /// </summary>
        public const string SETTING_INFO = "ID04027";

        /// <summary>
        /// FAXCleaner.xml設定ファイルに一致する文字列を検索
        /// </summary>
        public const string READ_SETTING_ERROR_NONE = "ID01211";

        /// <summary>
        /// FAXCleaner.xml設定ファイル取得パスが利用できません。パス長または無効文字を確認してください
        /// </summary>
        public const string READ_SETTING_ERROR_INVALID = "ID01212";

        /// <summary>
        /// FAXCleaner.xml設定ファイルの権限が不足しているため取得に失敗しました。管理者に連絡してください
        /// </summary>
        public const string READ_SETTING_ERROR_UNAUTH = "ID01213";

        /// <summary>
        /// FAXCleaner.xml設定ファイルの読み込みで予期せぬ対象が発生しました。システム管理者に連絡してください
        /// </summary>
        public const string READ_SETTING_ERROR_OTHER = "ID01219";

        //
        // 処理メッセージ出力系クラス使用
        //

        /// <summary>
        /// Norvivel FAX Cleanerを起動しました
        /// </summary>
        public const string ACTIVATED_SUCCESS = "ID09002";

        /// <summary>
        /// ファイル書き込みを行えなかったため処理を中止しました
        /// </summary>
        public const string ACTIVATED_OVER = "ID09032";

        /// <summary>
        /// 設定された「～」は無効のため処理を終了します
        /// </summary>
        public const string PROCESSING_FILE = "ID05056";

        /// <summary>
        /// 処理を継続中のためRidoc FAX Cleanerを終了します
        /// </summary>
        public const string PROCESSING_FILE_NONE = "ID09005";

        /// <summary>
        /// 対象のファイルは存在しないため処理を終了しました
        /// </summary>
        public const string PROCESSING_FILE_NOTHING = "ID09006";

        //
        //   ログ出力系クラス使用
        //

        /// <summary>
        /// 移動(削除)先のフォルダが見つかりませんでした
        /// </summary>
        public const string READ_ERROR_NONE = "ID01611";

        /// <summary>
        /// 移動(削除)先のフォルダのパス、長さ又は文字が無効です。設定ファイルを確認してください
        /// </summary>
        public const string READ_ERROR_INVALID = "ID01612";

        /// <summary>
        /// 移動(削除)先のフォルダの権限が不足しているため取得に失敗しました。管理者に連絡してください
        /// </summary>
        public const string READ_ERROR_UNAUTH = "ID01613";

        /// <summary>
        /// 移動(削除)先のフォルダアクセスで予期せぬ対象が発生しました。システム管理者に連絡してください
        /// </summary>
        public const string READ_ERROR_OTHER = "ID01619";

        /// <summary>
        /// サブフォルダ
        /// </summary>
        public const string SUB_FOLDER = "サブフォルダ";

        /// <summary>
        /// Ridocエージェントエグゼ連携用CSVファイル
        /// </summary>
        public const string AGENT_CSV = "Ridocエージェントエグゼ連携用CSVファイル";

        /// <summary>
        /// Ridocエージェントエグゼ連携用CSVファイルの作成に成功しました。
        /// </summary>
        public const string CREATE_SUCCESS = "ID03501";

        /// <summary>
        /// パス、長さ又は文字が無効なため、Ridocエージェントエグゼ連携用CSVファイルの作成に失敗しました。
        /// </summary>
        public const string CREATE_ERROR_NONE = "ID03511";
        
        /// <summary>
        /// 権限が不足しているため、Ridocエージェントエグゼ連携用CSVファイルの作成に失敗しました。
        /// </summary>
        public const string CREATE_ERROR_INVALID = "ID03512";

        /// <summary>
        /// Ridocエージェントエグゼ連携用CSVファイルの作成で予期せぬ対象が発生しました
        /// </summary>
        public const string CREATE_ERROR_UNAUTH = "ID03513";

        /// <summary>
        /// Ridocエージェントエグゼ連携用CSVファイルの作成で予期せぬ対象が発生しました
        /// </summary>
        public const string CREATE_ERROR_OTHER = "ID03519";

        //
        // ファイルの削除系クラス使用
        //

        /// <summary>
        /// 「～」の削除に成功しました。
        /// </summary>
        public const string DELETE_SUCCESS = "ID02901";

        /// <summary>
        /// 削除対象フォルダのパス、文字又はファイル名が不正なため、「～」を削除できませんでした
        /// </summary>
        public const string DELETE_ERROR_NONE = "ID02911";

        /// <summary>
        /// 削除対象フォルダの無効なファイルにアクセスしたため、「～」を削除できませんでした
        /// </summary>
        public const string DELETE_ERROR_INVALID = "ID02912";

        /// <summary>
        /// 削除対象フォルダに対する権限がないため、「～」を削除できませんでした
        /// </summary>
        public const string DELETE_ERROR_UNAUTH = "ID02913";

        /// <summary>
        /// 削除対象フォルダのファイルにアクセス中のため、「～」を削除できませんでした
        /// </summary>
        public const string DELETE_ERROR_IO = "ID02918";
        
        /// <summary>
        /// 削除対象フォルダのファイル削除で予期せぬ対象が発生しました。システム管理者に連絡してください
        /// </summary>
        public const string DELETE_ERROR_OTHER = "ID02919";

        //
        // ファイルの移動系クラス使用
        //

        /// <summary>
        /// 「～」の移動に成功しました。
        /// </summary>
        public const string MOVE_SUCCESS = "ID03301";

        /// <summary>
        /// 移動対象フォルダのパス、文字又はファイル名が不正なため、「～」を移動できませんでした
        /// </summary>
        public const string MOVE_ERROR_NONE = "ID03311";

        /// <summary>
        /// 移動対象フォルダの無効なファイル又は親フォルダにアクセスしたため、「～」を移動できませんでした
        /// </summary>
        public const string MOVE_ERROR_INVALID = "ID03312";

        /// <summary>
        /// 移動対象フォルダ又は移動先フォルダに対する権限がないため、「～」を移動できませんでした
        /// </summary>
        public const string MOVE_ERROR_UNAUTH = "ID03313";

        /// <summary>
        /// 移動対象フォルダ又は移動先フォルダのファイルにアクセス中のため、「～」を移動できませんでした
        /// </summary>
        public const string MOVE_ERROR_IO = "ID03318";

        /// <summary>
        /// 移動対象フォルダのファイル移動で予期せぬ対象が発生しました。システム管理者に連絡してください
        /// </summary>
        public const string MOVE_ERROR_OTHER = "ID03319";

        //
        // ログ出力系クラス使用
        //

        /// <summary>
        /// 指定したフォルダ(移動(削除)先フォルダ)にファイル書き込みを行えませんでした。
        /// </summary>
        public const string WRITE_ERROR_NONE = "ID01711";

        /// <summary>
        /// 指定したフォルダ(ログフォルダ)にファイル書き込みを行えませんでした。
        /// </summary>
        public const string WRITE_ERROR_INVALID = "ID01712";

        /// <summary>
        /// 指定したフォルダ(ログフォルダ)にファイル書き込みを行えませんでした。
        /// </summary>
        public const string WRITE_ERROR_UNAUTH = "ID01713";

        /// <summary>
        /// 指定したフォルダ(ログフォルダ)にファイル書き込みを行えませんでした。
        /// </summary>
        public const string WRITE_ERROR_IO = "ID01718";

        /// <summary>
        /// 指定したフォルダ(ログフォルダ)にファイル書き込みを行えませんでした。
        /// </summary>
        public const string WRITE_ERROR_OTHER = "ID01719";
        
        /// <summary>
        /// 「～」にファイル名が不正なファイルが存在します。
        /// </summary>
        public const string INVALID_FILENAME = "ID07055";

        /// <summary>
        /// 対象フォルダが存在しないため、FAXの自動クリーニングは行えません。指定したフォルダは存在しているか確認してください。
        /// </summary>
        public const string OFFDOWN_WARNING = "ID07001";

        /// <summary>
        /// ログオフ
        /// </summary>
        public const string LOGOFF = "ログオフ";

        /// <summary>
        /// シャットダウン
        /// </summary>
        public const string SHUTDOWN = "シャットダウン";

        /// <summary>
        /// Norvivel FAX Cleanerの処理を強制的に中止します
        /// </summary>
        public const string OFFDOWN_MESSAGE = "Norvivel FAX Cleanerの処理を強制的に中止します。";
    }
}
