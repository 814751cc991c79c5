/*
 * Detail button, Up-arrow navigation and F1 help for Table_CJIGYO_4; unlike Table_CJIGYO_3 it adds
 * no Down jump.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_CJIGYO_4 の概要の説明です。
	/// </summary>
	public partial class Table_CJIGYO_4 : FormMDIBase
	{

		private void laButton1_Click(object sender, System.EventArgs e)
		{
			Table_CJIGYO_0.DetailSettingClick(this, D, (int)GetActiveRow()["VIEWIDX"]);
		}

		private void Table_CJIGYO_4_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}

		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
		{
			try
			{
				// Up on C3 moves to C21 of the previous row. On row 0, or if MoveFieldNo throws,
				// Handled stays false and the base moves the cursor.
				if (e_.FNo == "CJIGYO_D_1_C3" && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
				{
					//屋号への移動
					if (GetActiveRowIndex() > 0)
					{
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

		private void Table_CJIGYO_4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (System.Windows.Forms.Keys.F1 == e.KeyCode)
			{
				// F1 opens the same PDF help number as Table_CJIGYO_3.
				ShowHelp.ShowPDFHelp(583);
			}
		}

	}
}
