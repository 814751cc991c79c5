/*
 * A form with a fixed top row (row1) and a tab control of four detail grids, each bound to a table
 * of the data manager D. DBReDraw pads each table to its grid's design row count and rebinds the
 * grid to the rows sorted by VIEWIDX. FormMDIBase_MovingCell carries Tab and Enter across grid
 * boundaries: forward from a page's last cell on its final row to the next page, and backward from
 * a first cell on the first row to the previous page or up to row1. Before a backward page change,
 * isShiftTabMove is set so that the tab-change handler does not put focus on the first cell, and
 * that handler clears the flag again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_H08000.
	/// </summary>
	public class Table_H08000 : FormMDIBase
	{
    /// <summary>
    /// Set to true only just before a backward page change. tabControl1_SelectedIndexChanged then
    /// skips its own first-cell move, so the caller's MoveFieldNo decides where focus lands. The
    /// flag is cleared only inside that handler.
    /// </summary>
    private bool isShiftTabMove = false;


		/// <summary>
		/// 
		/// </summary>
		public Table_H08000()
		{
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
    /// <param name="dataManager_">GetDataManager()の戻り値を利用してください</param>
    public Table_H08000(DataManager dataManager_)
		{

			InitializeComponent();
			// DBReDraw reads D, so this is the constructor to use before data is shown. The
			// parameterless one never assigns D.
			this.D = dataManager_;
		}

    /// <summary>
    /// 各種DPIサイズに切り替えます
    /// </summary>
    public override void DPISizeChange()
    {
      base.DPISizeChange();
      using (Graphics g = Graphics.FromHwnd(this.Handle))
      {
        // The control fills the client area below its top edge, less a DPI-scaled margin. At 96
        // DPI with client height 655 and top 428, height = 655 - 428 - 10 = 217. At 144 DPI the
        // margin becomes 15, giving 212.
        tabControl1.Height = this.ClientSize.Height - tabControl1.Location.Y - (int)(10 * g.DpiX / 96);
      }
    }

    /// <summary>
    /// 
    /// </summary>
    public override void DBReDraw()
    {
      //------------------------------
      // レコード数追加
      //------------------------------
      D.CreateInitDBRows("H080003", rowList1.DesignRowCount);
      // Table suffixes do not follow page order: page 1 (rowList1) uses H080003, page 2 uses
      // H080002, page 3 uses H080001 and page 4 uses H080004.
      D.CreateInitDBRows("H080002", rowList2.DesignRowCount);
      D.CreateInitDBRows("H080001", rowList3.DesignRowCount);
      D.CreateInitDBRows("H080004", rowList4.DesignRowCount);

      //------------------------------
      // データ付け変え
      //------------------------------
      rowList1.meisai.DataRows = D.T.Tables["H080003"].Select("", "VIEWIDX");
      // An empty filter selects every row of the table, sorted by VIEWIDX. The rows created above
      // are included, so each grid shows at least its design row count.
      rowList2.meisai.DataRows = D.T.Tables["H080002"].Select("", "VIEWIDX");
      rowList3.meisai.DataRows = D.T.Tables["H080001"].Select("", "VIEWIDX");
      rowList4.meisai.DataRows = D.T.Tables["H080004"].Select("", "VIEWIDX");
    }

    /// <summary>
    /// タブページの移動
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
    {
      //-----------------------------
      // シフト＋タブの場合は動かさない
      // MDIのフォーカス移動で移動させる
      //-----------------------------
      if (isShiftTabMove) { }
      else
      {
        // For a forward or mouse page change, focus goes to the first input cell of the newly
        // shown grid. The case index must match the page order of tabPage1 to tabPage4.
        switch (tabControl1.SelectedIndex)
        {
          case 0:
            MoveFieldNo(rowList1, "H08000_D_3_C1", true);
            break;
          case 1:
            MoveFieldNo(rowList2, "H08000_D_2_C1", true);
            break;
          case 2:
            MoveFieldNo(rowList3, "H08000_D_1_C1", true);
            break;
          case 3:
            MoveFieldNo(rowList4, "H08000_D_4_C1", true);
            break;
          default:
            break;
        }
      }
      // The flag is cleared on every call, so it suppresses only the one page change it was set
      // for.
      isShiftTabMove = false;
    }

    /// <summary>
    /// 
    /// </summary>
    /// <param name="e_"></param>
    public override void FormMDIBase_MovingCell(MoveEventArgs e_)
    {
      // Any exception in this block is discarded. If it occurs before Handled is set, the base
      // handler below still processes the key.
      try
      {
        //-------------------------
        // Tabキー動作部分
        //-------------------------
        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
          (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
        {
          //---------------------------
          // タブ移動箇所ロジック
          //---------------------------
          switch (e_.FNo)
          {
            case "H08000_T_2_6_2":
              // SelectedIndexChanged fires only when the index actually changes. The explicit
              // MoveFieldNo covers the case where page 1 is already selected.
              tabControl1.SelectedIndex = 0;
              MoveFieldNo(rowList1, "H08000_D_3_C1", true);
              e_.Handled = true;
              break;
            case "H08000_D_3_C11":
              //-------------------------
              // 1ページから2ページへ
              //-------------------------
              if (GetIsFinalRow())
              {
                // Only the page index is set here, and the SelectedIndexChanged handler then moves
                // focus to the first cell of the next grid. When the cursor is not on the final
                // row, Handled stays false and the base handler moves along the grid.
                tabControl1.SelectedIndex = 1;
                e_.Handled = true;
              }
              break;
            case "H08000_D_2_C7":
              //-------------------------
              // 2ページから3ページへ
              //-------------------------
              if (GetIsFinalRow())
              {
                tabControl1.SelectedIndex = 2;
                e_.Handled = true;
              }
              break;
            case "H08000_D_1_C4":
              //-------------------------
              // 3ページから4ページへ
              //-------------------------
              if (GetIsFinalRow())
              {
                tabControl1.SelectedIndex = 3;
                e_.Handled = true;
              }
              break;
            default:
              break;
          }
        }

        //---------------------
        // シフト＋Tabキーの移動
        //---------------------
        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
          (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
        {
          switch (e_.FNo)
          {
            case "H08000_D_4_C1":
              //-------------------------
              // 4ページから3ページへ
              //-------------------------
              if (GetIsFirstRow())
              {
                // This flag must be set before SelectedIndex changes, because the handler runs
                // synchronously during the assignment. Otherwise the handler would first jump to
                // the page's first cell.
                isShiftTabMove = true;
                tabControl1.SelectedIndex = 2;
                MoveFieldNo(rowList3, "H08000_D_1_C4", false);
                e_.Handled = true;
              }
              break;
            case "H08000_D_1_C1":
              //-------------------------
              // 3ページから2ページへ
              //-------------------------
              if (GetIsFirstRow())
              {
                isShiftTabMove = true;
                tabControl1.SelectedIndex = 1;
                MoveFieldNo(rowList2, "H08000_D_2_C6", false);
                e_.Handled = true;
              }
              break;
            case "H08000_D_2_C1":
              //-------------------------
              // ２ページから1ページへ
              //-------------------------
              if (GetIsFirstRow())
              {
                isShiftTabMove = true;
                tabControl1.SelectedIndex = 0;
                MoveFieldNo(rowList1, "H08000_D_3_C11", false);
                e_.Handled = true;
              }
              break;
            case "H08000_D_3_C1":
              //-------------------------
              // 1ページから親テーブルへ
              //-------------------------
              if (GetIsFirstRow())
              {
                // The return goes to H08000_T_2_6_2 when row1 reports that cell can take focus,
                // and to H08000_T_1_2_8 otherwise.
                if (row1.IsMoveCell("H08000_T_2_6_2"))
                  MoveFieldNo("H08000_T_2_6_2");
                else
                  MoveFieldNo("H08000_T_1_2_8");
                e_.Handled = true;
              }
              break;
            default:
              break;
          }
        }
      }
      catch
      { }

      // Any key, cell or row position not claimed by the cases above falls through to the base
      // class's default cell movement.
      if (e_.Handled == false)
      {
        base.FormMDIBase_MovingCell(e_);
      }
    }

    private void Table_H08000_BackColorChanged(object sender, EventArgs e)
    {
      for (int i = 0; i < tabControl1.TabPages.Count; i++)
      {
        // Every tab page is recoloured to the form's background, so the pages follow any later
        // BackColor change rather than keeping their designer LightGray.
        tabControl1.TabPages[i].BackColor = base.BackColor;
      }
    }

    private void Table_H08000_KeyDown(object sender, KeyEventArgs e)
    {
      if (Keys.F1 == e.KeyCode)
      {
        // F1 on this form opens the PDF help through ShowHelp with this form's fixed help number.
        ShowHelp.ShowPDFHelp(342);
      }
    }

    /// <summary>
    /// Windows フォーム デザイナで生成されたコード
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Hand.Fendevio.Lambda.Controls.Row row1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private Hand.Fendevio.Lambda.Controls.RowList rowList1;
    private Hand.Fendevio.Lambda.Controls.RowList rowList2;
    private Hand.Fendevio.Lambda.Controls.RowList rowList3;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox7;
    /// <summary>
    /// This is the only control field declared public; the others are private.
    /// </summary>
    public System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage4;
    private Hand.Fendevio.Lambda.Controls.RowList rowList4;
    private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox9;
    private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
    private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
    private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox3;

    #region Windows フォーム デザイナで生成されたコード
    /// <summary>
    /// 使用されているリソースに後処理を実行します。
    /// </summary>
    /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
    protected override void Dispose(bool disposing)
		{
			// components is disposed only on an explicit Dispose, not during finalization. The
			// base Dispose always runs afterwards.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}

			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H08000));
        this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
        this.tabControl1 = new System.Windows.Forms.TabControl();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.laTextBox9 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
        this.tabPage4 = new System.Windows.Forms.TabPage();
        this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
        this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
        this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laTextBox7 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laTextBox8 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
        this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
        this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
        this.tabControl1.SuspendLayout();
        this.tabPage1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.tabPage4.SuspendLayout();
        this.SuspendLayout();
        // 
        // row1
        // 
        this.row1.BackColor = System.Drawing.Color.LightGray;
        this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.その他;
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
        this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
        this.row1.DataManager = null;
        this.row1.Editor = null;
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
        this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
        this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.row1.IsAtrCalc = false;
        this.row1.IsMoveControl = true;
        this.row1.IsScrollEx = false;
        this.row1.IsStopPaint = false;
        this.row1.Location = new System.Drawing.Point(0, 0);
        this.row1.MDI = null;
        this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
        this.row1.Name = "row1";
        this.row1.Size = new System.Drawing.Size(842, 422);
        this.row1.TabIndex = 0;
        this.row1.TabStop = false;
        this.row1.Text = "row1";
        // 
        // tabControl1
        // 
        this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
        this.tabControl1.Controls.Add(this.tabPage1);
        this.tabControl1.Controls.Add(this.tabPage2);
        this.tabControl1.Controls.Add(this.tabPage3);
        this.tabControl1.Controls.Add(this.tabPage4);
        this.tabControl1.Location = new System.Drawing.Point(0, 428);
        this.tabControl1.Name = "tabControl1";
        this.tabControl1.SelectedIndex = 0;
        this.tabControl1.Size = new System.Drawing.Size(1042, 212);
        this.tabControl1.TabIndex = 1;
        this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
        // 
        // tabPage1
        // 
        this.tabPage1.BackColor = System.Drawing.Color.LightGray;
        this.tabPage1.Controls.Add(this.rowList1);
        this.tabPage1.Location = new System.Drawing.Point(4, 23);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Size = new System.Drawing.Size(1034, 185);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "完全子法人株式等";
        // 
        // rowList1
        // 
        this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
        this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
        this.rowList1.ColumnCursorHeight = 0;
        this.rowList1.CurrentRowNum = 0;
        this.rowList1.DataRows = null;
        this.rowList1.DesignRowCount = 30;
        this.rowList1.Dock = System.Windows.Forms.DockStyle.Left;
        this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
        this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
        this.rowList1.FooterHeight = 21;
        this.rowList1.FooterWidth = 714;
        this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
        this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
        this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
        this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
        this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
        this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
        this.rowList1.HeaderHeight = 41;
        this.rowList1.HeaderWidth = 714;
        this.rowList1.Location = new System.Drawing.Point(0, 0);
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
        this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
        this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
        this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
        this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
        this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
        this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
        this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
        this.rowList1.Name = "rowList1";
        this.rowList1.RowCursorWidth = 0;
        this.rowList1.ShowColumnCursor = false;
        this.rowList1.ShowRowCursor = false;
        this.rowList1.Size = new System.Drawing.Size(714, 185);
        this.rowList1.TabIndex = 0;
        this.rowList1.Text = "rowList1";
        // 
        // tabPage2
        // 
        this.tabPage2.BackColor = System.Drawing.Color.LightGray;
        this.tabPage2.Controls.Add(this.rowList2);
        this.tabPage2.Location = new System.Drawing.Point(4, 23);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Size = new System.Drawing.Size(1034, 185);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "関連法人株式等";
        // 
        // rowList2
        // 
        this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
        this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
        this.rowList2.ColumnCursorHeight = 0;
        this.rowList2.CurrentRowNum = 0;
        this.rowList2.DataRows = null;
        this.rowList2.DesignRowCount = 30;
        this.rowList2.Dock = System.Windows.Forms.DockStyle.Left;
        this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.rowList2.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
        this.rowList2.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells1"))));
        this.rowList2.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells2"))));
        this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
        this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))));
        this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells2"))));
        this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells3"))));
        this.rowList2.FooterHeight = 21;
        this.rowList2.FooterWidth = 1010;
        this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
        this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
        this.rowList2.HeaderHeight = 41;
        this.rowList2.HeaderWidth = 1010;
        this.rowList2.Location = new System.Drawing.Point(0, 0);
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
        this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
        this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
        this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
        this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
        this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
        this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
        this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
        this.rowList2.Name = "rowList2";
        this.rowList2.RowCursorWidth = 0;
        this.rowList2.ShowColumnCursor = false;
        this.rowList2.ShowRowCursor = false;
        this.rowList2.Size = new System.Drawing.Size(1010, 185);
        this.rowList2.TabIndex = 0;
        this.rowList2.Text = "rowList2";
        // 
        // tabPage3
        // 
        this.tabPage3.BackColor = System.Drawing.Color.LightGray;
        this.tabPage3.Controls.Add(this.laTextBox9);
        this.tabPage3.Controls.Add(this.rowList3);
        this.tabPage3.Location = new System.Drawing.Point(4, 23);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Size = new System.Drawing.Size(1034, 185);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "その他株式等";
        // 
        // laTextBox9
        // 
        this.laTextBox9.Cell = null;
        this.laTextBox9.CurrentRecordNum = 0;
        this.laTextBox9.DataItem = null;
        this.laTextBox9.IsInput = false;
        this.laTextBox9.Location = new System.Drawing.Point(581, 43);
        this.laTextBox9.Name = "laTextBox9";
        this.laTextBox9.Size = new System.Drawing.Size(100, 20);
        this.laTextBox9.TabIndex = 10;
        // 
        // rowList3
        // 
        this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
        this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
        this.rowList3.ColumnCursorHeight = 0;
        this.rowList3.CurrentRowNum = 0;
        this.rowList3.DataRows = null;
        this.rowList3.DesignRowCount = 30;
        this.rowList3.Dock = System.Windows.Forms.DockStyle.Left;
        this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.rowList3.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.FooterCells"))));
        this.rowList3.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.FooterCells1"))));
        this.rowList3.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.FooterCells2"))));
        this.rowList3.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.FooterFixedCells"))));
        this.rowList3.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.FooterFixedCells1"))));
        this.rowList3.FooterHeight = 21;
        this.rowList3.FooterWidth = 714;
        this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells5"))));
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells6"))));
        this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells7"))));
        this.rowList3.HeaderHeight = 41;
        this.rowList3.HeaderWidth = 714;
        this.rowList3.Location = new System.Drawing.Point(0, 0);
        this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
        this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
        this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
        this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
        this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
        this.rowList3.Name = "rowList3";
        this.rowList3.RowCursorWidth = 0;
        this.rowList3.ShowColumnCursor = false;
        this.rowList3.ShowRowCursor = false;
        this.rowList3.Size = new System.Drawing.Size(714, 185);
        this.rowList3.TabIndex = 0;
        this.rowList3.Text = "rowList3";
        // 
        // tabPage4
        // 
        this.tabPage4.BackColor = System.Drawing.Color.LightGray;
        this.tabPage4.Controls.Add(this.laCheckBox2);
        this.tabPage4.Controls.Add(this.rowList4);
        this.tabPage4.Location = new System.Drawing.Point(4, 23);
        this.tabPage4.Name = "tabPage4";
        this.tabPage4.Size = new System.Drawing.Size(1034, 185);
        this.tabPage4.TabIndex = 3;
        this.tabPage4.Text = "非支配目的株式等";
        // 
        // laCheckBox2
        // 
        this.laCheckBox2.AutoSize = true;
        this.laCheckBox2.Cell = null;
        this.laCheckBox2.CurrentRecordNum = 0;
        this.laCheckBox2.DataItem = null;
        this.laCheckBox2.Location = new System.Drawing.Point(912, 44);
        this.laCheckBox2.Name = "laCheckBox2";
        this.laCheckBox2.Size = new System.Drawing.Size(40, 17);
        this.laCheckBox2.TabIndex = 1;
        this.laCheckBox2.Text = "有";
        this.laCheckBox2.UseVisualStyleBackColor = true;
        // 
        // rowList4
        // 
        this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
        this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
        this.rowList4.ColumnCursorHeight = 0;
        this.rowList4.CurrentRowNum = 0;
        this.rowList4.DataRows = null;
        this.rowList4.DesignRowCount = 30;
        this.rowList4.Dock = System.Windows.Forms.DockStyle.Left;
        this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.rowList4.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.FooterCells"))));
        this.rowList4.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.FooterCells1"))));
        this.rowList4.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.FooterCells2"))));
        this.rowList4.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.FooterCells3"))));
        this.rowList4.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells"))));
        this.rowList4.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells1"))));
        this.rowList4.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells2"))));
        this.rowList4.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells3"))));
        this.rowList4.FooterHeight = 21;
        this.rowList4.FooterWidth = 1002;
        this.rowList4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells4"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells5"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells6"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells7"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells8"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells9"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells10"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells11"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells12"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells13"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells14"))));
        this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells15"))));
        this.rowList4.HeaderHeight = 41;
        this.rowList4.HeaderWidth = 1002;
        this.rowList4.Location = new System.Drawing.Point(0, 0);
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells8"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells9"))));
        this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells10"))));
        this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
        this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
        this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
        this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
        this.rowList4.Name = "rowList4";
        this.rowList4.RowCursorWidth = 0;
        this.rowList4.ShowColumnCursor = false;
        this.rowList4.ShowRowCursor = false;
        this.rowList4.Size = new System.Drawing.Size(1002, 185);
        this.rowList4.TabIndex = 0;
        this.rowList4.Text = "rowList4";
        // 
        // laTextBox1
        // 
        this.laTextBox1.Cell = null;
        this.laTextBox1.CurrentRecordNum = 0;
        this.laTextBox1.DataItem = null;
        this.laTextBox1.IsInput = false;
        this.laTextBox1.Location = new System.Drawing.Point(58, 65);
        this.laTextBox1.Name = "laTextBox1";
        this.laTextBox1.Size = new System.Drawing.Size(100, 20);
        this.laTextBox1.TabIndex = 2;
        // 
        // laTextBox2
        // 
        this.laTextBox2.Cell = null;
        this.laTextBox2.CurrentRecordNum = 0;
        this.laTextBox2.DataItem = null;
        this.laTextBox2.IsInput = false;
        this.laTextBox2.Location = new System.Drawing.Point(58, 91);
        this.laTextBox2.Name = "laTextBox2";
        this.laTextBox2.Size = new System.Drawing.Size(100, 20);
        this.laTextBox2.TabIndex = 3;
        // 
        // laTextBox3
        // 
        this.laTextBox3.Cell = null;
        this.laTextBox3.CurrentRecordNum = 0;
        this.laTextBox3.DataItem = null;
        this.laTextBox3.IsInput = false;
        this.laTextBox3.Location = new System.Drawing.Point(58, 117);
        this.laTextBox3.Name = "laTextBox3";
        this.laTextBox3.Size = new System.Drawing.Size(100, 20);
        this.laTextBox3.TabIndex = 4;
        // 
        // laTextBox4
        // 
        this.laTextBox4.Cell = null;
        this.laTextBox4.CurrentRecordNum = 0;
        this.laTextBox4.DataItem = null;
        this.laTextBox4.IsInput = false;
        this.laTextBox4.Location = new System.Drawing.Point(58, 161);
        this.laTextBox4.Name = "laTextBox4";
        this.laTextBox4.Size = new System.Drawing.Size(100, 20);
        this.laTextBox4.TabIndex = 5;
        // 
        // laTextBox5
        // 
        this.laTextBox5.Cell = null;
        this.laTextBox5.CurrentRecordNum = 0;
        this.laTextBox5.DataItem = null;
        this.laTextBox5.IsInput = false;
        this.laTextBox5.Location = new System.Drawing.Point(183, 65);
        this.laTextBox5.Name = "laTextBox5";
        this.laTextBox5.Size = new System.Drawing.Size(100, 20);
        this.laTextBox5.TabIndex = 6;
        // 
        // laTextBox6
        // 
        this.laTextBox6.Cell = null;
        this.laTextBox6.CurrentRecordNum = 0;
        this.laTextBox6.DataItem = null;
        this.laTextBox6.IsInput = false;
        this.laTextBox6.Location = new System.Drawing.Point(183, 91);
        this.laTextBox6.Name = "laTextBox6";
        this.laTextBox6.Size = new System.Drawing.Size(100, 20);
        this.laTextBox6.TabIndex = 7;
        // 
        // laTextBox7
        // 
        this.laTextBox7.Cell = null;
        this.laTextBox7.CurrentRecordNum = 0;
        this.laTextBox7.DataItem = null;
        this.laTextBox7.IsInput = false;
        this.laTextBox7.Location = new System.Drawing.Point(257, 198);
        this.laTextBox7.Name = "laTextBox7";
        this.laTextBox7.Size = new System.Drawing.Size(100, 20);
        this.laTextBox7.TabIndex = 8;
        // 
        // laTextBox8
        // 
        this.laTextBox8.Cell = null;
        this.laTextBox8.CurrentRecordNum = 0;
        this.laTextBox8.DataItem = null;
        this.laTextBox8.IsInput = false;
        this.laTextBox8.Location = new System.Drawing.Point(795, 405);
        this.laTextBox8.Name = "laTextBox8";
        this.laTextBox8.Size = new System.Drawing.Size(100, 20);
        this.laTextBox8.TabIndex = 9;
        // 
        // laComboBox1
        // 
        this.laComboBox1.Cell = null;
        this.laComboBox1.CurrentRecordNum = 0;
        this.laComboBox1.DataItem = null;
        this.laComboBox1.FormattingEnabled = true;
        this.laComboBox1.IsInput = false;
        this.laComboBox1.IsNoChangeBeforeCalc = false;
        this.laComboBox1.Location = new System.Drawing.Point(565, 252);
        this.laComboBox1.Name = "laComboBox1";
        this.laComboBox1.Size = new System.Drawing.Size(121, 21);
        this.laComboBox1.TabIndex = 10;
        // 
        // laComboBox2
        // 
        this.laComboBox2.Cell = null;
        this.laComboBox2.CurrentRecordNum = 0;
        this.laComboBox2.DataItem = null;
        this.laComboBox2.FormattingEnabled = true;
        this.laComboBox2.IsInput = false;
        this.laComboBox2.IsNoChangeBeforeCalc = false;
        this.laComboBox2.Location = new System.Drawing.Point(538, 133);
        this.laComboBox2.Name = "laComboBox2";
        this.laComboBox2.Size = new System.Drawing.Size(121, 21);
        this.laComboBox2.TabIndex = 11;
        // 
        // laComboBox3
        // 
        this.laComboBox3.Cell = null;
        this.laComboBox3.CurrentRecordNum = 0;
        this.laComboBox3.DataItem = null;
        this.laComboBox3.FormattingEnabled = true;
        this.laComboBox3.IsInput = false;
        this.laComboBox3.IsNoChangeBeforeCalc = false;
        this.laComboBox3.Location = new System.Drawing.Point(525, 211);
        this.laComboBox3.Name = "laComboBox3";
        this.laComboBox3.Size = new System.Drawing.Size(121, 21);
        this.laComboBox3.TabIndex = 12;
        // 
        // Table_H08000
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
        this.ClientSize = new System.Drawing.Size(1069, 655);
        this.Controls.Add(this.laComboBox3);
        this.Controls.Add(this.laComboBox2);
        this.Controls.Add(this.laComboBox1);
        this.Controls.Add(this.laTextBox8);
        this.Controls.Add(this.laTextBox7);
        this.Controls.Add(this.laTextBox6);
        this.Controls.Add(this.laTextBox5);
        this.Controls.Add(this.laTextBox4);
        this.Controls.Add(this.laTextBox3);
        this.Controls.Add(this.laTextBox2);
        this.Controls.Add(this.laTextBox1);
        this.Controls.Add(this.tabControl1);
        this.Controls.Add(this.row1);
        this.Name = "Table_H08000";
        this.BackColorChanged += new System.EventHandler(this.Table_H08000_BackColorChanged);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H08000_KeyDown);
        this.Controls.SetChildIndex(this.DummyScrollControl, 0);
        this.Controls.SetChildIndex(this.row1, 0);
        this.Controls.SetChildIndex(this.tabControl1, 0);
        this.Controls.SetChildIndex(this.laTextBox1, 0);
        this.Controls.SetChildIndex(this.laTextBox2, 0);
        this.Controls.SetChildIndex(this.laTextBox3, 0);
        this.Controls.SetChildIndex(this.laTextBox4, 0);
        this.Controls.SetChildIndex(this.laTextBox5, 0);
        this.Controls.SetChildIndex(this.laTextBox6, 0);
        this.Controls.SetChildIndex(this.laTextBox7, 0);
        this.Controls.SetChildIndex(this.laTextBox8, 0);
        this.Controls.SetChildIndex(this.laComboBox1, 0);
        this.Controls.SetChildIndex(this.laComboBox2, 0);
        this.Controls.SetChildIndex(this.laComboBox3, 0);
        this.tabControl1.ResumeLayout(false);
        this.tabPage1.ResumeLayout(false);
        this.tabPage2.ResumeLayout(false);
        this.tabPage3.ResumeLayout(false);
        this.tabPage3.PerformLayout();
        this.tabPage4.ResumeLayout(false);
        this.tabPage4.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
		#endregion
		#endregion
	}
}
