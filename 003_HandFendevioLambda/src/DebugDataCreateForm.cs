/*
 * A small fixed dialog asks for a row count from 1 to 999, defaulting to 10. Pressing the button
 * goes through every table in the data manager's set. For each table that has a VIEWIDX column, it
 * asks the manager to create that many initial rows.
 */
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>デバッグ：明細の表（VIEWIDX のある表）に、指定の数まで空の行を作る</summary>
    public class DebugDataCreateForm : Form
    {
        public DebugDataCreateForm(DataManager dataManager_)
        {
            Text = "ＤＢデータ作成";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            NumericUpDown count = new NumericUpDown { Minimum = 1, Maximum = 999, Value = 10 };
            // Because of its DialogResult, this button also closes the dialog with OK when
            // pressed.
            Button ok = new Button { Text = "作成", DialogResult = DialogResult.OK, AutoSize = true };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            panel.Controls.AddRange(new Control[] { new Label { Text = "行数", AutoSize = true }, count, ok });
            Controls.Add(panel);
            ClientSize = new System.Drawing.Size(300, 60);
            AcceptButton = ok;
            ok.Click += delegate
            {
                foreach (DataTable table in dataManager_.T.Tables)
                {
                    // Tables without VIEWIDX are skipped, so only the detail tables get rows.
                    if (table.Columns.Contains("VIEWIDX"))
                    {
                        dataManager_.CreateInitDBRows(table.TableName, (int)count.Value);
                    }
                }
            };
        }
    }
}
