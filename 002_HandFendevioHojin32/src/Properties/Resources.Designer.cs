namespace Hand.Fendevio.Hojin32.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("Hand.Fendevio.Hojin32.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap right {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("right")));
            }
        }
        
        internal static System.Drawing.Icon Kihon {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Kihon")));
            }
        }
        
        internal static System.Drawing.Icon Hojinzei {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Hojinzei")));
            }
        }
        
        internal static System.Drawing.Icon Tihouzei {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Tihouzei")));
            }
        }
        
        internal static System.Drawing.Icon Nofusho {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Nofusho")));
            }
        }
        
        internal static System.Drawing.Icon Itiran {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Itiran")));
            }
        }
        
        internal static System.Drawing.Icon Denshi {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("Denshi")));
            }
        }
    }
}
