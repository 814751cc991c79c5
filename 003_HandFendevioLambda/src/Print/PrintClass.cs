/*
 * Represents one form as an ordered list of DrawClass pages, bound either to a DataManager or to a
 * DataSet, depending on the constructor used. The print dialog reads the pages through
 * DrawClasses, and derived classes fill that list and override SetSelectedItems to limit output to
 * chosen rows.
 */
using System.Collections;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票１つ分の印刷。頁を描く DrawClass を drawClasses に順に持つ。
    /// </summary>
    public class PrintClass
    {
        /// <summary>印刷先の種類</summary>
        public enum TargetFlag { ePrinter = 0, ePreviewWin = 1 }
        /// <summary>仕入区分</summary>
        public enum ShiireKubun { 卸売業 = 1, 小売業 = 2 }

        /// <summary>
        /// DrawClasses returns this same list, not a copy, so the caller sees every change made
        /// through it.
        /// </summary>
        protected ArrayList drawClasses = new ArrayList();
        string documentName;

        public PrintClass(string id_, DataManager dm_)
        {
            ID = id_;
            DataManager = dm_;
        }

        /// <summary>
        /// This constructor leaves DataManager null, and the other one leaves DataSet null.
        /// </summary>
        public PrintClass(string id_, DataSet ds_)
        {
            ID = id_;
            DataSet = ds_;
        }

        public string ID { get; set; }
        public DataManager DataManager { get; set; }
        public DataSet DataSet { get; set; }
        /// <summary>文書名（既定は帳票ＩＤ）</summary>
        public string DocumentName { get { return documentName ?? ID; } set { documentName = value; } }
        public ArrayList DrawClasses { get { return drawClasses; } }

        /// <summary>一覧で選ばれた行（VIEWIDX）を印刷対象にする。既定では何もしない</summary>
        public virtual void SetSelectedItems(int item_)
        {
        }

        /// <summary>一覧で選ばれた行（true の位置）を印刷対象にする。既定では何もしない</summary>
        public virtual void SetSelectedItems(bool[] items_)
        {
        }
    }
}
