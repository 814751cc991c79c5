using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>データのプロパティ（ヘッダー）を見るダイアログの基底。データ一覧のダイアログが使う。</summary>
    public class DialogPropertyEditBase : FormBase
    {
        public DialogPropertyEditBase()
        {
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
