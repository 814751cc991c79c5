/*
 * Second import page. ShowInitialPanel rebuilds the preview grid and the three column pickers from
 * the manager's records, then shows its current start row and columns. CheckInputData writes the
 * choices back to the manager and asks it for form names to confirm there is data. A picker's
 * index equals the zero-based column number, so selections map directly onto CyohyoColumn,
 * KamokuColumn and KingakuColumn.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 財務諸表インポート 2 ページ目：ファイルの内容を見て、データ開始行と、帳票名・勘定科目・金額の列を指定する
    /// </summary>
    public class UserControlXBRL2 : UserControl, IUserControlXBRL
    {
        /// <summary>内容の確認に表示する行数</summary>
        private const int PreviewRows = 200;

        private DataGridView gridPreview;
        private Label labelStartRow;
        private NumericUpDown numericStartRow;
        private Label labelCyohyo;
        private ComboBox comboBoxCyohyo;
        private Label labelKamoku;
        private ComboBox comboBoxKamoku;
        private Label labelKingaku;
        private ComboBox comboBoxKingaku;
        private Panel panelSetting;

        public UserControlXBRL2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初期表示：ファイルの内容と、マネージャの開始行・列
        /// </summary>
        public void ShowInitialPanel(XBRLManager XBRL_)
        {
            // Everything is cleared first, so revisiting the page after choosing another file
            // shows no columns or rows from the old one.
            gridPreview.Rows.Clear();
            gridPreview.Columns.Clear();
            comboBoxCyohyo.Items.Clear();
            comboBoxKamoku.Items.Clear();
            comboBoxKingaku.Items.Clear();
            for (int c = 0; c < XBRL_.ColumnCount; c++)
            {
                // Column c is shown as c+1. Example: c = 0 becomes grid column C0 and item 0 in
                // each picker, both labelled as the first column.
                string name = (c + 1).ToString() + "列目";
                gridPreview.Columns.Add("C" + c, name);
                comboBoxCyohyo.Items.Add(name);
                comboBoxKamoku.Items.Add(name);
                comboBoxKingaku.Items.Add(name);
            }
            // Only the first PreviewRows records are shown, but the start row range below uses the
            // full record count.
            for (int r = 0; r < XBRL_.Records.Count && r < PreviewRows; r++)
            {
                int index = gridPreview.Rows.Add(XBRL_.Records[r]);
                // The header shows the 1-based record number, matching the numbering of the start
                // row control.
                gridPreview.Rows[index].HeaderCell.Value = (r + 1).ToString();
            }
            numericStartRow.Minimum = 1;
            // Max(1, …) keeps Maximum at least equal to Minimum when there are no records.
            numericStartRow.Maximum = Math.Max(1, XBRL_.Records.Count);
            // The value is clamped into 1..Maximum, because setting a NumericUpDown value outside
            // its range throws. Example: StartRow 0 becomes 1, and StartRow 500 with 120 records
            // becomes 120.
            numericStartRow.Value = Math.Min(Math.Max(1, XBRL_.StartRow), numericStartRow.Maximum);
            SelectColumn(comboBoxCyohyo, XBRL_.CyohyoColumn);
            SelectColumn(comboBoxKamoku, XBRL_.KamokuColumn);
            SelectColumn(comboBoxKingaku, XBRL_.KingakuColumn);
        }

        private static void SelectColumn(ComboBox comboBox_, int column_)
        {
            // A stored column outside the item list, such as -1 or one beyond this file's width,
            // clears the selection, so CheckInputData rejects the page until the user picks a
            // column.
            comboBox_.SelectedIndex = (column_ >= 0 && column_ < comboBox_.Items.Count) ? column_ : -1;
        }

        /// <summary>
        /// 入力チェック：3 つの列が別々に選ばれていて、開始行から後に帳票名があればマネージャに渡す
        /// </summary>
        public bool CheckInputData(XBRLManager xbrlManager_)
        {
            int cyohyo = comboBoxCyohyo.SelectedIndex;
            int kamoku = comboBoxKamoku.SelectedIndex;
            int kingaku = comboBoxKingaku.SelectedIndex;
            // Rejects any picker left unselected (index -1) and any two pickers on the same
            // column. Example: indexes 0, 1, 1 fail because account and amount share the second
            // column.
            if (cyohyo < 0 || kamoku < 0 || kingaku < 0 || cyohyo == kamoku || cyohyo == kingaku || kamoku == kingaku)
            {
                MessageManager.SimpleMessageShow("財務諸表インポート", "インポート項目の設定が正しくありません",
                    "帳票名・勘定科目・金額には、それぞれ別の列を指定してください。", "", MessageIconType.Information);
                return false;
            }
            // These values are written before the check below, so they stay in the manager even
            // when that check fails.
            xbrlManager_.StartRow = (int)numericStartRow.Value;
            xbrlManager_.CyohyoColumn = cyohyo;
            xbrlManager_.KamokuColumn = kamoku;
            xbrlManager_.KingakuColumn = kingaku;
            // GetCyohyoNames is called after the assignments above so that it uses the start row
            // and form-name column just set.
            if (xbrlManager_.GetCyohyoNames().Count == 0)
            {
                MessageManager.SimpleMessageShow("財務諸表インポート", "インポートするデータがありません",
                    "データ開始行より後に、帳票名の入った行がありません。", "", MessageIconType.Information);
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.gridPreview = new DataGridView();
            this.panelSetting = new Panel();
            this.labelStartRow = new Label();
            this.numericStartRow = new NumericUpDown();
            this.labelCyohyo = new Label();
            this.comboBoxCyohyo = new ComboBox();
            this.labelKamoku = new Label();
            this.comboBoxKamoku = new ComboBox();
            this.labelKingaku = new Label();
            this.comboBoxKingaku = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStartRow)).BeginInit();
            this.panelSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPreview
            // 
            this.gridPreview.AllowUserToAddRows = false;
            this.gridPreview.AllowUserToDeleteRows = false;
            this.gridPreview.ReadOnly = true;
            this.gridPreview.RowHeadersWidth = 60;
            this.gridPreview.Dock = DockStyle.Fill;
            this.gridPreview.Name = "gridPreview";
            this.gridPreview.TabIndex = 1;
            // 
            // panelSetting
            // 
            this.panelSetting.Controls.Add(this.labelStartRow);
            this.panelSetting.Controls.Add(this.numericStartRow);
            this.panelSetting.Controls.Add(this.labelCyohyo);
            this.panelSetting.Controls.Add(this.comboBoxCyohyo);
            this.panelSetting.Controls.Add(this.labelKamoku);
            this.panelSetting.Controls.Add(this.comboBoxKamoku);
            this.panelSetting.Controls.Add(this.labelKingaku);
            this.panelSetting.Controls.Add(this.comboBoxKingaku);
            this.panelSetting.Dock = DockStyle.Top;
            this.panelSetting.Name = "panelSetting";
            this.panelSetting.Size = new System.Drawing.Size(760, 70);
            this.panelSetting.TabIndex = 0;
            // 
            // labelStartRow / numericStartRow
            // 
            this.labelStartRow.AutoSize = true;
            this.labelStartRow.Location = new System.Drawing.Point(10, 8);
            this.labelStartRow.Text = "データ開始行";
            this.numericStartRow.Location = new System.Drawing.Point(10, 32);
            this.numericStartRow.Name = "numericStartRow";
            this.numericStartRow.Size = new System.Drawing.Size(100, 26);
            this.numericStartRow.TabIndex = 0;
            // 
            // labelCyohyo / comboBoxCyohyo
            // 
            this.labelCyohyo.AutoSize = true;
            this.labelCyohyo.Location = new System.Drawing.Point(140, 8);
            this.labelCyohyo.Text = "帳票名";
            this.comboBoxCyohyo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCyohyo.Location = new System.Drawing.Point(140, 32);
            this.comboBoxCyohyo.Name = "comboBoxCyohyo";
            this.comboBoxCyohyo.Size = new System.Drawing.Size(120, 26);
            this.comboBoxCyohyo.TabIndex = 1;
            // 
            // labelKamoku / comboBoxKamoku
            // 
            this.labelKamoku.AutoSize = true;
            this.labelKamoku.Location = new System.Drawing.Point(280, 8);
            this.labelKamoku.Text = "勘定科目";
            this.comboBoxKamoku.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxKamoku.Location = new System.Drawing.Point(280, 32);
            this.comboBoxKamoku.Name = "comboBoxKamoku";
            this.comboBoxKamoku.Size = new System.Drawing.Size(120, 26);
            this.comboBoxKamoku.TabIndex = 2;
            // 
            // labelKingaku / comboBoxKingaku
            // 
            this.labelKingaku.AutoSize = true;
            this.labelKingaku.Location = new System.Drawing.Point(420, 8);
            this.labelKingaku.Text = "金額";
            this.comboBoxKingaku.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxKingaku.Location = new System.Drawing.Point(420, 32);
            this.comboBoxKingaku.Name = "comboBoxKingaku";
            this.comboBoxKingaku.Size = new System.Drawing.Size(120, 26);
            this.comboBoxKingaku.TabIndex = 3;
            // 
            // UserControlXBRL2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.gridPreview);
            this.Controls.Add(this.panelSetting);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlXBRL2";
            this.Size = new System.Drawing.Size(760, 380);
            ((System.ComponentModel.ISupportInitialize)(this.gridPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStartRow)).EndInit();
            this.panelSetting.ResumeLayout(false);
            this.panelSetting.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
