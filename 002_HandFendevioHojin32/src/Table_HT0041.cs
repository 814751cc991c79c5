/*
 * Shows rows from the shared DataManager in a RowList built by the designer, and opens PDF help on
 * F1; DBReDraw fills the list from the "HT00411" table and widens it on screens that are not 96
 * DPI.
 */
using System.ComponentModel;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
namespace Hand.Fendevio.Hojin32;
public class Table_HT0041 : FormMDIBase
{
  private IContainer components = null;
  private RowList rowList1;
  private laComboBox laComboBox1;
  private laTextBox laTextBox1;
  public Table_HT0041()
  {
    this.InitializeComponent();
  }

  public Table_HT0041(DataManager dataManager_)
  {
    this.InitializeComponent();
    // DBReDraw reads base.D, so this constructor supplies it.
    base.D = dataManager_;
  }

  public override void DBReDraw()
  {
    // DataTableをここで設定
    base.D.CreateInitDBRows("HT00411", this.rowList1.DesignRowCount);
    // Rows come back ordered by VIEWIDX.
    this.rowList1.meisai.DataRows = base.D.T.Tables["HT00411"].Select("", "VIEWIDX");
    float dpix_;
    using (System.Drawing.Graphics graphics_ = System.Drawing.Graphics.FromHwnd(Handle))
      dpix_ = graphics_.DpiX;
    // The width grows only when DPI is not 96: at 120 DPI, 5*(1.25*4-5)+3 gives 3 pixels; at 144
    // DPI it gives 8.
    if (dpix_ != 96.0)
      rowList1.meisai.Width += (int)(5f * (dpix_ / 96f * 4f - 5f) + 3f);
  }

  private void Table_HT0041_KeyDown(
    object sender,
    System.Windows.Forms.KeyEventArgs e)
  {
    if (System.Windows.Forms.Keys.F1 != e.KeyCode)
      return;
    Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(505);
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing && this.components != null)
      this.components.Dispose();
    base.Dispose(disposing);
  }

  private void InitializeComponent()
  {
System.ComponentModel.ComponentResourceManager resources_ = new System.ComponentModel.ComponentResourceManager(typeof (Table_HT0041));
this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
this.SuspendLayout();
// 
// rowList1
// 
this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
this.rowList1.Anchor = (System.Windows.Forms.AnchorStyles) (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
this.rowList1.ColumnCursorHeight = 0;
this.rowList1.CurrentRowNum = 0;
this.rowList1.DataRows = (System.Data.DataRow[]) null;
this.rowList1.DesignRowCount = 10;
this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 128 /*0x80*/);
this.rowList1.FooterHeight = 818;
this.rowList1.FooterWidth = 1;
this.rowList1.GridType = (Hand.Fendevio.Lambda.Controls.MeisaiType) 1;
this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.HeaderCells"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells1"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells2"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells3"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells4"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells5"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells6"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells7"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells8"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells9"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells10"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells11"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells12"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells13"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells14"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells15"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells16"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells17"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells18"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells19"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells20"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells21"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells22"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells23"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells24"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells25"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells26"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells27"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells28"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells29"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells30"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells31"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells32"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells33"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells34"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells35"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells36"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells37"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells38"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells39"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells40"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells41"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells42"));
this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.HeaderFixedCells43"));
this.rowList1.HeaderHeight = 818;
this.rowList1.HeaderWidth = 201;
this.rowList1.Location = new System.Drawing.Point(1, 1);
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells1"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells2"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells3"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells4"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells5"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells6"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells7"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells8"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells9"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells10"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells11"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells12"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells13"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells14"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells15"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells16"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells17"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells18"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells19"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells20"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells21"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells22"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells23"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells24"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells25"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells26"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells27"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells28"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells29"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells30"));
this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell) resources_.GetObject("rowList1.MeisaiCells31"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells1"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells2"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells3"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells4"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells5"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells6"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells7"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells8"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells9"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells10"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells11"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells12"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells13"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells14"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells15"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells16"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells17"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells18"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells19"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells20"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells21"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells22"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells23"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells24"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells25"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells26"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells27"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells28"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells29"));
this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell) resources_.GetObject("rowList1.MeisaiFixedCells30"));
this.rowList1.Name = "rowList1";
this.rowList1.RowCursorWidth = 0;
this.rowList1.ShowColumnCursor = false;
this.rowList1.ShowRowCursor = false;
this.rowList1.Size = new System.Drawing.Size(543, 818);
this.rowList1.TabIndex = 1;
this.rowList1.Text = "rowList1";
// 
// laComboBox1
// 
this.laComboBox1.Cell = (Hand.Fendevio.Lambda.Controls.Cell) null;
this.laComboBox1.CurrentRecordNum = 0;
this.laComboBox1.DataItem = (Hand.Fendevio.Lambda.DataItem) null;
this.laComboBox1.FormattingEnabled = true;
this.laComboBox1.IsInput = false;
this.laComboBox1.IsNoChangeBeforeCalc = false;
this.laComboBox1.Location = new System.Drawing.Point(260, 145);
this.laComboBox1.Name = "laComboBox1";
this.laComboBox1.Size = new System.Drawing.Size(121, 21);
this.laComboBox1.TabIndex = 2;
        // 
        // laTextBox1
        // 
        this.laTextBox1.Cell = (Hand.Fendevio.Lambda.Controls.Cell) null;
        this.laTextBox1.CurrentRecordNum = 0;
        this.laTextBox1.DataItem = (Hand.Fendevio.Lambda.DataItem) null;
this.laTextBox1.IsInput = false;
this.laTextBox1.Location = new System.Drawing.Point(260, 231);
this.laTextBox1.Name = "laTextBox1";
this.laTextBox1.Size = new System.Drawing.Size(100, 20);
this.laTextBox1.TabIndex = 3;
// 
// Table_HT0041
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
this.ClientSize = new System.Drawing.Size(565, 830);
this.Controls.Add((System.Windows.Forms.Control) this.laTextBox1);
this.Controls.Add((System.Windows.Forms.Control) this.laComboBox1);
this.Controls.Add((System.Windows.Forms.Control) this.rowList1);
this.Name = "Table_HT0041";
this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_HT0041_KeyDown);
this.Controls.SetChildIndex((System.Windows.Forms.Control) this.rowList1, 0);
this.Controls.SetChildIndex((System.Windows.Forms.Control) this.laComboBox1, 0);
this.Controls.SetChildIndex((System.Windows.Forms.Control) this.laTextBox1, 0);
this.Controls.SetChildIndex((System.Windows.Forms.Control) this.DummyScrollControl, 0);
this.ResumeLayout(false);
this.PerformLayout();
  }
}
