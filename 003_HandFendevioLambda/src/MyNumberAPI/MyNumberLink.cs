using System.Drawing;

namespace Hand.Fendevio.MyNumberAPI
{
    /// <summary>
    /// Stands in for the maker's member-site client (the MyNumber cloud), which is not rebuilt: no
    /// server is reached, so no one is ever signed in. Login always answers "not signed in" and
    /// leaves LinkD signed out; DataSend answers "error" (no connection); the member site's input
    /// page is not opened.
    /// </summary>
    public class MyNumberLink
    {
        /// <summary>会員サイトでパスワードを忘れたと答えられたとき</summary>
        public delegate void InvokeCloudPasswordForget();
        /// <summary>会員サイトからのダウンロードの成否（マイナンバーログ）</summary>
        public delegate void Event_PasswordLog(bool Complete_);

        public event InvokeCloudPasswordForget CloudPasswordForger;
        public event Event_PasswordLog onEvent_PasswordLog;

        readonly LinkDataManager linkD;

        /// <param name="icon_">会員サイトの画面に付けるアイコン（画面は出さない）</param>
        public MyNumberLink(LinkDataManager linkD_, Icon icon_)
        {
            linkD = linkD_;
        }

        /// <summary>テスト用の会員サイト（デバッグモード）</summary>
        public string TestServerName { get; set; } = "";

        /// <summary>会員サイトにサインインする。つながらないので、サインインしていない（false）。</summary>
        public bool Login()
        {
            linkD.IsLogin = false;
            return false;
        }

        /// <summary>要求の XML を送り、返事を返す。つながらないので "error"。</summary>
        public string DataSend(string xml_)
        {
            return "error";
        }

        /// <summary>会員サイトのマイナンバー入力画面を開く。会員サイトが無いので開かない。</summary>
        public void MyNumberInputWebPageShow(string dataId_)
        {
        }
    }
}
