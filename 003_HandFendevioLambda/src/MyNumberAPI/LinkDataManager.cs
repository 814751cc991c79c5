using System.ComponentModel;

namespace Hand.Fendevio.MyNumberAPI
{
    /// <summary>
    /// Stands in for the maker's MyNumber cloud-link library (not available): the sign-in state and
    /// the IDs of the link between a return and the maker's member site. Nothing here signs in, so
    /// IsLogin stays false unless a caller sets it. Only the members the code uses.
    /// </summary>
    public class LinkDataManager : Component
    {
        /// <summary>会員サイトの顧客 ID と、データに書かれた顧客 ID。</summary>
        public string CustomerID { get; set; } = "";
        public string CustomerIDLambda { get; set; } = "";
        /// <summary>クラウドのデータ ID。</summary>
        public string DataID { get; set; } = "";
        public string Hash { get; set; } = "";
        /// <summary>アクセス権・編集権 ("true" / "false"、未取得なら "")。</summary>
        public string IsAccessAuthority { get; set; } = "";
        public string IsEditAuthority { get; set; } = "";
        public bool IsGroupAuthority { get; set; } = true;
        /// <summary>サインイン済み。</summary>
        public bool IsLogin { get; set; }
        /// <summary>メニューからのサインインか。</summary>
        public bool IsMenuSignIn { get; set; } = true;
        public bool IsUseProxyServer { get; set; }
        public string PaID { get; set; } = "";
        public string Password { get; set; } = "";
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public string UserID { get; set; } = "";
        public string VerifyKey { get; set; } = "";
    }
}
