/*
 * Shows the HT00571 table from the DataManager in a grid that is rebuilt on each DBReDraw call,
 * and opens PDF help when F1 is pressed.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
namespace Hand.Fendevio.Hojin32 {
    public class Table_HT0057 : FormMDIBase {
        private IContainer components;
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;
        /// <summary>
        /// D is assigned only after InitializeComponent, so the designer setup must not use D.
        /// </summary>
        public Table_HT0057(DataManager dataManager_) {
            InitializeComponent();
            D = dataManager_;
        }
        public override void DBReDraw() {
            // Passes the grid's design row count (10, set in InitializeComponent) before the rows
            // are read back.
            D.CreateInitDBRows("HT00571", rowList1.DesignRowCount);
            // An empty filter selects every row, sorted by VIEWIDX.
            rowList1.meisai.DataRows = D.T.Tables["HT00571"].Select("", "VIEWIDX");
        }
        protected override void OnKeyDown(KeyEventArgs e) {
            if (Keys.F1 == e.KeyCode) {
                ShowHelp.ShowPDFHelp(487);
                e.Handled = true;
            }
            // The base handler still runs after F1 is marked handled.
            base.OnKeyDown(e);
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_HT0057));
            rowList1 = new RowList();
            laTextBox1 = new laTextBox();
            laComboBox1 = new laComboBox();
            SuspendLayout();
            rowList1.AlternatingRowColor = Color.White;
            rowList1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            rowList1.BackColor = SystemColors.HotTrack;
            rowList1.ColumnCursorHeight = 0;
            rowList1.CurrentRowNum = 0;
            rowList1.DataRows = null;
            rowList1.DesignRowCount = 10;
            rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 128);
            rowList1.FooterHeight = 479;
            rowList1.FooterWidth = 1;
            rowList1.GridType = MeisaiType.VerticalGrid;
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells10"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells11"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells12"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells13"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells14"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells15"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells16"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells17"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells18"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells19"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells20"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells21"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells22"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells23"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells24"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells25"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells26"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells27"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells28"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells29"));
            rowList1.HeaderFixedCells.Add((FixedCell)resources.GetObject("rowList1.HeaderFixedCells30"));
            rowList1.HeaderHeight = 479;
            rowList1.HeaderWidth = 193;
            rowList1.Location = new Point(0, 0);
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells4"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells5"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells6"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells7"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells8"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells9"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells10"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells11"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells12"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells13"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells14"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells15"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells16"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells17"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells18"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells19"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells20"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells21"));
            rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells22"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells8"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells9"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells10"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells11"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells12"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells13"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells14"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells15"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells16"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells17"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells18"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells19"));
            rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells20"));
            rowList1.Name = "rowList1";
            rowList1.RowCursorWidth = 0;
            rowList1.ShowColumnCursor = false;
            rowList1.ShowRowCursor = false;
            rowList1.Size = new Size(681, 479);
            rowList1.TabIndex = 1;
            rowList1.Text = "rowList1";
            laTextBox1.Cell = null;
            laTextBox1.CurrentRecordNum = 0;
            laTextBox1.DataItem = null;
            laTextBox1.IsInput = false;
            laTextBox1.Location = new Point(465, 285);
            laTextBox1.Name = "laTextBox1";
            laTextBox1.Size = new Size(67, 20);
            laTextBox1.TabIndex = 2;
            laComboBox1.Cell = null;
            laComboBox1.CurrentRecordNum = 0;
            laComboBox1.DataItem = null;
            laComboBox1.FormattingEnabled = true;
            laComboBox1.IsInput = false;
            laComboBox1.IsNoChangeBeforeCalc = false;
            laComboBox1.Location = new Point(492, 183);
            laComboBox1.Name = "laComboBox1";
            laComboBox1.Size = new Size(121, 21);
            laComboBox1.TabIndex = 3;
            AutoScaleDimensions = new SizeF(7F, 13F);
            ClientSize = new Size(708, 513);
            Controls.Add(laComboBox1);
            Controls.Add(laTextBox1);
            Controls.Add(rowList1);
            DefaultFieldNo = "HT0057_D_1_C1";
            Name = "Table_HT0057";
            Controls.SetChildIndex(DummyScrollControl, 0);
            Controls.SetChildIndex(rowList1, 0);
            Controls.SetChildIndex(laTextBox1, 0);
            Controls.SetChildIndex(laComboBox1, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
