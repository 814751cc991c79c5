/*
 * Sets up the shared open-data list form to pick the source data for an amended return. It enables
 * the check and corporate-category columns and multiple selection, relabels the Open tool, and
 * wires the search and option dialogs to this product's forms.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 修正申告データ作成：修正申告を作るもとのデータ（この年度版のもの）を選ぶ。
    /// </summary>
    public class FormSyusei : FormOpenBase
    {
        public FormSyusei()
        {
            Text = "修正申告データ作成";
            ClientSize = new System.Drawing.Size(984, 663);
            userControlDataList1.Check.IsUse = true;
            userControlDataList1.HojinKubun.IsUse = true;
            userControlDataList1.MultiSelect = true;
            ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
            ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";
            // Each delegate builds a new dialog on every call and disposes of it when the call
            // returns.
            SearchFormShow = delegate { using (FormSearch frm = new FormSearch()) { SearchFormShowProc(frm); } };
            OptionFormShow = delegate { using (FormOptionSetting frm = new FormOptionSetting()) { OptionFormShowProc(frm); } };
        }
    }
}
