/*
 * Holds the message IDs and a few literal texts that the forms and Log use. Each ID starts with a
 * kind letter matching MESSAGE_ERROR_ID, MESSAGE_WARNIG_ID or MESSAGE_INFO_ID. Log.getMessage
 * replaces that first letter with MESSAGE_ID to form a LogResources key, so "E01711" is looked up
 * as "ID01711". In many groups the last two digits follow one pattern: 11 for something missing,
 * 12 for invalid input, 13 for access denied, 18 for IO and 19 for other errors, as in WRITE_,
 * OPEN_ and COPY_. The registry and log groups break this pattern. SUCCESS is the code that
 * Log.getLogDir compares with a controller's MessageId, and any other value counts as a failure.
 * Equal values, such as INPUT_INVALID_CHAR_ERROR and WRITE_REGISTRY_NONE_ERROR, resolve to the
 * same resource text.
 */
namespace FaxCleanerServer
{
    /// <summary>
    /// メッセージ文言
    /// </summary>
    static class MessageConstants
    {
        // ネットワークエラー
        public const string ERROR_NETWORK = "ネットワーク";

        // 多重起動メッセージID 
        public const string RUN_MULTIPLE_ERROR = "E09031";

        // アドレス情報登録済み
        public const string ADDRESS_RESIST_INFO = "I04001";
        // アドレス情報修正済み
        public const string ADDRESS_UPDATE_INFO = "I04002";
        // アドレス情報修正済みE:保存できませんでしたへ
        public const string ADDRESS_UPDATE_ERROR = "E04003";

        // 設定情報読込エラー
        public const string READ_CLIENT_SETTING_NONE_ERROR = "E01011";
        // 設定情報読込エラー
        public const string READ_CLIENT_SETTING_INVALID_ERROR = "E01012";
        // 設定情報読込エラー
        public const string READ_CLIENT_SETTING_UNAUTH_ERROR = "E01013";
        // 設定情報読込エラー
        public const string READ_CLIENT_SETTING_OTHER_ERROR = "E01019";
        // 設定情報書込エラー
        public const string WRITE_CLIENT_SETTING_NONE_ERROR = "E01111";
        // 設定情報書込エラー
        public const string WRITE_CLIENT_SETTING_INVALID_ERROR = "E01112";
        // 設定情報書込エラー
        public const string WRITE_CLIENT_SETTING_UNAUTH_ERROR = "E01113";
        // 設定情報書込エラー
        public const string WRITE_CLIENT_SETTING_OTHER_ERROR = "E01119";

        // 設定情報読込エラー
        public const string READ_SETTING_NONE_ERROR = "E01211";
        // 設定情報読込エラー
        public const string READ_SETTING_INVALID_ERROR = "E01212";
        // 設定情報読込エラー
        public const string READ_SETTING_UNAUTH_ERROR = "E01213";
        // 設定情報読込エラー
        public const string READ_SETTING_OTHER_ERROR = "E01219";
        // 設定情報書込エラー
        public const string WRITE_SETTING_NONE_ERROR = "E01311";
        // 設定情報書込エラー
        public const string WRITE_SETTING_INVALID_ERROR = "E01312";
        // 設定情報書込エラー
        public const string WRITE_SETTING_UNAUTH_ERROR = "E01313";
        // 設定情報書込エラー
        public const string WRITE_SETTING_OTHER_ERROR = "E01319";

        // 読込エラー
        public const string READ_NONE_ERROR = "E01611";
        // 読込エラー
        public const string READ_INVALID_ERROR = "E01612";
        // 読込エラー
        public const string READ_UNAUTH_ERROR = "E01613";
        // 読込エラー
        public const string READ_OTHER_ERROR = "E01619";

        // 書込エラー    
        public const string WRITE_NONE_ERROR = "E01711";
        // 書込エラー
        public const string WRITE_INVALID_ERROR = "E01712";
        // 書込エラー
        public const string WRITE_UNAUTH_ERROR = "E01713";
        // 書込エラー
        public const string WRITE_OTHER_ERROR = "E01719";
        // 書込エラー
        public const string WRITE_IO_ERROR = "E01718";
        // 書込通知
        public const string WRITE_WRITTEN_INFO = "I01717";

        // 登録上限数超えました
        public const string MAX_SETTING_INFO = "I04102";
        // 削除フォルダが選択されていません
        public const string SELECT_NONE_INFO = "I04103";
        // 削除フォルダが複数選択されています
        public const string SELECT_OVER_INFO = "I04104";


        // 展開エラー
        public const string OPEN_NONE_ERROR = "E02011";
        // 展開エラー
        public const string OPEN_INVALID_ERROR = "E02012";
        // 展開エラー
        public const string OPEN_UNAUTH_ERROR = "E02013";
        // 展開エラー
        public const string OPEN_OTHER_ERROR = "E02019";
        // 展開エラー
        public const string OPEN_IO_ERROR = "E02018";

        // 再発行エラー
        public const string RETRANSMIT_NONE_ERROR = "E02211";
        // 再発行エラー
        public const string RETRANSMIT_INVALID_ERROR = "E02212";
        // 再発行エラー
        public const string RETRANSMIT_UNAUTH_ERROR = "E02213";
        // 再発行エラー
        public const string RETRANSMIT_OTHER_ERROR = "E02219";
        // 再発行エラー
        public const string RETRANSMIT_IO_ERROR = "E02218";

        // 送信エラー
        public const string TRANSMIT_NONE_ERROR = "E02611";
        // 送信エラー
        public const string TRANSMIT_INVALID_ERROR = "E02612";
        // 送信エラー
        public const string TRANSMIT_UNAUTH_ERROR = "E02613";
        // 送信エラー
        public const string TRANSMIT_OTHER_ERROR = "E02619";
        // 送信エラー
        public const string TRANSMIT_IO_ERROR = "E02618";

        // 取消確認
        public const string DELETE_WARNING = "W04105";
        // 取消通知
        public const string DELETE_SUCCESS_INFO = "I02901";
        // 取消エラー
        public const string DELETE_NONE_ERROR = "E02911";
        // 取消エラー
        public const string DELETE_INVALID_ERROR = "E02912";
        // 取消エラー
        public const string DELETE_UNAUTH_ERROR = "E02913";
        // 取消エラー
        public const string DELETE_OTHER_ERROR = "E02919";
        // 取消エラー
        public const string DELETE_IO_ERROR = "E02918";
        // 保存エラー
        public const string COPY_NONE_ERROR = "E03111";
        // 保存エラー
        public const string COPY_INVALID_ERROR = "E03112";
        // 保存エラー
        public const string COPY_UNAUTH_ERROR = "E03113";
        // 保存エラー
        public const string COPY_OTHER_ERROR = "E03119";
        // 保存エラー
        public const string COPY_IO_ERROR = "E03118";
        // 移動エラー
        public const string MOVE_NONE_ERROR = "E03311";
        // 移動エラー
        public const string MOVE_INVALID_ERROR = "E03312";
        // 移動エラー
        public const string MOVE_UNAUTH_ERROR = "E03313";
        // 移動エラー
        public const string MOVE_OTHER_ERROR = "E03319";
        // 移動エラー
        public const string MOVE_IO_ERROR = "E03318";

        // 送信確認
        public const string TRANSMIT_CANCEL_WARNING = "W04006";


        // 作成エラー
        public const string CREATE_NONE_ERROR = "E03511";
        // 作成エラー
        public const string CREATE_INVALID_ERROR = "E03512";
        // 作成エラー
        public const string CREATE_UNAUTH_ERROR = "E03513";
        // 作成エラー
        public const string CREATE_OTHER_ERROR = "E03519";

        // 「{0}」が入力されていません。設定してください。
        public const string INPUT_NONE_SET_INFO = "I04010";
        // 「{0}」が入力されていません。
        public const string INPUT_NONE_INFO = "I04011";
        // 「{0}」が選択されていません。選択してください。
        public const string INPUT_NONE_SELECT_INFO = "I04012";
        // 「{0}」に使用できる文字は{1}を入力してください。
        public const string INPUT_NUMBER_INFO = "I04013";
        // 「{0}」に使用できる文言は{1}を入力してください。
        public const string INPUT_INVALID_INFO = "I04014";
        // 「{0}」に無効なパスが選択されています。
        public const string INPUT_INVALID_FILE_INFO = "I04015";
        // 「{0}」が{1}文字を超えて入力されています。
        public const string INPUT_OVER_INFO = "I04016";
        // 「{0}」が正しく入力されていません。
        public const string INPUT_ADDRESS_INFO = "I04017";
        // 設定形式
        public const string INPUT_SETTING_FORMAT_INFO = "I04018";
        // 共有設定
        public const string INPUT_SHARED_INFO = "I04019";
        // 新規で登録されるアドレス情報は、すでに登録されているアドレス情報と重複しているため、保存できません。
        public const string INPUT_REPEAT_INFO = "I04020";
        // 「{0}」に入力された値は、すでに登録されています。
        public const string INPUT_REPEAT_OTHER_INFO = "I04021";
        // 新規で登録されるアドレス情報は、すでに登録されているアドレス情報と範囲が重複しているため、保存できません。
        public const string INPUT_RENGE_INFO = "I04023";
        // アドレス情報の修正を取消しますか？
        public const string CANCEL_WARNING = "W04024";
        // 内容はサーバを再起動後に反映されますが、よろしいですか？
        public const string RUN_RESTART_Q_WARNING = "W04025";
        // 発見したので
        public const string RUN_CLIENT_BEFORE_SET_INFO = "I04026";
        // 承認したので
        public const string RUN_BEFORE_SET_INFO = "I04027";
        // フォルダを順次整理していきます。
        public const string RUN_TOP_BEFORE_SET_INFO = "I04028";
        // クライアント機では
        public const string CLIENT_ERROR = "E04029";
        // 監視フォルダ配下のONIDフォルダが
        public const string READ_DIR_ERROR = "E04030";
        // 起動通知
        public const string RUN_START_INFO = "I09301";
        // 停止通知
        public const string RUN_END_INFO = "I09302";
        // 起動エラー
        public const string RUN_START_ERROR = "E09331";
        // 停止エラー
        public const string RUN_END_ERROR = "E09332";
        // 再起動通知
        public const string RUN_RESTART_INFO = "I09303";
        // 作成確認
        public const string CREATE_WARNING = "W04031";
        // メール送信通知
        public const string MAIL_SUCCESS_INFO = "I09401";
        // メール認証エラー
        public const string MAIL_AUTH_ERROR = "E09433";
        // メール接続エラー
        public const string MAIL_CONNECT_ERROR = "E09432";
        // メール送信エラー
        public const string MAIL_FAILURE_ERROR = "E09431";
        // ローカルIPv6アドレス
        public const string LOCAL_HOST_ERROR = "E04032";
        // 「{0}」フォルダの存在および読み取り権限を確認してください。
        public const string SHARED_ERROR = "E04033";
        // 「{0}」フォルダを選択してください。
        public const string SELECT_DIR_INFO = "I04034";
        // 「{0}」を選択してください。
        public const string SELECT_FILE_INFO = "I04035";
        // 設定ファイルが見つかりません。
        public const string SETTING_NONE_ERROR = "E04036";
        // 設定ファイルのアクセス権限がありません。
        public const string SETTING_UNAUTH_ERROR = "E04037";
        // ONによって一定時間処理中になっている文書が処理中から外れ、正常に処理されるようになるかもしれません。
        public const string TRANSMIT_WARNING = "W05004";
        // 登録可能な拡張子を登録してください。
        public const string SELECT_EXT_INFO = "I05040";
        // 登録可能なフォルダの数以下になるようフォルダを削除してください。
        public const string SELECT_NO_DIR_INFO = "I05041";
        // 設定ファイルが見つかりません。
        public const string FIND_NONE_ERROR = "E03811";
        // 未接続のためファイルの削除ができませんでした。
        public const string FIND_OTHER_ERROR = "E03812";
        // 未接続のためファイルの削除ができませんでした。
        public const string FIND_UNAUTH_ERROR = "E03813";
        //サーバを今すぐ停止しますか？
        public const string RUN_NOW_WARNING = "W04041";
        // アドレス帳ファイルが見つかりません。
        public const string ACTION_NONE_ERROR = "E07031";
        // アドレス帳ファイル読み取り権限がアクセスしようとした操作に対して不適切です。
        public const string ACTION_OTHER_ERROR = "E07032";
        // 「{0}」に使用できない文言が入力されています。
        public const string INPUT_INVALID_CHAR_INFO = "I04038";
        // {0}
        public const string INPUT_INVALID_CHAR_ERROR = "E02411";
        // 表示対象のアドレス情報はありません。
        public const string READ_ADDRESS_NO_DATA_INFO = "I04106";
        // 再配信エラー
        public const string READ_SETTING_RESET_NONE_ERROR = "E01221";
        // 再配信エラー
        public const string READ_SETTING_RESET_INVALID_ERROR = "E01222";
        // 再配信エラー
        public const string READ_SETTING_RESET_UNAUTH_ERROR = "E01223";
        // 再配信エラー
        public const string READ_SETTING_RESET_OTHER_ERROR = "E01229";
        // サーバ機が「{0}」に設定されているため、アドレス帳はクライアント機への配信を行いません。
        public const string LOCAL_MACHINE_INFO = "I04108";

        // 英数記号カタカナの範囲で「＠」を除いて入力してください。
        public const string INPUT_INVALID_SIMPLE_INFO = "I04039";

        // メンテナンスモードはアドレス帳の機能は使用できません。
        public const string INPUT_WEV_INFO = "I04009";
        // TSI情報が登録されていないアドレス情報がありません。
        public const string TSI_AND_ADDRESS_INFO = "I04004";
        // 整理先フォルダの「{0}」フォルダと「{1}」フォルダが同じフォルダ階層の場合、保存ができません。
        public const string INPUT_RENGE_FC_INFO = "I04042";

        // TSI情報
        public static string NO_TSI_DATA = "TSI情報がありません。";

        /// <summary>
        /// Like NO_TSI_DATA, this field is a plain static field rather than const, so code in the
        /// assembly can reassign it. It holds display text, not a message ID, so it has no resource
        /// key to look up.
        /// </summary>
        public static string NO_TSI_ADDRESS_DATA = "TSI情報が登録されていないアドレス";

        /// <summary>
        /// 読込エラー
        /// </summary>
        // アドレス帳情報読込エラー
        public const string READ_ADDRESS_NONE_ERROR = "E01811";
        // アドレス帳情報読込エラー
        public const string READ_ADDRESS_INVALID_ERROR = "E01812";
        // アドレス帳情報読込エラー
        public const string READ_ADDRESS_UNAUTH_ERROR = "E01813";
        // アドレス帳情報読込エラー
        public const string READ_ADDRESS_OTHER_ERROR = "E01819";
        // 書込エラー
        // アドレス帳情報書込エラー
        public const string WRITE_ADDRESS_NONE_ERROR = "E01911";
        // アドレス帳情報書込エラー
        public const string WRITE_ADDRESS_INVALID_ERROR = "E01912";
        // アドレス帳情報書込エラー
        public const string WRITE_ADDRESS_UNAUTH_ERROR = "E01913";
        // アドレス帳情報書込通知
        public const string WRITE_ADDRESS_WRITTEN_ERROR = "I01917";
        // アドレス帳情報書込エラー
        public const string WRITE_ADDRESS_IO_ERROR = "E01918";
        // アドレス帳情報書込エラー
        public const string WRITE_ADDRESS_OTHER_ERROR = "E01919";

        // 成功コード
        public const string SUCCESS = "I00000";

        /// <summary>
        /// レジストリ関連エラー
        /// </summary>
        // レジストリ情報読込エラー
        public const string READ_REGISTRY_NONE_ERROR = "E02311";
        // レジストリ情報読込エラー
        public const string READ_REGISTRY_INVALID_ERROR = "E02312";
        // レジストリ情報読込エラー
        public const string READ_REGISTRY_UNAUTH_ERROR = "E02313";
        // レジストリ情報読込エラー
        public const string READ_REGISTRY_OTHER_ERROR = "E02319";
        // レジストリ情報書込エラー
        public const string WRITE_REGISTRY_NONE_ERROR = "E02411";
        // レジストリ情報書込エラー
        public const string WRITE_REGISTRY_INVALID_ERROR = "E02412";
        // レジストリ情報書込エラー
        public const string WRITE_REGISTRY_UNAUTH_ERROR = "E02413";
        // レジストリ情報書込通知
        public const string WRITE_REGISTRY_WRITTEN_ERROR = "E02419";
        // レジストリ情報書込エラー
        public const string WRITE_REGISTRY_IO_ERROR = "E02418";
        // レジストリ情報書込エラー
        public const string WRITE_REGISTRY_OTHER_ERROR = "E02417";
        // 書き込みデータが存在しない
        public const string WRITE_REGISTRY_NO_DATA_ERROR = "E04106";

        /// <summary>
        /// ログ関連エラー
        /// </summary>
        // ログをファイルに書くのにエラー
        public const string WRITE_LOG_NONE_ERROR = "E02511";
        // ログをファイルに書くのにエラー
        public const string WRITE_LOG_INVALID_ERROR = "E02512";
        // ログをファイルに書くのにエラー
        public const string WRITE_LOG_UNAUTH_ERROR = "E02513";
        // ログをファイルに書くのにエラー
        public const string WRITE_LOG_WRITTEN_ERROR = "E02519";
        // ログをファイルに書くのにエラー
        public const string WRITE_LOG_IO_ERROR = "E02518";
        // ログをファイルに書くのにエラー
        public const string WRITE_LOG_OTHER_ERROR = "E02517";
        // アドレス帳情報読込エラー
        public const string AddressIdRead = "E018";
        // アドレス帳情報書込エラー
        public const string AddressIdWrite = "E019";
        // アドレス帳情報書込完了
        public const string AddressIdWriteInfo = "I019";
        // 読込エラー
        public const string ReadId = "E016";
        // 登録エラー
        public const string WriteId = "E017";
        // 登録完了
        public const string WriteIdInfo = "I017";

        // メッセージIDのプレフィックス
        public const string MESSAGE_ID = "ID";
        // エラーメッセージIDのプレフィックス
        public const string MESSAGE_ERROR_ID = "E";
        // 警告認証メッセージIDのプレフィックス
        public const string MESSAGE_WARNIG_ID = "W";
        // 情報メッセージIDのプレフィックス
        public const string MESSAGE_INFO_ID = "I";
        /// <summary>
        /// システム関連エラー
        /// </summary>
        // システム情報読み込みに失敗
        public const string SYSTEM_FILE_READ_ERROR = "E012";
        /// <summary>
        /// ファイル関連エラー
        /// </summary>
        // 保存エラー
        public const string COPY_ERROR = "E031";
        // ファイル削除は失敗しました
        public const string DELETE_ERROR = "E029";
        // 移動エラー
        public const string MOVE_ERROR = "E033";
    };
}
