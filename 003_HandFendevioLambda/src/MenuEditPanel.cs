/*
 * Shows one KUBUN's rows of a shared menu DataSet as a checked list and edits those DataRows in
 * place. Checking writes VISIBLE, moving swaps SORT values, and IsChange records that an edit
 * happened. Each list item keeps its DataRow in Tag, which links the list and the data. The
 * isLoading flag stops ItemCheck from writing back while code fills or reorders the list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 帳票メニューの設定の一枚（法人税・地方税…の一グループ）：MainMenu のそのグループの帳票を SORT 順に並べ、
    /// チェック（VISIBLE）で使う帳票を選び、上へ・下へで並べ替える（SORT を入れ替える）。CANDEL が false の帳票は外せない。
    /// </summary>
    public class MenuEditPanel : UserControl
    {
        readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        readonly Button buttonUp = new Button { Text = "上へ", Width = 80, AutoSize = true };
        readonly Button buttonDown = new Button { Text = "下へ", Width = 80, AutoSize = true };
        /// <summary>
        /// True while code fills or rearranges items, so check events raised then are not treated
        /// as edits.
        /// </summary>
        bool isLoading;

        public MenuEditPanel()
        {
            listView.Columns.Add("帳票", 420);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 90, FlowDirection = FlowDirection.TopDown };
            buttons.Controls.AddRange(new Control[] { buttonUp, buttonDown });
            Controls.Add(listView);
            Controls.Add(buttons);
            listView.ItemCheck += ListView_ItemCheck;
            buttonUp.Click += delegate { Move(-1); };
            buttonDown.Click += delegate { Move(1); };
        }

        /// <summary>選択・並びを変えたか</summary>
        public bool IsChange { get; set; }

        public bool IsReadOnly
        {
            // Read-only state lives in the buttons' Enabled flags, and ItemCheck also consults it.
            get { return !buttonUp.Enabled; }
            set { buttonUp.Enabled = buttonDown.Enabled = !value; }
        }

        /// <summary>dataSet_ の MainMenu のうち、KUBUN が kubun_ の帳票を一覧にする</summary>
        public void MenuListLoad(DataSet dataSet_, string kubun_)
        {
            isLoading = true;
            listView.BeginUpdate();
            try
            {
                listView.Items.Clear();
                // Only rows of that KUBUN come back, sorted ascending by SORT, so list order
                // matches SORT.
                foreach (DataRow row in dataSet_.Tables["MainMenu"].Select("KUBUN = '" + kubun_ + "'", "SORT"))
                {
                    ListViewItem item = listView.Items.Add(row["MEI"].ToString());
                    // A null or non-bool VISIBLE shows as unchecked; isLoading keeps ItemCheck
                    // from writing this back.
                    item.Checked = row["VISIBLE"] is bool && (bool)row["VISIBLE"];
                    item.Tag = row;
                }
            }
            finally
            {
                listView.EndUpdate();
                isLoading = false;
            }
        }

        void ListView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (isLoading) { return; }
            DataRow row = (DataRow)listView.Items[e.Index].Tag;
            // Only an explicit false blocks unchecking; a null CANDEL counts as removable.
            bool canDelete = !(row["CANDEL"] is bool) || (bool)row["CANDEL"];
            if (IsReadOnly || (e.NewValue == CheckState.Unchecked && !canDelete))
            {
                // Putting the current state back into NewValue cancels the change for read-only
                // lists and fixed forms.
                e.NewValue = e.CurrentValue;
                return;
            }
            // The value is written straight into the shared row; nothing here saves it, and
            // IsChange tells the owner.
            row["VISIBLE"] = e.NewValue == CheckState.Checked;
            IsChange = true;
        }

        void Move(int step_)
        {
            if (listView.SelectedIndices.Count == 0) { return; }
            int index = listView.SelectedIndices[0];
            // Example: 上へ on item 0 gives -1, and 下へ on the last of 5 items gives 5; both stop at
            // the next check.
            int other = index + step_;
            if (other < 0 || other >= listView.Items.Count) { return; }
            ListViewItem item = listView.Items[index];
            ListViewItem otherItem = listView.Items[other];
            DataRow row = (DataRow)item.Tag;
            DataRow otherRow = (DataRow)otherItem.Tag;
            // Swapping keeps the same set of SORT numbers, so a later load sorted by SORT shows
            // the new order.
            object sort = row["SORT"];
            row["SORT"] = otherRow["SORT"];
            otherRow["SORT"] = sort;
            // isLoading is set around the reorder so any check events it raises are not treated as
            // edits.
            isLoading = true;
            listView.Items.RemoveAt(index);
            listView.Items.Insert(other, item);
            isLoading = false;
            // The moved item is reselected so repeated clicks keep moving the same entry.
            item.Selected = true;
            IsChange = true;
        }
    }
}
