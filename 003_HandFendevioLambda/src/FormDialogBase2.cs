/*
 * Builds a dialog base whose bottom docked bar holds help, OK and cancel buttons, with OK and
 * cancel anchored right so they follow the width; derived forms fill the remaining area.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// ダイアログの基底フォーム: 下端のボタン欄（ヘルプ、OK、キャンセル）。表題などの中身は派生フォームが持つ。
	/// OK / キャンセルはダイアログの結果を返して閉じ、Enter / Esc でも押される。
	/// </summary>
	public class FormDialogBase2 : FormBase
	{
		protected UltraGroupBox ultraGroupBox7;
		protected UltraButton buttonHelp;
		protected UltraButton buttonCancel;
		protected UltraButton buttonOK;

		public FormDialogBase2()
		{
			InitializeComponent();
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.buttonHelp);
			this.ultraGroupBox7.Controls.Add(this.buttonCancel);
			this.ultraGroupBox7.Controls.Add(this.buttonOK);
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 250);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(624, 50);
			this.ultraGroupBox7.TabIndex = 11;
			// 
			// buttonHelp
			// 
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 2;
			this.buttonHelp.Text = "？";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(507, 12);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(396, 12);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			// 
			// FormDialogBase2
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(624, 300);
			this.Controls.Add(this.ultraGroupBox7);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDialogBase2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
