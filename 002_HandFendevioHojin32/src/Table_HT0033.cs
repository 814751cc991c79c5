/*
 * A form that shows a fixed-layout grid whose cells are loaded from embedded resources at
 * construction; DBReDraw then fills that grid with every row of table HT00331 held by the data
 * manager.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 源泉所得税の免除の必要に関する届出書 明細書
    /// </summary>
    public class Table_HT0033 : FormMDIBase
    {
        private IContainer components;
        private RowList rowList2;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_HT0033()
        {
            InitializeComponent();
        }

        #region プロパティ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">mdbを保持しているデータマネージャー</param>
        public Table_HT0033(DataManager dataManager_)
        {
            InitializeComponent();

            // DBReDraw reads D, so use this constructor before redrawing.
            this.D = dataManager_;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// テーブルを作成して入力行を配置します。
        /// </summary>
        public override void DBReDraw()
        {
            // The row count comes from DesignRowCount, set to 10 in InitializeComponent.
            D.CreateInitDBRows("HT00331", this.rowList2.DesignRowCount);
            // An empty filter selects all rows, sorted ascending by VIEWIDX.
            this.rowList2.meisai.DataRows = D.T.Tables["HT00331"].Select("", "VIEWIDX");
        }

        #endregion

        private void Table_HT0033_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(517);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Index 0 returns the key unchanged; index 2 gives "rowList2.MeisaiCells2". This matches
        /// how the grid-building loops below name successive resources.
        /// </summary>
        private static string ResourceKey(string baseKey, int index)
        {
            return index == 0 ? baseKey : baseKey + index;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_HT0033));
            this.rowList2 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.SuspendLayout();
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = Color.White;
            this.rowList2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rowList2.BackColor = SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 10;
            this.rowList2.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 578;
            this.rowList2.FooterWidth = 1;
            this.rowList2.GridType = MeisaiType.Fixed;
            for (int i = 0; i < 42; i++)
            {
                this.rowList2.HeaderFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList2.HeaderFixedCells", i)));
            }
            this.rowList2.HeaderHeight = 578;
            this.rowList2.HeaderWidth = 201;
            this.rowList2.Location = new Point(0, 0);
            for (int i = 0; i < 30; i++)
            {
                this.rowList2.MeisaiCells.Add((Cell)resources.GetObject(ResourceKey("rowList2.MeisaiCells", i)));
            }
            for (int i = 0; i < 28; i++)
            {
                this.rowList2.MeisaiFixedCells.Add((FixedCell)resources.GetObject(ResourceKey("rowList2.MeisaiFixedCells", i)));
            }
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new Size(528, 578);
            this.rowList2.TabIndex = 1;
            this.rowList2.Text = "rowList2";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(224, 167);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(100, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(212, 220);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // Table_HT0033
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.ClientSize = new Size(553, 589);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList2);
            this.Name = "Table_HT0033";
            this.KeyDown += new KeyEventHandler(this.Table_HT0033_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
