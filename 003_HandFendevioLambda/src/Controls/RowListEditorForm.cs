/*
 * Builds a dialog in code: a PropertyGrid filling the form and a bottom panel with OK and キャンセル,
 * whose DialogResult values close the form when clicked. Setting Row hands the object to the grid
 * for editing and builds the title from RowList, so assign RowList before Row or the title leaves
 * out the name.
 */
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// デザイナーで明細表（RowList）の一段（見出し・明細・合計のどれか、Row）を編集するダイアログ：
    /// その段のプロパティを並べ、OK で閉じる（RowListEditor が変更をデザイナーに知らせる）。
    /// </summary>
    public class RowListEditorForm : Form
    {
        readonly PropertyGrid propertyGrid = new PropertyGrid { Dock = DockStyle.Fill };
        Row row;

        public RowListEditorForm()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            // With right-to-left flow, cancel, added first, sits at the right edge and OK to its
            // left.
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(propertyGrid);
            Controls.Add(buttons);
            // These map the Enter and Esc keys to the OK and cancel buttons.
            AcceptButton = ok;
            CancelButton = cancel;
            Text = "RowListEditor";
            ClientSize = new System.Drawing.Size(420, 520);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>編集する段を持つ明細表</summary>
        public RowList RowList { get; set; }

        /// <summary>編集する段</summary>
        public Row Row
        {
            get { return row; }
            set
            {
                row = value;
                propertyGrid.SelectedObject = value;
                Text = "RowListEditor - " + (RowList == null ? "" : RowList.Name);
            }
        }
    }
}
