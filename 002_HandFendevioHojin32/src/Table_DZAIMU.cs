/*
 * Shows imported financial statement tables as one tab per sheet, each tab holding a grid with a
 * read-only label column and editable current and previous value columns. Each grid is named after
 * its table, so DBReDraw can bind every grid to the same-named table in D.T, sorted by VIEWIDX.
 * Inline edits, and values entered through the date and share-count dialogs, both mark D as
 * modified. The tabs are built in code after InitializeComponent, so every constructor must call
 * InitializeSheets before ViewIdx or DBReDraw are used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// DZAIMU（財務諸表）の画面：取り込んだ財務諸表（XBRL のテーブル）を面ごとに表で示し、
    /// 当期・前期の値を入力させる。面の番号（ViewIdx）は印刷がどの表を出すかを決める
    /// （0 貸借対照表、1 損益計算書、2 製造原価報告書、3 株主資本等変動計算書、ほかは注記表：PrintHojin.Preview）。
    /// </summary>
    public partial class Table_DZAIMU : FormMDIBase
    {
        /// <summary>面の見出しとテーブル（PrintDZAIMU の表の名前の順）</summary>
        private static readonly string[,] Sheets = {
            { "貸借対照表", "XBRLBS" },
            { "損益計算書", "XBRLPL" },
            { "製造原価報告書", "XBRLSC" },
            { "株主資本等変動計算書", "XBRLSE" },
            { "注記表", "XBRLNT" },
        };

        /// <summary>
        /// Built by InitializeSheets rather than the designer; ViewIdx and DBReDraw use it, so it
        /// is null until that method runs.
        /// </summary>
        private TabControl tabControl1;

        public Table_DZAIMU()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it measures the designer's Row controls to
            // place the tabs below them.
            InitializeSheets();
        }

        public Table_DZAIMU(DataManager dataManager_)
        {
            InitializeComponent();
            InitializeSheets();
            this.D = dataManager_;
        }

        /// <summary>選ばれている面の番号</summary>
        public int ViewIdx
        {
            // The tab index follows the order of Sheets, so 0 is the balance sheet and 4 is the
            // notes table.
            get { return this.tabControl1.SelectedIndex; }
            set { this.tabControl1.SelectedIndex = value; }
        }

        /// <summary>面ごとの表（項目名・当期・前期）を作る</summary>
        private void InitializeSheets()
        {
            // Top is the lowest Row bottom plus an 8-pixel gap, or 0 with no Row; for example,
            // rows ending at 40 and 72 give 80.
            int top = 0;
            foreach (Control c in this.Controls)
            {
                if (c is Hand.Fendevio.Lambda.Controls.Row)
                {
                    top = Math.Max(top, c.Bottom + 8);
                }
            }
            this.tabControl1 = new TabControl();
            this.tabControl1.Location = new System.Drawing.Point(0, top);
            // The height is the client height left below top, but never under 200, so it can run
            // past the client area.
            this.tabControl1.Size = new System.Drawing.Size(this.ClientSize.Width, Math.Max(200, this.ClientSize.Height - top));
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Name = "tabControl1";
            for (int i = 0; i < Sheets.GetLength(0); i++)
            {
                TabPage page = new TabPage(Sheets[i, 0]);
                DataGridView grid = new DataGridView();
                // DBReDraw looks the table up by this name, and Grid_EditingControlShowing tests
                // it for XBRLNT.
                grid.Name = Sheets[i, 1];
                grid.Dock = DockStyle.Fill;
                // Only the three columns below show, bound through DataPropertyName to the
                // LabelValue, Value and PrevValue columns of the table.
                grid.AutoGenerateColumns = false;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.RowHeadersVisible = false;
                grid.Columns.Add(Column("LabelValue", "項目", 320, true));
                grid.Columns.Add(Column("Value", "当期", 160, false));
                grid.Columns.Add(Column("PrevValue", "前期", 160, false));
                grid.CellBeginEdit += Grid_CellBeginEdit;
                grid.CellEndEdit += Grid_CellEndEdit;
                grid.EditingControlShowing += Grid_EditingControlShowing;
                page.Controls.Add(grid);
                this.tabControl1.TabPages.Add(page);
            }
            this.Controls.Add(this.tabControl1);
        }

        private static DataGridViewTextBoxColumn Column(string name_, string text_, int width_, bool readOnly_)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name_;
            column.DataPropertyName = name_;
            column.HeaderText = text_;
            column.Width = width_;
            column.ReadOnly = readOnly_;
            // Sorting is disabled so rows stay in VIEWIDX order.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            return column;
        }

        /// <summary>
        /// データの再表示：各面の表を返却データのテーブルに VIEWIDX の順で結ぶ（テーブルのないデータでは空）
        /// </summary>
        public override void DBReDraw()
        {
            foreach (TabPage page in this.tabControl1.TabPages)
            {
                DataGridView grid = (DataGridView)page.Controls[0];
                // Without D, or without a table of the grid's name, the DataSource is null and the
                // grid is empty.
                DataTable table = (D != null && D.T.Tables.Contains(grid.Name)) ? D.T.Tables[grid.Name] : null;
                grid.DataSource = table == null ? null : new DataView(table, "", "VIEWIDX", DataViewRowState.CurrentRows);
                // Everything becomes read-only when there is no D or D.IsReadOnly is set.
                grid.ReadOnly = D == null || D.IsReadOnly;
            }
        }

        /// <summary>
        /// 日付（dateItemType）・株数（sharesItemType）の値はその入力ダイアログで入れる
        /// </summary>
        private void Grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            DataRowView row = grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Rows without a DataType column, or not bound to a DataRowView, are edited in place
            // as plain text.
            if (row == null || !row.Row.Table.Columns.Contains("DataType"))
            {
                return;
            }
            string column = grid.Columns[e.ColumnIndex].DataPropertyName;
            switch (row["DataType"].ToString())
            {
                case "dateItemType":
                    // The inline edit is cancelled, and the dialog is posted with BeginInvoke so
                    // it opens after this event returns.
                    e.Cancel = true;
                    this.BeginInvoke(new Action(() => EditDate(row, column)));
                    break;
                case "sharesItemType":
                    e.Cancel = true;
                    this.BeginInvoke(new Action(() => EditShares(row, column)));
                    break;
            }
        }

        private void EditDate(DataRowView row_, string column_)
        {
            using (Dialog_DZAIMUDate dialog = new Dialog_DZAIMUDate())
            {
                // The dialog starts from the cell's current text, and the value is written back
                // only on OK, so Cancel leaves the row and Modified untouched.
                dialog.Notation = row_[column_].ToString();
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SetValue(row_, column_, dialog.Notation);
                }
            }
        }

        private void EditShares(DataRowView row_, string column_)
        {
            using (Dialog_DZAIMUShares dialog = new Dialog_DZAIMUShares())
            {
                dialog.Notation = row_[column_].ToString();
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SetValue(row_, column_, dialog.Notation);
                }
            }
        }

        private void SetValue(DataRowView row_, string column_, string value_)
        {
            // Writes the underlying DataRow directly, because the cancelled inline edit did not
            // change the cell.
            row_.Row[column_] = value_;
            D.Modified = true;
        }

        /// <summary>
        /// 注記表の文は複数行（Shift+Enter で改行）
        /// </summary>
        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox box = e.Control as TextBox;
            if (box != null)
            {
                // Set on each edit, so only the XBRLNT grid gets a multi-line box.
                box.Multiline = ((DataGridView)sender).Name == "XBRLNT";
            }
        }

        private void Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Any ended edit marks D modified, even when the value did not change.
            D.Modified = true;
        }
    }
}
