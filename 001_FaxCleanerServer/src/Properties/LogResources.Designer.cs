namespace FaxCleanerServer.Properties {
    /// <summary>
    ///   ログ出力メッセージのリソース クラスです。この名前空間ではログの文言を参照しません。
    /// </summary>
    internal class LogResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("FaxCleanerServer.Properties.LogResources", typeof(LogResources).Assembly);
                }
                return resourceMan;
            }
        }
    }
}
