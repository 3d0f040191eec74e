namespace FaxCleaner.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが、ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FaxCleaner.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。これを使用し、
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース ルックアップを実行します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   FAXCleaner.xml設定ファイルに一致する文字列を検索します。
        /// </summary>
        internal static string ID01211 {
            get {
                return ResourceManager.GetString("ID01211", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FAXCleaner.xml設定ファイル取得パスが利用できません。パス長または無効文字を確認してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01212 {
            get {
                return ResourceManager.GetString("ID01212", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FAXCleaner.xml設定ファイルの権限が不足しているため取得に失敗しました。管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01213 {
            get {
                return ResourceManager.GetString("ID01213", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FAXCleaner.xml設定ファイルの読み込みで予期せぬ対象が発生しました。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01219 {
            get {
                return ResourceManager.GetString("ID01219", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レジストリに設定されたFCCleanerの設定ファイル取得パスが存在しません。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID04027 {
            get {
                return ResourceManager.GetString("ID04027", resourceCulture);
            }
        }
        
        /// <summary>
        ///   引数のタスクIDが不正です。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID04040 {
            get {
                return ResourceManager.GetString("ID04040", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象フォルダが存在しないため、FAXの自動クリーニングは行えません。指定したフォルダは存在しているか確認してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID07001 {
            get {
                return ResourceManager.GetString("ID07001", resourceCulture);
            }
        }
    }
}
