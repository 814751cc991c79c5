namespace Hand.Fendevio.Lambda.Properties {
    using System;
    
    
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Hand.Fendevio.Lambda.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap help2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("help2")));
            }
        }
        
        internal static System.Drawing.Bitmap helpHot {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("helpHot")));
            }
        }
        
        internal static System.Drawing.Bitmap データを開く {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("データを開く")));
            }
        }
        
        internal static System.Drawing.Bitmap データを開く16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("データを開く16")));
            }
        }
    }
}
