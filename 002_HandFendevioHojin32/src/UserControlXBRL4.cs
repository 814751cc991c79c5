using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 財務諸表インポート 3 ページ目：ファイルの帳票名に電子申告の財務諸表を割り当て、インポートを実行する
    /// </summary>
    public class UserControlXBRL4 : UserControl, IUserControlXBRL
    {
        private DataManager dataManager;

        private Label labelExplain;
        private DataGridView gridCyohyo;
        private DataGridViewTextBoxColumn columnName;
        private DataGridViewComboBoxColumn columnCyohyo;

        public UserControlXBRL4(DataManager dataManager_)
        {
            InitializeComponent();
            dataManager = dataManager_;
            columnCyohyo.Items.AddRange(new object[] { XBRLManager.BS, XBRLManager.PL, XBRLManager.SC, XBRLManager.NotImport });
        }

        /// <summary>
        /// 初期表示：開始行から後の帳票名ごとに、前の割り当て（無ければ名前から推した財務諸表）
        /// </summary>
        public void ShowInitialPanel(XBRLManager XBRL_)
        {
            gridCyohyo.Rows.Clear();
            foreach (string name in XBRL_.GetCyohyoNames())
            {
                string cyohyo;
                if (!XBRL_.CyohyoAssign.TryGetValue(name, out cyohyo))
                {
                    cyohyo = XBRLManager.GuessCyohyo(name);
                }
                gridCyohyo.Rows.Add(name, cyohyo);
            }
        }

        public void SetFirstFocus()
        {
            gridCyohyo.Focus();
            if (gridCyohyo.Rows.Count > 0)
            {
                gridCyohyo.CurrentCell = gridCyohyo.Rows[0].Cells[1];
            }
        }

        /// <summary>
        /// 入力チェック：割り当てをマネージャに渡してインポートする（どの帳票名も対象外なら戻る）
        /// </summary>
        public bool CheckInputData(XBRLManager xbrlManager_)
        {
            gridCyohyo.EndEdit();
            xbrlManager_.CyohyoAssign.Clear();
            bool hasTarget = false;
            foreach (DataGridViewRow row in gridCyohyo.Rows)
            {
                string cyohyo = Convert.ToString(row.Cells[1].Value);
                xbrlManager_.CyohyoAssign[Convert.ToString(row.Cells[0].Value)] = cyohyo;
                hasTarget |= XBRLManager.TableName(cyohyo) != string.Empty;
            }
            if (!hasTarget)
            {
                MessageManager.SimpleMessageShow("財務諸表インポート", "インポートする財務諸表がありません",
                    "帳票名に貸借対照表・損益計算書・製造原価報告書のいずれかを割り当ててください。", "", MessageIconType.Information);
                return false;
            }
            xbrlManager_.Import(dataManager);
            return true;
        }

        private void InitializeComponent()
        {
            this.labelExplain = new Label();
            this.gridCyohyo = new DataGridView();
            this.columnName = new DataGridViewTextBoxColumn();
            this.columnCyohyo = new DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridCyohyo)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExplain
            // 
            this.labelExplain.Dock = DockStyle.Top;
            this.labelExplain.Name = "labelExplain";
            this.labelExplain.Size = new System.Drawing.Size(760, 40);
            this.labelExplain.Text = "ファイルの帳票名ごとに、インポート先の財務諸表を選択してください。";
            // 
            // columnName
            // 
            this.columnName.HeaderText = "帳票名";
            this.columnName.Name = "columnName";
            this.columnName.ReadOnly = true;
            this.columnName.Width = 300;
            // 
            // columnCyohyo
            // 
            this.columnCyohyo.HeaderText = "財務諸表";
            this.columnCyohyo.Name = "columnCyohyo";
            this.columnCyohyo.Width = 250;
            // 
            // gridCyohyo
            // 
            this.gridCyohyo.AllowUserToAddRows = false;
            this.gridCyohyo.AllowUserToDeleteRows = false;
            this.gridCyohyo.Columns.AddRange(new DataGridViewColumn[] { this.columnName, this.columnCyohyo });
            this.gridCyohyo.Dock = DockStyle.Fill;
            this.gridCyohyo.Name = "gridCyohyo";
            this.gridCyohyo.RowHeadersVisible = false;
            this.gridCyohyo.TabIndex = 0;
            // 
            // UserControlXBRL4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.gridCyohyo);
            this.Controls.Add(this.labelExplain);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlXBRL4";
            this.Size = new System.Drawing.Size(760, 380);
            ((System.ComponentModel.ISupportInitialize)(this.gridCyohyo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
