/*
 * Key handling and page switching work as a pair. FormMDIBase_MovingCell catches Tab or Enter on a
 * page's edge cell, calls ChangePage and marks the move handled. ChangePage sets isShiftTabMove
 * and then SelectedIndex. The SelectedIndexChanged handler reads that flag to pick the new page's
 * first or last cell, then clears it.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// KZTMP1 の画面：KZTMP2 と同じ項目の並びと番号の四面（１面は 1・2、２面は 3、３面は 4・5、４面は 6・7 の項目）。
	/// 面の最後のセルで Tab・Enter を押すと次の面の最初のセルへ、面の最初のセルで Shift+Tab・Shift+Enter を
	/// 押すと前の面の最後のセルへ移る。メイン画面は tabControl1 の面（SelectedIndex）と Dock を変える。
	/// </summary>
	public partial class Table_KZTMP1 : FormMDIBase
	{
		/// <summary>
		/// 前の面へ戻るときだけ true：面が変わったとき、その面の最後のセルへ入る。面が変わるたびに戻す。
		/// </summary>
		private bool isShiftTabMove = false;

		public Table_KZTMP1()
		{
			InitializeComponent();
		}

		public Table_KZTMP1(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A forward move lands on the new page's first cell. So does a page change made by
			// clicking a tab, because the flag is false then.
			if (!isShiftTabMove)
			{
				switch (tabControl1.SelectedIndex)
				{
					case 0:
						MoveFieldNo("KZTMP1_T_1_1_1");
						break;
					case 1:
						MoveFieldNo("KZTMP1_T_3_1_1");
						break;
					case 2:
						MoveFieldNo("KZTMP1_T_4_1_1");
						break;
					case 3:
						MoveFieldNo("KZTMP1_T_6_1_1");
						break;
				}
			}
			else
			{
				// Page 3 needs no entry here, because backward moves only target pages 0 to 2.
				switch (tabControl1.SelectedIndex)
				{
					case 0:
						MoveFieldNo("KZTMP1_T_2_2_2");
						break;
					case 1:
						MoveFieldNo("KZTMP1_T_3_2_3");
						break;
					case 2:
						MoveFieldNo("KZTMP1_T_5_1_1");
						break;
				}
			}
			isShiftTabMove = false;
		}

		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				// Example: Shift+Enter gives backward true and forward false, and a plain Tab
				// gives forward true. Any other key leaves both false, so the move falls through
				// to the base handler.
				bool forward = !e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return);
				bool backward = e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return);
				switch (e_.FNo)
				{
					// 面の最後のセル
					case "KZTMP1_T_2_2_2":
						if (forward) { ChangePage(1, false); e_.Handled = true; }
						break;
					case "KZTMP1_T_3_2_3":
						if (forward) { ChangePage(2, false); e_.Handled = true; }
						break;
					case "KZTMP1_T_5_1_1":
						if (forward) { ChangePage(3, false); e_.Handled = true; }
						break;
					// 面の最初のセル
					case "KZTMP1_T_3_1_1":
						if (backward) { ChangePage(0, true); e_.Handled = true; }
						break;
					case "KZTMP1_T_4_1_1":
						if (backward) { ChangePage(1, true); e_.Handled = true; }
						break;
					case "KZTMP1_T_6_1_1":
						if (backward) { ChangePage(2, true); e_.Handled = true; }
						break;
				}
			}
			catch
			{
			}
			// Only moves left unhandled reach the base handler, including one whose switch threw
			// before Handled was set. An edge-cell jump therefore replaces the normal cell move
			// rather than adding to it.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		/// <summary>面を変える（isShiftTabMove は SelectedIndex より先に入れる：面の変更の処理が読む）</summary>
		private void ChangePage(int index_, bool isBack_)
		{
			isShiftTabMove = isBack_;
			tabControl1.SelectedIndex = index_;
		}
	}
}
