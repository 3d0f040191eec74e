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
    internal class LogResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LogResources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FaxCleaner.Properties.LogResources", typeof(LogResources).Assembly);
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
        ///   移動(削除)先のフォルダが見つかりませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01611 {
            get {
                return ResourceManager.GetString("ID01611", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動(削除)先のフォルダのパス、長さ又は文字が無効です。設定ファイルを確認してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01612 {
            get {
                return ResourceManager.GetString("ID01612", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動(削除)先のフォルダの権限が不足しているため取得に失敗しました。管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01613 {
            get {
                return ResourceManager.GetString("ID01613", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動(削除)先のフォルダアクセスで予期せぬ対象が発生しました。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01619 {
            get {
                return ResourceManager.GetString("ID01619", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャビネットフォルダが深いため、処理できませんでした。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01622 {
            get {
                return ResourceManager.GetString("ID01622", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定したフォルダ(移動(削除)先フォルダ)にファイル書き込みを行えませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID01701 {
            get {
                return ResourceManager.GetString("ID01701", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「～」の削除に成功しました。に一致する文字列を検索します。
        /// </summary>
        internal static string ID02901 {
            get {
                return ResourceManager.GetString("ID02901", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除対象フォルダのパス、文字又はファイル名が不正なため、「～」を削除できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID02911 {
            get {
                return ResourceManager.GetString("ID02911", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除対象フォルダの無効なファイルにアクセスしたため、「～」を削除できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID02912 {
            get {
                return ResourceManager.GetString("ID02912", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除対象フォルダに対する権限がないため、「～」を削除できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID02913 {
            get {
                return ResourceManager.GetString("ID02913", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除対象フォルダのファイルにアクセス中のため、「～」を削除できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID02918 {
            get {
                return ResourceManager.GetString("ID02918", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除対象フォルダのファイル削除で予期せぬ対象が発生しました。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID02919 {
            get {
                return ResourceManager.GetString("ID02919", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「～」の移動に成功しました。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03301 {
            get {
                return ResourceManager.GetString("ID03301", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動対象フォルダのパス、文字又はファイル名が不正なため、「～」を移動できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03311 {
            get {
                return ResourceManager.GetString("ID03311", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動対象フォルダの無効なファイル又は親フォルダにアクセスしたため、「～」を移動できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03312 {
            get {
                return ResourceManager.GetString("ID03312", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動対象フォルダ又は移動先フォルダに対する権限がないため、「～」を移動できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03313 {
            get {
                return ResourceManager.GetString("ID03313", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動対象フォルダ又は移動先フォルダのファイルにアクセス中のため、「～」を移動できませんでした。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03318 {
            get {
                return ResourceManager.GetString("ID03318", resourceCulture);
            }
        }
        
        /// <summary>
        ///   移動対象フォルダのファイル移動で予期せぬ対象が発生しました。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03319 {
            get {
                return ResourceManager.GetString("ID03319", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ridocエージェントエグゼ連携用CSVファイルの作成に成功しました。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03501 {
            get {
                return ResourceManager.GetString("ID03501", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パス、長さ又は文字が無効なため、Ridocエージェントエグゼ連携用CSVファイルの作成に失敗しました。設定ファイルを確認してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03511 {
            get {
                return ResourceManager.GetString("ID03511", resourceCulture);
            }
        }
        
        /// <summary>
        ///   権限が不足しているため、Ridocエージェントエグゼ連携用CSVファイルの作成に失敗しました。管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03512 {
            get {
                return ResourceManager.GetString("ID03512", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID03513 に一致する文字列を検索します。
        /// </summary>
        internal static string ID03513 {
            get {
                return ResourceManager.GetString("ID03513", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ridocエージェントエグゼ連携用CSVファイルの作成で予期せぬ対象が発生しました。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID03519 {
            get {
                return ResourceManager.GetString("ID03519", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定された「～」は無効のため処理を終了します。システム管理者に連絡してください。に一致する文字列を検索します。
        /// </summary>
        internal static string ID05056 {
            get {
                return ResourceManager.GetString("ID05056", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「～」にファイル名が不正なファイルが存在します。に一致する文字列を検索します。
        /// </summary>
        internal static string ID07055 {
            get {
                return ResourceManager.GetString("ID07055", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Norvivel FAX Cleanerを起動しました。に一致する文字列を検索します。
        /// </summary>
        internal static string ID09002 {
            get {
                return ResourceManager.GetString("ID09002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理を継続中のためRidoc FAX Cleanerを終了します。に一致する文字列を検索します。
        /// </summary>
        internal static string ID09005 {
            get {
                return ResourceManager.GetString("ID09005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象のファイルは存在しないため処理を終了しました。に一致する文字列を検索します。
        /// </summary>
        internal static string ID09006 {
            get {
                return ResourceManager.GetString("ID09006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル書き込みを行えなかったため処理を中止しました。書き込みを行えなかったファイル： に一致する文字列を検索します。
        /// </summary>
        internal static string ID09032 {
            get {
                return ResourceManager.GetString("ID09032", resourceCulture);
            }
        }
    }
}
