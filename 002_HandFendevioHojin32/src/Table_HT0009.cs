/*
 * An MDI form lays out a row grid, a text box and a combo box over a data table named HT00091. The
 * constructor builds the controls before storing the data manager, and DBReDraw later fills the
 * grid's detail rows from that manager. Pressing F1 opens a help page.
 */
namespace Hand.Fendevio.Hojin32
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Table_HT0009 : FormMDIBase
    {
        private IContainer components;
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;

        public Table_HT0009(DataManager dataManager_)
        {
            this.InitializeComponent();
            base.D = dataManager_;
        }

        public override void DBReDraw()
        {
            base.D.CreateInitDBRows("HT00091", this.rowList1.DesignRowCount);
            // An empty filter string makes DataTable.Select return every row of HT00091, sorted by
            // VIEWIDX.
            this.rowList1.meisai.DataRows = base.D.T.Tables["HT00091"].Select("", "VIEWIDX");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_HT0009));
            this.rowList1 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            base.SuspendLayout();
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.rowList1.FooterHeight = 0x1b6;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = MeisaiType.Header;
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells4"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells5"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells6"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells7"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells8"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells9"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells10"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells11"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells12"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells13"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells14"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells15"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells16"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells17"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells18"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells19"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells20"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells21"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells22"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells23"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells24"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells25"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells26"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells27"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells28"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells29"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) resources.GetObject("rowList1.HeaderFixedCells30"));
            this.rowList1.HeaderHeight = 0x1b6;
            this.rowList1.HeaderWidth = 0xe1;
            this.rowList1.Location = new Point(0, 0);
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells10"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells11"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells12"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells13"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells14"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells15"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells16"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells17"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells18"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells19"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells20"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells21"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells22"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells23"));
            this.rowList1.MeisaiCells.Add((Cell) resources.GetObject("rowList1.MeisaiCells24"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells3"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells4"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells5"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells6"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells7"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells8"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells9"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells10"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells11"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells12"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells13"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells14"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells15"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells16"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells17"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells18"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells19"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells20"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells21"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells22"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) resources.GetObject("rowList1.MeisaiFixedCells23"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(0x315, 0x1b6);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(0x17b, 0x92);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(0x43, 20);
            this.laTextBox1.TabIndex = 2;
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(0x23b, 0xd4);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(0x79, 0x15);
            this.laComboBox1.TabIndex = 3;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.ClientSize = new Size(0x336, 0x1ed);
            base.Controls.Add(this.laComboBox1);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.rowList1);
            base.DefaultFieldNo = "HT0009_D_1_C1";
            base.Name = "Table_HT0009";
            base.Controls.SetChildIndex(base.DummyScrollControl, 0);
            base.Controls.SetChildIndex(this.rowList1, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(this.laComboBox1, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(0x1d0);
                // F1 is marked handled before the base handler runs.
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
