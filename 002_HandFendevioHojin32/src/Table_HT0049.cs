/*
 * Shows a grid form whose rows come from the table "HT00491", with Tab/Enter navigation that
 * leaves the grid at cell C29 of its final row and returns there with Shift.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using System.Windows.Forms;
	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.Controls;

	/// <summary>
	/// 受入配分内訳書(各月合計比較)
	/// </summary>
	public partial class Table_HT0049 : FormMDIBase
	{
		private RowList rowList1;
		private Row row1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
		private laComboBox laComboBox2;
		private laTextBox laTextBox2;

		public Table_HT0049()
		{
			InitializeComponent();
		}

		/// <summary>
		/// D must be set here before DBReDraw runs, because DBReDraw reads table data through it.
		/// </summary>
		public Table_HT0049(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		/// <summary>
		/// 再表示処理
		/// </summary>
		public override void DBReDraw()
		{
			// 対象テーブルの空行確保
			D.CreateInitDBRows("HT00491", this.rowList1.DesignRowCount);

			// 指定行の表示
			this.rowList1.meisai.DataRows = D.T.Tables["HT00491"].Select(string.Empty, "VIEWIDX");
		}

		/// <summary>
		/// ＤＰＩに応じてContorlのサイズ調整
		/// </summary>
		public override void DPISizeChange()
		{
			base.DPISizeChange();

			// Widens row1 by 2.5 times the adjustment, rounded up; for example, an adjustment of 3
			// adds Ceiling(7.5) = 8 pixels.
			row1.Width += (int)Math.Ceiling(2.5f * ControlsManager.GetInstance().AdjustmentWidth);
		}

		/// <fendeviodesigner>
		/// イベント名=Moving_Cell
		/// </fendeviodesigner>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
		{
			try
			{
				// From C29, a forward move on the final row leaves the grid for field
				// HT0049_T_1_1_1.
				if ( !e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return) )
				{
					// 行規制
					switch ( e_.FNo )
					{
						case "HT0049_D_1_C29":
							if (this.GetIsFinalRow())
							{
								this.MoveFieldNo("HT0049_T_1_1_1");
								e_.Handled = true;
							}
							break;
					}
				}
				else if ( e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return) )
				{
					// 行規制
					switch ( e_.FNo )
					{
						// Shift reverses that jump and returns focus to C29 in rowList1.
						case "HT0049_T_1_1_1":
							this.MoveFieldNo(rowList1, "HT0049_D_1_C29", false);
							e_.Handled = true;
							break;
					}
				}
			}
			catch
			{
			}
			// Only moves not handled above fall through to the default navigation.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell (e_);
			}
		}

		private void Table_HT0049_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
				ShowHelp.ShowPDFHelp(454);
			}
		}
	}
}
