/*
 * Shows a data list with check boxes, topped by a combo box listing every row of the tax
 * accountant master table. After OK, the caller reads SelectedZeirishi and the checked data. The
 * combo items are added in row order, so a combo index is also a row index, and SelectedZeirishi
 * relies on that.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 税理士基本情報一括変更：変更後の税理士（税理士情報マスターから）と、変更するデータ（一覧でチェック）を選ぶ。
    /// データの書き換えは呼び出し元（FormMainBase.ZeirishiIkkatuProc）がする。
    /// </summary>
    public class FormZeirishiIkkatu : FormOpenBase
    {
        private readonly ComboBox comboZeirishi = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 360 };
        private readonly DataTable zeirishiList;

        /// <param name="zeirishiList_">税理士情報マスターの表（FormZeirishiMaster.LoadZeirishiList）</param>
        /// <param name="searchForm_">一覧を絞り込む検索画面</param>
        /// <param name="columnSet_">製品ごとの一覧の列の設定</param>
        public FormZeirishiIkkatu(DataTable zeirishiList_, FormSearchBase searchForm_, FormMainBase.DataListColumnSet columnSet_)
        {
            Text = "税理士基本情報一括変更";
            ClientSize = new System.Drawing.Size(984, 663);
            zeirishiList = zeirishiList_;
            foreach (DataRow row in zeirishiList.Rows)
            {
                comboZeirishi.Items.Add(ZeirishiCaption(row));
            }
            // With an empty master nothing is selected, so SelectedZeirishi stays null and
            // SelectDatasProc returns false.
            if (comboZeirishi.Items.Count > 0) { comboZeirishi.SelectedIndex = 0; }
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32, Padding = new Padding(4) };
            panel.Controls.Add(new Label { Text = "変更後の税理士", AutoSize = true, Margin = new Padding(3, 7, 3, 3) });
            panel.Controls.Add(comboZeirishi);
            Controls.Add(panel);
            // Turns on the check column so several data can be picked.
            userControlDataList1.Check.IsUse = true;
            // The column set callback is optional and receives the list plus true.
            if (columnSet_ != null) { columnSet_(userControlDataList1, true); }
            // Captures searchForm_, so every request to show search uses the same form.
            SearchFormShow = delegate { SearchFormShowProc(searchForm_); };
        }

        /// <summary>選ばれた税理士（マスターの行）</summary>
        public DataRow SelectedZeirishi
        {
            get { return comboZeirishi.SelectedIndex < 0 ? null : zeirishiList.Rows[comboZeirishi.SelectedIndex]; }
        }

        /// <summary>一覧に出す名前：個人（区分 0）は税理士の氏名と事務所、法人は法人の名称</summary>
        private static string ZeirishiCaption(DataRow row_)
        {
            // An empty kind counts the same as "0", so a row without a kind is treated as an
            // individual.
            string kbn = Convert.ToString(row_["X_ZEIRISHIKBN"]);
            string name = kbn == "" || kbn == "0" ? Convert.ToString(row_["X_ZEIRISHINM"]) : Convert.ToString(row_["X_ZEIRISHIJIMUSYONM"]);
            string office = Convert.ToString(row_["X_ZEIRISHIJIMUSYONM"]);
            // Example: an individual named A with office B gives "A（B）". For a corporation, name
            // and office are both the office name, so only that name is shown.
            return office == "" || office == name ? name : name + "（" + office + "）";
        }

        /// <summary>
        /// Data selection succeeds only when a tax accountant is chosen in the combo box.
        /// </summary>
        protected override bool SelectDatasProc()
        {
            return SelectedZeirishi != null;
        }
    }
}
