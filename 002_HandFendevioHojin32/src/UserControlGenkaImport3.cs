/*
 * Wizard page that shows and stores one flag per schedule. Init enables each box only when the
 * owning form's BeppyoSelectStateManager has that schedule selected, and loads its value from the
 * shared H16Setting. SetConfig writes all four boxes back to the same entries. If SetConfig runs
 * without Init, every flag is written as false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 連動方法の設定ページ：連動する別表ごとの設定（除却した資産を連動しない）を指定する。
	/// 設定は ConfigManager の HojinSetting.H16Setting に保存する。
	/// </summary>
	public class UserControlGenkaImport3 : UserControl
	{
		private FormGenkaImport formGenkaImport; // FormGenkaImportクラスのインスタンス

		private Label label1;
		private CheckBox checkBox16_1;
		private CheckBox checkBox16_2;
		private CheckBox checkBox16_4;
		private CheckBox checkBox16_6;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UserControlGenkaImport3(FormGenkaImport form_)
		{
			InitializeComponent();
			this.formGenkaImport = form_;
		}

		/// <summary>
		/// 前回の設定を表示する（連動しない別表の設定は指定できない）
		/// </summary>
		public void Init()
		{
			// Any exception here is swallowed. A failure partway leaves the boxes set so far and
			// the rest at their previous values.
			try
			{
				BeppyoSelectState state = this.formGenkaImport.BeppyoSelectStateManager;
				H16Setting setting = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting;
				this.checkBox16_1.Enabled = state.Beppyo161Checked;
				this.checkBox16_2.Enabled = state.Beppyo162Checked;
				this.checkBox16_4.Enabled = state.Beppyo164Checked;
				this.checkBox16_6.Enabled = state.Beppyo166Checked;
				this.checkBox16_1.Checked = setting["H16010"].IsNotPrintJyokyaku;
				this.checkBox16_2.Checked = setting["H16020"].IsNotPrintJyokyaku;
				this.checkBox16_4.Checked = setting["H16040"].IsNotPrintJyokyaku;
				this.checkBox16_6.Checked = setting["H16060"].IsNotPrintJyokyaku;
			}
			catch { }
		}

		/// <summary>
		/// 設定を保存する
		/// </summary>
		public void SetConfig()
		{
			H16Setting setting = ConfigManager.GetInstance().Setting.HojinSetting.H16Setting;
			// Disabled boxes are written as well. A schedule that is not selected therefore keeps
			// the value Init loaded for it.
			setting["H16010"].IsNotPrintJyokyaku = this.checkBox16_1.Checked;
			setting["H16020"].IsNotPrintJyokyaku = this.checkBox16_2.Checked;
			setting["H16040"].IsNotPrintJyokyaku = this.checkBox16_4.Checked;
			setting["H16060"].IsNotPrintJyokyaku = this.checkBox16_6.Checked;
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.checkBox16_1 = new CheckBox();
			this.checkBox16_2 = new CheckBox();
			this.checkBox16_4 = new CheckBox();
			this.checkBox16_6 = new CheckBox();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 11);
			this.label1.Name = "label1";
			this.label1.Text = "除却した資産を連動しない別表を指定してください。";
			this.checkBox16_1.AutoSize = true;
			this.checkBox16_1.Location = new Point(20, 44);
			this.checkBox16_1.Name = "checkBox16_1";
			this.checkBox16_1.Text = "別表十六（一）";
			this.checkBox16_2.AutoSize = true;
			this.checkBox16_2.Location = new Point(20, 75);
			this.checkBox16_2.Name = "checkBox16_2";
			this.checkBox16_2.Text = "別表十六（二）";
			this.checkBox16_4.AutoSize = true;
			this.checkBox16_4.Location = new Point(20, 106);
			this.checkBox16_4.Name = "checkBox16_4";
			this.checkBox16_4.Text = "別表十六（四）";
			this.checkBox16_6.AutoSize = true;
			this.checkBox16_6.Location = new Point(20, 137);
			this.checkBox16_6.Name = "checkBox16_6";
			this.checkBox16_6.Text = "別表十六（六）";
			this.Controls.Add(this.label1);
			this.Controls.Add(this.checkBox16_1);
			this.Controls.Add(this.checkBox16_2);
			this.Controls.Add(this.checkBox16_4);
			this.Controls.Add(this.checkBox16_6);
			this.Font = new Font("メイリオ", 9.75F);
			this.Name = "UserControlGenkaImport3";
			this.Size = new Size(677, 462);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
