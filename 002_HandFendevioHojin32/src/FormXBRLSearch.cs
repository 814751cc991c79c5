/*
 * A dialog that picks which electronic-filing item a financial-statement account maps to. It lists
 * two fixed choices, then the amount rows of the statement table, and hides elements already used
 * by other rows. The list is filtered by the search text and rebuilt on every edit. The dialog
 * preselects the current ConvertKamoku and ConvertLabelName pair, and OK copies the selected row
 * back into them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 電子申告変換科目の検索：財務諸表（CyohyoLabelName）の科目から、勘定科目（KamokuLabelName）に割り当てる科目を選ぶ。
    /// 「未設定」「インポート対象外」も選べる。他の行で割り当て済みの科目（要素名）は出さない。
    /// OK で ConvertKamoku（科目名）と ConvertLabelName（要素名）が選んだものになる。
    /// </summary>
    public class FormXBRLSearch : FormBase
    {
        private DataManager dataManager;
        private List<string> matchingLabelNameList;

        private Label labelTarget;
        private Label labelSearch;
        private TextBox textBoxSearch;
        private DataGridView gridKamoku;
        private Button buttonOK;
        private Button buttonCancel;

        /// <summary>財務諸表（貸借対照表・損益計算書・製造原価報告書）</summary>
        public string CyohyoLabelName { get; set; } = "";

        /// <summary>割り当てる勘定科目</summary>
        public string KamokuLabelName { get; set; } = "";

        /// <summary>電子申告変換科目（科目名、未設定、インポート対象外）</summary>
        public string ConvertKamoku { get; set; } = "";

        /// <summary>電子申告変換科目の要素名（未設定・インポート対象外は空）</summary>
        public string ConvertLabelName { get; set; } = "";

        /// <param name="dataManager_">データ管理クラス</param>
        /// <param name="matchingLabelNameList_">他の行で割り当て済みの要素名</param>
        /// <param name="isMatchingList_">勘定科目マッチング一覧から開くとき true（インポート結果からは false）</param>
        public FormXBRLSearch(DataManager dataManager_, List<string> matchingLabelNameList_, bool isMatchingList_)
        {
            InitializeComponent();
            dataManager = dataManager_;
            matchingLabelNameList = matchingLabelNameList_;
            // The flag changes only the window title.
            Text = isMatchingList_ ? "勘定科目マッチング一覧の設定" : "電子申告変換科目の設定";
        }

        private void FormXBRLSearch_Load(object sender, EventArgs e)
        {
            labelTarget.Text = CyohyoLabelName + "　" + KamokuLabelName;
            textBoxSearch.Text = "";
            // Called directly because clearing an already empty box does not raise TextChanged.
            ShowList();
        }

        /// <summary>
        /// 科目の一覧：未設定・インポート対象外、続いて金額を入れられる科目のうち、検索文字を含み割り当て済みでないもの
        /// </summary>
        private void ShowList()
        {
            gridKamoku.Rows.Clear();
            // The two fixed rows are always listed and have an empty element name.
            gridKamoku.Rows.Add(XBRLManager.NotSet, "");
            gridKamoku.Rows.Add(XBRLManager.NotImport, "");
            string tableName = XBRLManager.TableName(CyohyoLabelName);
            // If there is no table name, or D.T has no table by that name, only the two fixed rows
            // are shown.
            DataTable table = tableName == "" ? null : dataManager.T.Tables[tableName];
            if (table != null)
            {
                string search = textBoxSearch.Text.Trim();
                // Rows are sorted by VIEWIDX so the list follows the statement's display order.
                foreach (DataRow row in table.Select("", "VIEWIDX"))
                {
                    string label = row["LabelValue"].ToString().Trim();
                    string element = row["ElementName"].ToString();
                    // Example: with the search text "売上", a non-assigned amount row labelled "売上高"
                    // is kept, while a row whose element appears in matchingLabelNameList is
                    // dropped even if it matches. A blank search keeps all amount rows.
                    if (XBRLManager.IsAmountRow(row) && !matchingLabelNameList.Contains(element)
                        && (search == "" || label.Contains(search)))
                    {
                        gridKamoku.Rows.Add(label, element);
                    }
                }
            }
            foreach (DataGridViewRow row in gridKamoku.Rows)
            {
                // The row is reselected only when both the name and the element match exactly; if
                // nothing matches, the grid keeps its default selection.
                if (Convert.ToString(row.Cells[0].Value) == ConvertKamoku && Convert.ToString(row.Cells[1].Value) == ConvertLabelName)
                {
                    gridKamoku.CurrentCell = row.Cells[0];
                    break;
                }
            }
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            ShowList();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With no current row, DialogResult None keeps the dialog open.
            if (gridKamoku.CurrentRow == null)
            {
                DialogResult = DialogResult.None;
                return;
            }
            ConvertKamoku = Convert.ToString(gridKamoku.CurrentRow.Cells[0].Value);
            ConvertLabelName = Convert.ToString(gridKamoku.CurrentRow.Cells[1].Value);
            DialogResult = DialogResult.OK;
        }

        private void gridKamoku_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Header double-clicks (RowIndex -1) are ignored; a row double-click acts exactly
                // like OK and closes the dialog.
                buttonOK_Click(sender, e);
            }
        }

        /// <summary>
        /// The grid is read-only, selects single full rows and allows no added rows. OK has no
        /// DialogResult of its own, so its handler decides whether to close; Cancel closes with
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTarget = new Label();
            this.labelSearch = new Label();
            this.textBoxSearch = new TextBox();
            this.gridKamoku = new DataGridView();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridKamoku)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTarget
            // 
            this.labelTarget.Location = new System.Drawing.Point(12, 10);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(540, 24);
            // 
            // labelSearch / textBoxSearch
            // 
            this.labelSearch.AutoSize = true;
            this.labelSearch.Location = new System.Drawing.Point(12, 44);
            this.labelSearch.Text = "検索";
            this.textBoxSearch.Location = new System.Drawing.Point(60, 40);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(300, 26);
            this.textBoxSearch.TabIndex = 0;
            this.textBoxSearch.TextChanged += new EventHandler(this.textBoxSearch_TextChanged);
            // 
            // gridKamoku
            // 
            this.gridKamoku.AllowUserToAddRows = false;
            this.gridKamoku.AllowUserToDeleteRows = false;
            this.gridKamoku.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridKamoku.Columns.Add("LabelValue", "電子申告変換科目");
            this.gridKamoku.Columns.Add("ElementName", "要素名");
            this.gridKamoku.Columns[0].Width = 300;
            this.gridKamoku.Columns[1].Width = 200;
            this.gridKamoku.Location = new System.Drawing.Point(12, 76);
            this.gridKamoku.MultiSelect = false;
            this.gridKamoku.Name = "gridKamoku";
            this.gridKamoku.ReadOnly = true;
            this.gridKamoku.RowHeadersVisible = false;
            this.gridKamoku.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gridKamoku.Size = new System.Drawing.Size(540, 330);
            this.gridKamoku.TabIndex = 1;
            this.gridKamoku.CellDoubleClick += new DataGridViewCellEventHandler(this.gridKamoku_CellDoubleClick);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOK.Location = new System.Drawing.Point(340, 416);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(100, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(452, 416);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            // 
            // FormXBRLSearch
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(564, 458);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.labelSearch);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.gridKamoku);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.Name = "FormXBRLSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FormXBRLSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridKamoku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
