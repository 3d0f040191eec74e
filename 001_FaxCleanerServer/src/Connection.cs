using System;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace FaxCleanerServer
{
    /// <summary>
    /// WindowsネットワークAPIコントロールクラス
    /// </summary>
    internal class Connection
    {

        #region Other
        /// <summary>
        /// Single shared instance handed out by GetInstance; MessageID therefore reflects the last
        /// Connect made by any caller, so read it right after the call that set it.
        /// </summary>
        private static Connection controller;
        
        /// <summary>
        /// Windows APIコール
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern UInt32 WNetAddConnection3(
        [In] IntPtr hwndOwner,
        [In] ref NETRESOURCE lpNetResource,
        [In] string lpPassword,
        [In] string lpUsername,
        [In] ConnectType dwFlags
        );
        
        /// <summary>
        /// Windows APIコール
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern UInt32 WNetAddConnection(
        [In] string lpRemoteName,
        [In] string lpPassword,
        [In] string lpLocalName
        );

        /// <summary>
        /// Windows APIコール
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern uint WNetAddConnection2A(
        [In] ref NETRESOURCE lpNetResource,
        [In] string lpPassword,
        [In] string lpUsername, [In] int dwFlags);

        /// <summary>
        /// Windows APIコール
        /// </summary>
        [DllImport("mpr.dll")]
        public static extern uint WNetCancelConnection2A(
        [In] string lpName,
        [In] int dwFlags,
        [In] bool fForce);

        /// <summary>
        /// メッセージID
        /// </summary>
        private string messageID = "I00000";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private Connection()
        {
        }

        /// <summary>
        /// インスタンスを取得する
        /// </summary>
        /// <returns>インスタンス</returns>
        internal static Connection GetInstance()
        {
            // Lazy creation with no lock: two threads calling this at the same time before the
            // first assignment can each get a different instance.
            if (controller == null)
            {
                controller = new Connection();
            }
            return controller;
        }

        /// <summary>
        /// メッセージID
        /// </summary>
        internal string MessageID
        {
            get
            {
                // Starts as "I00000" and is only ever overwritten on failure, so after a failed
                // Connect a later successful one still leaves the earlier error code in place.
                return messageID;
            }
        }

        /// <summary>
        /// ネットワークリソースへ接続する
        /// </summary>
        /// <param name="remoteName">接続先</param>
        /// <param name="userName">ユーザー名</param>
        /// <param name="password">パスワード</param>
        /// <returns>接続結果</returns>
        public ConnectResult Connect(string remoteName, string userName, string password)
        {
            ConnectResult result = ConnectResult.OTHER_ERROR;
            // First attempt passes only the password and an empty local name, so no drive letter
            // is mapped. A logon failure here is not final and falls through to the credentialed
            // attempt below; any other non-zero code stops at once with "E04036".
            result = (ConnectResult)WNetAddConnection(remoteName, password, string.Empty);
            if (result == ConnectResult.NO_ERROR)
            {
                return result;
            }
            if (result != ConnectResult.NO_ERROR && result != ConnectResult.ERROR_LOGON_FAILURE)
            {
                messageID = "E04036";
                return result;
            }

            // Uses the most recently opened form as the owner window for any credential prompt.
            // With no form open, Count - 1 is -1 and the indexer throws before the try block, so
            // this method must be called from a running Windows Forms UI.
            Form owner = Application.OpenForms[Application.OpenForms.Count - 1];
            try
            {
                NETRESOURCE resource = new NETRESOURCE();
                // A disk share addressed by its UNC path; an empty local name means the connection
                // is made without assigning a drive letter.
                resource.dwType = (uint)ResourceType.RESOURCETYPE_DISK;
                resource.dwScope = (uint)ResourceScope.RESOURCE_GLOBALNET;
                resource.dwUsage = (uint)ResourceUsage.RESOURCEUSAGE_CONNECTABLE;
                resource.dwDisplayType = (uint)ResourceDisplayType.RESOURCEDISPLAYTYPE_SHARE;
                resource.lpRemoteName = remoteName;
                resource.lpComment = null;
                resource.lpLocalName = string.Empty;
                resource.lpProvider = null;
                // Interactive and prompt flags let Windows show a credential dialog owned by this
                // form if the given user name and password are refused. The update-profile flag
                // asks Windows to remember the connection for the user.
                result = (ConnectResult)WNetAddConnection3(owner.Handle, ref resource, password, userName,
                    ConnectType.CONNECT_INTERACTIVE | ConnectType.CONNECT_PROMPT | ConnectType.CONNECT_UPDATE_PROFILE);
            }
            catch
            {
                // Any exception during the call, such as a failed marshal, is folded into
                // OTHER_ERROR, so callers see one result type and "E04037" is set below.
                result = ConnectResult.OTHER_ERROR;
            }

            Console.WriteLine(result);
            // Every non-zero result of the second attempt, including a cancelled prompt, is
            // reported as "E04037"; the specific code is still returned to the caller.
            if (result != ConnectResult.NO_ERROR)
            {
                messageID = "E04037";
            }
            return result;
        }

        /// <summary>
        /// ホストへの疎通を確認する
        /// </summary>
        /// <param name="hostName">ホスト名</param>
        /// <returns>応答があればtrue</returns>
        private bool Ping(string hostName)
        {
            Ping ping = null;
            try
            {
                ping = new Ping();
                // Send uses its default timeout; an unreachable or unresolvable host throws or
                // returns a non-success status, and both map to false.
                return ping.Send(hostName).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (ping != null)
                {
                    ping.Dispose();
                }
            }
        }

        /// <summary>
        /// ネットワークリソース情報
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct NETRESOURCE
        {
            /// <summary>
            /// Field order must stay as declared, since the native struct is read by position under
            /// sequential layout; reordering makes the API see the wrong scope, type or name.
            /// </summary>
            public uint dwScope;
            public uint dwType;
            public uint dwDisplayType;
            public uint dwUsage;
            public string lpLocalName;
            public string lpRemoteName;
            public string lpComment;
            public string lpProvider;
        }

        /// <summary>
        /// Windows APIリソーススコープ
        /// </summary>
        [Flags]
        public enum ResourceScope : uint
        {
            /// <summary>
            /// 現在接続しているリソースを列挙します
            /// </summary>
            RESOURCE_CONNECTED = 0x00000001,
            /// <summary>
            /// ネットワーク内で使用可能なすべてのリソースを列挙します
            /// </summary>
            RESOURCE_GLOBALNET = 0x00000002,
            /// <summary>
            /// 将来使用するためにログオン中のユーザプロファイルによって記録された接続を列挙します
            /// </summary>
            RESOURCE_REMEMBERED = 0x00000003,
        }

        /// <summary>
        /// Windows APIリソースリソースの種類
        /// </summary>
        [Flags]
        public enum ResourceType : uint
        {
            /// <summary>
            /// 列挙前のデフォルト値
            /// </summary>
            RESOURCETYPE_ANY = 0x00000000,
            /// <summary>
            /// ファイル共有
            /// </summary>
            RESOURCETYPE_DISK = 0x00000001,
            /// <summary>
            /// プリンターの共有
            /// </summary>
            RESOURCETYPE_PRINT = 0x00000002,
            /// <summary>
            /// サポートされていない値
            /// </summary>
            RESOURCETYPE_UNKNOWN = 0xFFFFFFFF,
        }

        /// <summary>
        /// Windows APIリソースタイプの使用
        /// </summary>
        [Flags]
        public enum ResourceUsage : uint
        {
            /// <summary>
            /// リソースは WNetAddConnection 関数、WNetAddConnection2 関数、または WNetAddConnection3 関数に渡すことができます
            /// </summary>
            RESOURCEUSAGE_CONNECTABLE = 0x00000001,
            /// <summary>
            /// リソースはコンテナで、他のリソースが含まれています。WNetOpenEnum 関数、WNetEnumResource 関数、および WNetCloseEnum 関数を使用して、
            /// このセットの最後のリソースに「到達」できます。一般的なコンテナには、サーバ、ドメイン、および共有ディレクトリが含まれます
            /// </summary>
            RESOURCEUSAGE_CONTAINER = 0x00000002,
            /// <summary>
            /// リソースは「添付」リソースです
            /// </summary>
            RESOURCEUSAGE_ATTACHED = 0x00000010,
            /// <summary>
            /// 予約済み
            /// </summary>
            RESOURCEUSAGE_RESERVED = 0x80000000,
            /// <summary>
            /// RESOURCEUSAGE_CONNECTABLE、RESOURCEUSAGE_CONTAINER、RESOURCEUSAGE_ATTACHED の結合
            /// </summary>
            RESOURCEUSAGE_ALL = (RESOURCEUSAGE_CONNECTABLE | RESOURCEUSAGE_CONTAINER | RESOURCEUSAGE_ATTACHED),
        }

        /// <summary>
        /// Windows APIリソース表示の種類
        /// </summary>
        [Flags]
        public enum ResourceDisplayType : uint
        {
            /// <summary>
            /// リソースが汎用ネットワーク リソースまたはアプリケーション固有のネットワーク リソースであることを示します
            /// </summary>
            RESOURCEDISPLAYTYPE_GENERIC = 0x00000000,
            /// <summary>
            /// リソースがドメイン (Windows NT / 2000 環境内のコンピューターのグループ) であることを示します
            /// </summary>
            RESOURCEDISPLAYTYPE_DOMAIN = 0x00000001,
            /// <summary>
            /// リソースがサーバであることを示します(SMB/CIFS という Windows ファイル共有形式では、\\servername という構文で指定される)
            /// </summary>
            RESOURCEDISPLAYTYPE_SERVER = 0x00000002,
            /// <summary>
            /// リソースが単一共有リソース (\\servername\sharename) であることを示します
            /// </summary>
            RESOURCEDISPLAYTYPE_SHARE = 0x00000003,
            /// <summary>
            /// リソースがファイルであることを示します(このプロバイダでは未対応)
            /// </summary>
            RESOURCEDISPLAYTYPE_FILE = 0x00000004,
            /// <summary>
            /// リソースがグループであることを示します
            /// </summary>
            RESOURCEDISPLAYTYPE_GROUP = 0x00000005,
            /// <summary>
            /// リソースがツリー名であることを示します
            /// </summary>
            RESOURCEDISPLAYTYPE_TREE = 0x0000000A,
            /// <summary>
            /// リソースの表示タイプが NDS (Novell Directory Service) であることを示します
            /// </summary>
            RESOURCEDISPLAYTYPE_NDSCONTAINER = 0x0000000B,
        }

        #endregion


        #region 接続定義
        /// <summary>
        /// Windows APIコネクトタイプ
        /// </summary>
        [FlagsAttribute]
        public enum ConnectType : uint
        {
            /// <summary>
            /// ユーザーインターフェイスを表示して再接続に失敗した時にエラーが出ないようにします
            /// </summary>
            CONNECT_INTERACTIVE = 0x08,
            /// <summary>
            /// ユーザーインターフェイスを表示して呼び出し側が資格情報(ユーザー名と関連するパスワード)が
            /// 取得できるようにします（dwFlags 引数に CONNECT_INTERACTIVE 属性も指定されている場合のみ）
            /// </summary>
            CONNECT_PROMPT = 0x10,
            /// <summary>
            /// 指定ネットワークパスをWNet関数が使用できる有効なネットワークであるか確認します
            /// </summary>
            CONNECT_REDIRECT = 128,
            /// <summary>
            /// デバイスリダイレクト情報を HKCU サブキーの下のレジストリ（ HKCU "Network\<ドライブ名>"）に記録します
            /// ネットワーク接続の場合、呼び出し側はプロフィールへの記録に失敗してもエラーを受け取りません
            /// </summary>
            CONNECT_UPDATE_PROFILE = 0x01
        }

        /// <summary>
        /// 接続結果
        /// </summary>
        [FlagsAttribute]
        public enum ConnectResult : uint
        {
            /// <summary>
            /// 正常
            /// </summary>
            NO_ERROR = (0),
            /// <summary>
            /// アクセスが拒否された
            /// </summary>
            ERROR_ACCESS_DENIED = 5,
            /// <summary>
            /// レジストリキーがネットワーク プロバイダに確保されている
            /// </summary>
            ERROR_ALREADY_ASSIGNED = 85,
            /// <summary>
            /// 不正なデバイス名
            /// </summary>
            ERROR_BAD_DEVICE = 1200,
            /// <summary>
            /// 共有名の形式が正しくない。
            /// ネットワークプロバイダが共有名を認識しない
            /// </summary>
            ERROR_BAD_NET_NAME = 67,
            /// <summary>
            /// 不明なネットワークプロバイダ
            /// </summary>
            ERROR_BAD_PROVIDER = 1204,
            /// <summary>
            /// 再接続処理が要求者によってキャンセルされた
            /// </summary>
            ERROR_CANCELLED = 1223,
            /// <summary>
            /// ネットワークプロバイダによって詳細なエラー情報が提供された
            /// </summary>
            ERROR_EXTENDED_ERROR = 1208,
            /// <summary>
            /// 無効なメモリブロック
            /// </summary>
            ERROR_INVALID_ADDRESS = 487,
            /// <summary>
            /// 引数の1つが無効
            /// </summary>
            ERROR_INVALID_PARAMETER = 87,
            /// <summary>
            /// パスワード誤り
            /// </summary>
            ERROR_INVALID_PASSWORD = 1216,
            /// <summary>
            /// ネットワークプロバイダから返却されるエラー
            /// </summary>
            ERROR_MORE_DATA = 234,
            /// <summary>
            /// 列挙操作の終了
            /// </summary>
            ERROR_NO_MORE_ITEMS = 259,
            /// <summary>
            /// サーバー名が見つからない
            /// </summary>
            ERROR_NO_NET_OR_BAD_PATH = 1203,
            /// <summary>
            /// ネットワークに接続されていない
            /// </summary>
            ERROR_NO_NETWORK = 1222,
            /// <summary>
            /// その他エラー
            /// </summary>
            OTHER_ERROR = (99999999),
            /// <summary>
            /// ネットワークパスが見つからない
            /// </summary>
            ERROR_BAD_NETPATH = 53,
            /// <summary>
            /// ログオンに失敗した
            /// </summary>
            ERROR_LOGON_FAILURE = 1326
        }
        #endregion
    }
}
