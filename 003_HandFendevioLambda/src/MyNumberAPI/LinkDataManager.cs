/*
 * Holds the sign-in state and person tables shared with MyNumberLink, which receives an instance
 * and sets IsLogin. Clear returns the sign-in strings, authority flags and tables to their
 * starting state, but keeps the proxy settings, IsMenuSignIn and CustomerIDLambda.
 */
using System.Data;

namespace Hand.Fendevio.MyNumberAPI
{
    /// <summary>
    /// 会員サイト（マイナンバークラウド）との連携情報：サインインした人と権限、プロキシ、送受信する対象者の表。
    /// MyNumberLink が Login で埋め、Clear でサインアウトする。権限は文字列 "true" / "false" / ""（不明）。
    /// </summary>
    public class LinkDataManager
    {
        public string CustomerID { get; set; } = "";
        /// <summary>申告データに保存されている顧客ID（CloudCustomerID）</summary>
        public string CustomerIDLambda { get; set; } = "";
        /// <summary>ログ用のデータID</summary>
        public string DataID { get; set; } = "";
        public string Hash { get; set; } = "";
        public string IsAccessAuthority { get; set; } = "";
        public string IsEditAuthority { get; set; } = "";
        /// <summary>
        /// Starts as true and Clear resets it to true, so the signed-out state reports group
        /// authority.
        /// </summary>
        public bool IsGroupAuthority { get; set; } = true;
        public bool IsLogin { get; set; }
        /// <summary>会員サイトのメニューからのサインインか</summary>
        public bool IsMenuSignIn { get; set; } = true;
        public bool IsUseProxyServer { get; set; }
        public string PaID { get; set; } = "";
        public string Password { get; set; } = "";
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public string UserID { get; set; } = "";
        public string VerifyKey { get; set; } = "";

        /// <summary>送受信する対象者（派生フォームの MakeXMLDataSub が作る）</summary>
        public MynumberDataSet mynumberT { get; } = new MynumberDataSet("mynumberTable");
        /// <summary>訂正する対象者</summary>
        public MynumberDataSet mynumberCorrectT { get; } = new MynumberDataSet("mynumberCorrectTable");

        /// <summary>サインアウト：サインインした人の情報と権限、対象者の表を消す。</summary>
        public void Clear()
        {
            IsLogin = false;
            // The chained assignment leaves all seven strings as "" and never null.
            CustomerID = UserID = Password = VerifyKey = Hash = PaID = DataID = "";
            IsAccessAuthority = IsEditAuthority = "";
            IsGroupAuthority = true;
            // Only rows are removed; the tables and their three columns remain, so the sets can be
            // refilled at once.
            mynumberT.mynumber.Clear();
            mynumberCorrectT.mynumber.Clear();
        }
    }

    /// <summary>会員サイトとやり取りする対象者の表（要求の XML に GetXml のまま入る）。</summary>
    public class MynumberDataSet : DataSet
    {
        public MynumberDataSet(string dataSetName_) : base(dataSetName_)
        {
            mynumber = new MynumberDataTable();
            // The table name "mynumber" becomes each row's element in GetXml, nested inside an
            // element named after dataSetName_, such as mynumberTable.
            Tables.Add(mynumber);
        }

        public MynumberDataTable mynumber { get; }
    }

    /// <summary>対象者一人が一行：ローカルのID、会員サイトのID、氏名。</summary>
    public class MynumberDataTable : DataTable
    {
        public MynumberDataTable() : base("mynumber")
        {
            Columns.Add("mynumber_id");
            Columns.Add("mynumber_id_cloud");
            Columns.Add("name");
        }

        /// <summary>
        /// Mirrors Rows.Count, so a table emptied by Clear reports 0.
        /// </summary>
        public int Count { get { return Rows.Count; } }
    }
}
