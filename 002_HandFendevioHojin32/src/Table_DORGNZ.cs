/*
 * Binds two lists to tables C060001 and C200001. Tab or Enter on the last row of the first list
 * jumps into the second list, and Shift with either key on the second list's first row jumps back.
 * Edits to selected fields recompute X_TihozeiCheck. Editing C20000_D_1_C401 first clears C402 and
 * C404 on the active row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_DORGNZ の概要の説明です。
	/// </summary>
	public partial class Table_DORGNZ : FormMDIBase
	{
		public Table_DORGNZ()
		{
			InitializeComponent();
		}

		public Table_DORGNZ(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		public override void DBReDraw()
		{
			// An empty filter selects every row, and VIEWIDX sets the display order.
			this.rowList1.meisai.DataRows = D.T.Tables["C060001"].Select("", "VIEWIDX");
			this.rowList2.meisai.DataRows = D.T.Tables["C200001"].Select("", "VIEWIDX");
		}

		// セルのテキスト長さを変更する
		public override void FormMDIBase_InputAreaSizeChange(
			Lambda.Controls.SizeChangeEventArgs e)
		{
			if (e.FNo == "C06000_D_1_C401" || e.FNo == "C20000_D_1_C402") 
			{
				// Width is 101 scaled by the adjustment factor and rounded. For example, a factor
				// of 1.25 gives 126.25, which rounds to 126.
				e.Width = (int)Math.Round(
					(double)(101f * ControlsManager.GetInstance().AdjustmentWidth));
				e.Handled = true;
			}
		}
		protected override RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState();
		}
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			// なにもしません
		}
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				// Because && binds tighter than ||, this reads as (no Shift and Tab) or (no Shift
				// and Return).
				if (e_.KeyEventArgs.Shift == false 
					&& e_.KeyEventArgs.KeyCode == Keys.Tab 
					|| e_.KeyEventArgs.Shift == false 
					&& e_.KeyEventArgs.KeyCode == Keys.Return)
				{// Tabが押された時とEnterが押された時
					switch (e_.FNo)
					{
						case "C06000_D_1_C401":
							if (GetIsFinalRow())
							{
								MoveFieldNo(rowList2, "C20000_D_1_C401", true);
								e_.Handled = true;
							}
							break;
					}
				}
				else if (e_.KeyEventArgs.Shift == true 
					&& e_.KeyEventArgs.KeyCode == Keys.Tab 
					|| e_.KeyEventArgs.Shift == true 
					&& e_.KeyEventArgs.KeyCode == Keys.Return)
				{//Shift+Tabが押された時とShift+Enterが押された時
					switch (e_.FNo)
					{
						case "C20000_D_1_C401":
							if (GetIsFirstRow())
							{
								MoveFieldNo(rowList1, "C06000_D_1_C401", false);
								e_.Handled = true;
							}
							break;
					}
				}
			}
			catch { }
			// Default cell movement runs only when neither cross-list jump handled the key.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			try
			{
				switch (fno_)
				{	// 税目に居住者地方税を選択したとき地方税徴収方法選択を初期化
					case "C20000_D_1_C401":
						// The row is cleared and redrawn before the check value is recomputed.
						DataRow row = GetActiveRow();
						row["C402"] = "";
						row["C404"] = "";
						rowList2.Refresh();
						D["X_TihozeiCheck"].SS = HojinUtility.IsTihozeiCheck(D);
						break;
					case "C06000_D_1_C401":
					case "C20000_D_1_C402":
						D["X_TihozeiCheck"].SS = HojinUtility.IsTihozeiCheck(D);
						break;
				}
			}
			catch (Exception) { }
		}

		private void Table_DORGNZ_KeyDown(object sender, KeyEventArgs e)
		{
			// F1の処理
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(776);
			}
		}
	}
}
