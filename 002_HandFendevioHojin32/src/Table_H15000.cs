/*
 * Provides an MDI entry screen with a single row control and a 45-row detail list, bound to the
 * "H150001" table of the shared DataManager. DBReDraw fills the list. ChangeRowEditStateEx enables
 * or disables row operations depending on where the current row sits. FormMDIBase_MovingCell links
 * Tab and Return navigation between a field in the single row and the list's first column. F1
 * opens the PDF help.
 */
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 固定資産経過（Table_H15000）
	/// </summary>
	public class Table_H15000 : Hand.Fendevio.Lambda.FormMDIBase
	{
		#region Variables / Properties

		/// <summary>
		/// Disposed in Dispose only when non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;

		#endregion

		#region Init

		public Table_H15000()
		{
			InitializeComponent();
		}

		public Table_H15000(DataManager dataManager_)
		{
			InitializeComponent();
			// DBReDraw reads its table from D, so this overload is the one that prepares the
			// screen for loading.
			D = dataManager_;
		}

		#endregion

		/// <summary>
		/// 画面を再読み込みする
		/// </summary>
		public override void DBReDraw()
		{
			// Makes sure the table has at least DesignRowCount rows (45 in the designer) before
			// binding. The empty filter selects all rows, ordered by VIEWIDX.
			this.D.CreateInitDBRows("H150001", this.rowList1.DesignRowCount);
			this.rowList1.meisai.DataRows = this.D.T.Tables["H150001"].Select("", "VIEWIDX");
		}

		#region ChangeRowEditStateEx

		/// <summary>
		/// 行編集状態を変更する（各クラスでオーバーライドして使用します）
		/// </summary>
		/// <returns>行の編集状態</returns>
		protected override RowEditState ChangeRowEditStateEx()
		{
			// If Row is not a Rows control, or anything throws, these default flags are returned
			// unchanged.
			Hand.Fendevio.Lambda.RowEditState result = new Hand.Fendevio.Lambda.RowEditState();

			try
			{
				if (Row is Hand.Fendevio.Lambda.Controls.Rows)
				{
					Hand.Fendevio.Lambda.Controls.Rows rows = Row as Hand.Fendevio.Lambda.Controls.Rows;
					var tmpRowIndex = rows.CurrentRowNum;

					result.IsLength = true;
					result.IsSide = false;

					// The first row cannot be inserted at, copied, pasted or deleted, and the
					// final row cannot be deleted.
					result.IsInsert = !GetIsFirstRow();
					result.IsCopy = !GetIsFirstRow();
					result.IsPaste = !GetIsFirstRow();
					result.IsTop = (GetAllActiveRowIndex() > 1) && (!GetIsFinalRow());
					// For example, with AllRowsCount 10, IsBottom holds only for non-first rows at
					// active index 7 or less.
					result.IsBottom = (!GetIsFirstRow()) && (GetAllActiveRowIndex() < rows.AllRowsCount - 2);
					result.IsDelete = (!GetIsFirstRow()) && (!GetIsFinalRow());
				}
			}
			catch
			{
				// No action taken if error occurs
			}

			return result;
		}

		#endregion

		/// <summary>
		/// セル移動処理を継承する
		/// </summary>
		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
			try
			{
                // Moving forward out of H15000_T_1_1_7 jumps into the list's H15000_D_1_C2 column
                // instead of the default next field.
                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) ||
					(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
				{
					switch (e_.FNo)
					{
						case "H15000_T_1_1_7":  // 前回償却額
							MoveFieldNo(rowList1, "H15000_D_1_C2", true);
							e_.Handled = true;  // 必ず記述すること
							break;
					}
				}
				else if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab ||
						 e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
				{
					switch (e_.FNo)
					{
						case "H15000_D_1_C2":  // 科目
							// Only the first row returns to the single-row field. Other rows fall
							// through to the base navigation.
							if (GetIsFirstRow())
							{
								MoveFieldNo("H15000_T_1_1_7");
								e_.Handled = true;  // 必ず記述すること
							}
							break;
					}
				}
			}
			catch
			{
				// No action taken if error occurs
			}
			finally
			{
				// Runs even after an exception, so any key not marked Handled still gets the base
				// behaviour.
				if (!e_.Handled)
				{
					base.FormMDIBase_MovingCell(e_);
				}
			}
		}

		private void Table_H15000_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// ヘルプ呼び出し
			if (Keys.F1 == e.KeyCode)
			{
				Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(374);
			}
		}

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true.
			base.Dispose( disposing );
		}

		#endregion

		#region Designer

		/// <summary>
		/// デザイナのサポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_H15000));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.sourceColumn;
            this.row1.Cells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")))});
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")))});
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(619, 62);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 45;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3")))});
            this.rowList1.FooterFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells")))});
            this.rowList1.FooterHeight = 21;
            this.rowList1.FooterWidth = 596;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.logicalSubtract;
            this.rowList1.HeaderFixedCells.AddRange(new Hand.Fendevio.Lambda.Controls.FixedCell[] {
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))),
            ((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")))});
            this.rowList1.HeaderHeight = 61;
            this.rowList1.HeaderWidth = 596;
            this.rowList1.Location = new System.Drawing.Point(0, 66);
            this.rowList1.MeisaiCells.AddRange(new Hand.Fendevio.Lambda.Controls.Cell[] {
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))),
            ((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")))});
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(596, 311);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(358, 13);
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
            this.laTextBox2.Location = new System.Drawing.Point(329, 160);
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
            this.laTextBox3.Location = new System.Drawing.Point(214, 195);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 4;
            // 
            // Table_H15000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(619, 382);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.Name = "Table_H15000";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_H15000_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
