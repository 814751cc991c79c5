/*
 * Windows Forms MDI screen with a ten-row detail grid above a totals row, both reached through the
 * DataManager given to the constructor. DBReDraw fills the grid from table H061201 in VIEWIDX
 * order. Tab or Enter is redirected between the last detail cell and the first totals field, and
 * F1 opens help page 297.
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表 H06120 の入力画面
	/// </summary>
	public class Table_H06120 : FormMDIBase
	{
		private IContainer components;
		private RowList rowList1;
		private laComboBox laComboBox1;
		private laTextBox laTextBox1;
		private Row row1;
		private laTextBox laTextBox2;

		public Table_H06120(DataManager dataManager_)
		{
			InitializeComponent();
			base.D = dataManager_;
		}

		/// <summary>
		/// 明細行を再作成して表示する
		/// </summary>
		public override void DBReDraw()
		{
			// Creates the rows before the Select below, so the Select has rows to return.
			base.D.CreateInitDBRows("H061201", rowList1.DesignRowCount);
			rowList1.meisai.DataRows = base.D.T.Tables["H061201"].Select("", "VIEWIDX");
			float dpiX;
			using (Graphics graphics = Graphics.FromHwnd(base.Handle))
			{
				dpiX = graphics.DpiX;
			}
			if (dpiX != 96f)
			{
				// At 120 DPI this adds 5*(1.25*4-5)+3 = 3 pixels, and at 144 DPI it adds 8.
				rowList1.meisai.Width += (int)(5f * (dpiX / 96f * 4f - 5f) + 3f);
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				ShowHelp.ShowPDFHelp(297);
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}

		/// <summary>
		/// 明細の最終行と合計行の間でカーソルを移動する
		/// </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				bool isMoveKey = e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return;
				if (!e_.KeyEventArgs.Shift && isMoveKey)
				{
					// Only field C16 on the final row jumps forward to the totals field.
					if (base.GetIsFinalRow() && e_.FNo == "H06120_D_1_C16")
					{
						MoveFieldNo("H06120_T_1_1_1");
						e_.Handled = true;
					}
				}
				else if (e_.KeyEventArgs.Shift && isMoveKey)
				{
					if (e_.FNo == "H06120_T_1_1_1")
					{
						// Backward movement from the totals field returns to detail column C15.
						base.MoveFieldNo(rowList1, "H06120_D_1_C15", false);
						e_.Handled = true;
					}
				}
			}
			catch
			{
			}
			// Moves not redirected above use the base navigation.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_H06120));
			rowList1 = new RowList();
			laComboBox1 = new laComboBox();
			laTextBox1 = new laTextBox();
			row1 = new Row();
			laTextBox2 = new laTextBox();
			base.SuspendLayout();
			// 
			// rowList1
			// 
			rowList1.AlternatingRowColor = Color.White;
			rowList1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			rowList1.BackColor = SystemColors.HotTrack;
			rowList1.ColumnCursorHeight = 0;
			rowList1.CurrentRowNum = 0;
			rowList1.DataRows = null;
			rowList1.DesignRowCount = 10;
			rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
			rowList1.FooterHeight = 239;
			rowList1.FooterWidth = 1;
			rowList1.GridType = MeisaiType.Multi;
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
			rowList1.HeaderHeight = 239;
			rowList1.HeaderWidth = 201;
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
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
			rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells8"));
			rowList1.Name = "rowList1";
			rowList1.RowCursorWidth = 0;
			rowList1.ShowColumnCursor = false;
			rowList1.ShowRowCursor = false;
			rowList1.Size = new Size(657, 239);
			rowList1.TabIndex = 1;
			rowList1.Text = "rowList1";
			// 
			// laComboBox1
			// 
			laComboBox1.Cell = null;
			laComboBox1.CurrentRecordNum = 0;
			laComboBox1.DataItem = null;
			laComboBox1.FormattingEnabled = true;
			laComboBox1.IsInput = false;
			laComboBox1.IsNoChangeBeforeCalc = false;
			laComboBox1.Location = new Point(463, 85);
			laComboBox1.Name = "laComboBox1";
			laComboBox1.Size = new Size(121, 21);
			laComboBox1.TabIndex = 2;
			// 
			// laTextBox1
			// 
			laTextBox1.Cell = null;
			laTextBox1.CurrentRecordNum = 0;
			laTextBox1.DataItem = null;
			laTextBox1.IsInput = false;
			laTextBox1.Location = new Point(436, 147);
			laTextBox1.Name = "laTextBox1";
			laTextBox1.Size = new Size(67, 20);
			laTextBox1.TabIndex = 3;
			// 
			// row1
			// 
			row1.BackColor = Color.LightGray;
			row1.CalcColor = LaColorIndex.Blue;
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells2"));
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells3"));
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells4"));
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells5"));
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells6"));
			row1.Cells.Add((Cell)resources.GetObject("row1.Cells7"));
			row1.DataManager = null;
			row1.Editor = null;
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells3"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells4"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells5"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells6"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells7"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells8"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells9"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells10"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells11"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells12"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells13"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells14"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells15"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells16"));
			row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells17"));
			row1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
			row1.IsAtrCalc = false;
			row1.IsMoveControl = true;
			row1.IsScrollEx = false;
			row1.IsStopPaint = false;
			row1.Location = new Point(0, 265);
			row1.MDI = null;
			row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
			row1.Name = "row1";
			row1.Size = new Size(657, 175);
			row1.TabIndex = 4;
			row1.TabStop = false;
			row1.Text = "row1";
			// 
			// laTextBox2
			// 
			laTextBox2.Cell = null;
			laTextBox2.CurrentRecordNum = 0;
			laTextBox2.DataItem = null;
			laTextBox2.IsInput = false;
			laTextBox2.Location = new Point(517, 406);
			laTextBox2.Name = "laTextBox2";
			laTextBox2.Size = new Size(67, 20);
			laTextBox2.TabIndex = 5;
			// 
			// Table_H06120
			// 
			base.AutoScaleDimensions = new SizeF(7f, 13f);
			base.ClientSize = new Size(678, 451);
			base.Controls.Add(laTextBox2);
			base.Controls.Add(row1);
			base.Controls.Add(laTextBox1);
			base.Controls.Add(laComboBox1);
			base.Controls.Add(rowList1);
			base.DefaultFieldNo = "H06120_D_1_C1";
			base.Name = "Table_H06120";
			base.Controls.SetChildIndex(DummyScrollControl, 0);
			base.Controls.SetChildIndex(rowList1, 0);
			base.Controls.SetChildIndex(laComboBox1, 0);
			base.Controls.SetChildIndex(laTextBox1, 0);
			base.Controls.SetChildIndex(row1, 0);
			base.Controls.SetChildIndex(laTextBox2, 0);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
