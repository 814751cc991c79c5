namespace Hand.Fendevio.Shared
{
    /// <summary>
    /// ライセンス管理の基底（製品ごとのライセンス管理がこれを継ぐ）。ライセンスキーを入れる画面
    /// （UserControlInput）は、キーを取りに行く会員サイトのページを LicenseKeyURL から開く。
    /// </summary>
    public abstract class LicenseDataManagerBase
    {
        /// <summary>ライセンスキーを発行する会員サイトのページ</summary>
        public abstract string LicenseKeyURL { get; }
    }
}
