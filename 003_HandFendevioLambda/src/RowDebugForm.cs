/*
 * Shows a debug window with one ListView line per column of the row that the MDI form reports as
 * active. The list is filled once in the constructor, so later edits to the row do not appear.
 */
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>デバッグ：帳票の今の行（明細の行）の列と値の一覧</summary>
    public class RowDebugForm : Form
    {
        public RowDebugForm(FormMDIBase mdi_)
        {
            Text = "RowDataMonitor - " + mdi_.Name;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 520);
            ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            list.Columns.Add("列", 160);
            list.Columns.Add("値", 280);
            DataRow row = mdi_.GetActiveRow();
            // With no active row the window opens with an empty list.
            if (row != null)
            {
                foreach (DataColumn column in row.Table.Columns)
                {
                    list.Items.Add(column.ColumnName).SubItems.Add(row[column].ToString());
                }
            }
            Controls.Add(list);
        }
    }
}
