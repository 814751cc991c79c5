/*
 * Checks the X_USER_ID field before its value is accepted: non-empty input must consist only of
 * ASCII letters and digits. It also opens a PDF help page when F1 is pressed.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_DKIHON の概要の説明です。
	/// </summary>
	public partial class Table_DKIHON : FormMDIBase
	{
		public Table_DKIHON()
		{
			InitializeComponent();
		}

		public Table_DKIHON(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		public override void FormMDIBase_BeforeCalculate(Fendevio.Lambda.Controls.CalcEventArgs e)
		{
			try
			{
				// ログインIDのチェック
				if (e.FNo == "X_USER_ID")
				{
					// Null or empty input skips the check, so the field can be left blank.
					if (string.IsNullOrEmpty(e.Value))
					{
						return;
					}
					System.Text.RegularExpressions.Regex reg =
						new System.Text.RegularExpressions.Regex("^[a-zA-Z0-9]+$");
					// The message is shown only when the pattern fails, because of short-circuit
					// evaluation. For example, "ab12" passes and "ab-1" fails. Focus returns to
					// the field and the calculation is marked handled only if the message call
					// returns "HOJINOK".
					if (!reg.IsMatch(e.Value) && MessageMan.MessageShow("HOJIN020") == "HOJINOK")
					{
						MoveFieldNo("X_USER_ID", 0);
						e.Handled = true;
						ReDraw();
					}
				}
			}
			catch (Exception) { }
		}

		private void Table_DKIHON_KeyDown(object sender, KeyEventArgs e)
		{
			// F1の処理
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(774);				
			}
		}
	}
}
