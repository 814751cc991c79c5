/*
 * Handles the detail button, custom arrow-key jumps in the grid and F1 help for Table_CJIGYO_3.
 * Any move it does not handle falls through to the base class.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_CJIGYO_3 の概要の説明です。
	/// </summary>
	public partial class Table_CJIGYO_3 : FormMDIBase
	{

		private void laButton1_Click(object sender, System.EventArgs e)
		{
			// The detail dialog is given the active row's VIEWIDX, so a row must be active.
			Table_CJIGYO_0.DetailSettingClick(this, D, (int)GetActiveRow()["VIEWIDX"]);
		}

		private void Table_CJIGYO_3_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
			try
			{
				// Down on C10 jumps to C9 of the next row; with 30 rows, index 28 moves to 29,
				// while index 29 is left to the base.
				if (e_.FNo == "CJIGYO_D_1_C10" && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)
				{
					//市コードへの移動
					if (GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1)
					{
						MoveFieldNo("CJIGYO_D_1_C9", GetActiveRowIndex() + 1);
						e_.Handled = true;
					}
				}
				else if (e_.FNo == "CJIGYO_D_1_C3" && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
				{
					//屋号への移動
					if (GetActiveRowIndex() > 0)
					{
						// Up on C3 jumps to C21 of the previous row, and on row 0 the base handles
						// the key.
						MoveFieldNo("CJIGYO_D_1_C21", GetActiveRowIndex() - 1);
						e_.Handled = true;
					}
				}
			}
			catch
			{ }


			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		private void Table_CJIGYO_3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Windows.Forms.Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(583);
			}
		}

	}
}
