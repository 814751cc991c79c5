/*
 * Final wizard page. Init reads IsImportError from the owning form and shows either a one-line
 * failure message or a two-line completion message. It must therefore run after the import has set
 * that flag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 完了ページ：連動の結果を表示する。
	/// </summary>
	public class UserControlGenkaImport4 : UserControl
	{
		private FormGenkaImport formGenkaImport; // FormGenkaImportクラスのインスタンス

		private Label label1;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UserControlGenkaImport4(FormGenkaImport form_)
		{
			InitializeComponent();
			this.formGenkaImport = form_;
		}

		/// <summary>
		/// 結果の表示（IsImportError のとき失敗）
		/// </summary>
		public void Init()
		{
			this.label1.Text = this.formGenkaImport.IsImportError
				? "減価償却データの連動ができませんでした。"
				: "減価償却データの連動が完了しました。" + System.Environment.NewLine + "連動した別表の内容を確認してください。";
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Location = new Point(6, 11);
			this.label1.Name = "label1";
			this.Controls.Add(this.label1);
			this.Font = new Font("メイリオ", 9.75F);
			this.Name = "UserControlGenkaImport4";
			this.Size = new Size(677, 462);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
