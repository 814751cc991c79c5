/*
 * The form's own code sets D from the constructor argument and opens a PDF help page on F1. Its
 * layout comes from the designer part.
 */
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_DSOUFU の概要の説明です。
	/// </summary>
	public partial class Table_DSOUFU : FormMDIBase
	{
		public Table_DSOUFU()
		{
			InitializeComponent();
		}

		public Table_DSOUFU(DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		private void Table_DSOUFU_KeyDown(object sender, KeyEventArgs e)
		{
			// F1の処理
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(778);	
			}
		}
	}
}
