/*
 * Shows the start dialog for the e-filing data error check. The constructor reads the saved target
 * choices and the local-tax availability flag from the DataManager into two check boxes. Pressing
 * start writes the choices back to the same data items and then runs the shared
 * SchemaIkkatsuCheck, which reads them again to choose its targets. The remaining properties let
 * the caller change the note text, whether the form can be resized, and whether the target box is
 * visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.SchemaCheck
{
	/// <summary>
	/// 電子申告データエラーチェックの開始ダイアログ: 対象（国税・地方税）を選んで、開始で一括チェックを行う。
	/// 選んだ対象はデータ（X_KokuzeiCheck, X_TihozeiCheck）に残す。地方税は X_TihozeiCheckFlg が "1"
	/// （地方税チェックの条件を満たす）ときだけ選べる。
	/// </summary>
	public class FormSchemaCheck : Hand.Fendevio.Lambda.FormDialogBase2
	{
		SchemaClass sc;
		Hand.Fendevio.Lambda.DataManager D;
		SchemaIkkatsuCheck ikkatsu;

		public FormSchemaCheck(SchemaClass sc_, Hand.Fendevio.Lambda.DataManager d_, SchemaIkkatsuCheck ikkatsu_)
		{
			InitializeComponent();

			this.sc = sc_;
			this.D = d_;
			this.ikkatsu = ikkatsu_;

			this.checkTihozei.Enabled = D["X_TihozeiCheckFlg"].S == "1";
			// Any value other than "0", including an unset one, leaves the national-tax box
			// checked, while the local-tax box needs the flag and an explicit "1".
			this.checkKokuzei.Checked = D["X_KokuzeiCheck"].S != "0";
			this.checkTihozei.Checked = this.checkTihozei.Enabled && D["X_TihozeiCheck"].S == "1";
			this.TextMessageDetail.Text = DefaultMessageNote;

			SetTooltip(this.buttonCancel, "電子申告データエラーチェックをせずに画面を閉じます", "");
			SetTooltip(this.buttonOK, "電子申告データエラーチェックを開始します", "");
			SetTooltipEnable(Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
		}

		/// <summary>備考の既定の文（利用可能文字の案内）</summary>
		public string DefaultMessageNote
		{
			get
			{
				return "利用可能文字は国税と地方税で異なります。詳細は下記を御参照ください。" + Environment.NewLine +
					"　国税電子申告ホームページ・・・・https://www.e-tax.nta.go.jp/" + Environment.NewLine +
					"　地方税電子申告ホームページ・・・https://www.eltax.jp/";
			}
		}

		/// <summary>備考の文を差し替える</summary>
		public string IsReMessageNote
		{
			set { this.TextMessageDetail.Text = value; }
		}

		/// <summary>画面の大きさを変えられるか</summary>
		public bool IsSizeChange
		{
			set { this.FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog; }
		}

		/// <summary>チェック対象（国税・地方税）の欄を出すか</summary>
		public bool IsgroupBoxVisible
		{
			set { this.groupBoxTarget.Visible = value; }
		}

		private void check_CheckedChanged(object sender, EventArgs e)
		{
			// Runs on each change of either box, so start is enabled only while at least one
			// target is chosen.
			this.buttonOK.Enabled = this.checkKokuzei.Checked || this.checkTihozei.Checked;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The choices must be stored before Execute, because SchemaIkkatsuCheck.Execute()
			// takes its targets from these two data items, not from the dialog.
			this.D["X_KokuzeiCheck"].I = this.checkKokuzei.Checked ? 1 : 0;
			this.D["X_TihozeiCheck"].I = this.checkTihozei.Checked ? 1 : 0;
			this.ikkatsu.Execute();
		}

		private void TextMessageDetail_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// The note box raises this event for URLs it detects in its text; the link text is
			// passed to Process.Start, which opens it with the associated shell program.
			System.Diagnostics.Process.Start(e.LinkText);
		}

		#region Windows フォーム デザイナで生成されたコード

		private System.Windows.Forms.RichTextBox TextMessageDetail;
		private Hand.Fendevio.VelsaLia.HandExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private System.Windows.Forms.GroupBox groupBoxTarget;
		private System.Windows.Forms.CheckBox checkKokuzei;
		private System.Windows.Forms.CheckBox checkTihozei;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraLabel titleLabel;

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.TextMessageDetail = new System.Windows.Forms.RichTextBox();
			this.ultraExpandableGroupBox1 = new Hand.Fendevio.VelsaLia.HandExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.groupBoxTarget = new System.Windows.Forms.GroupBox();
			this.checkKokuzei = new System.Windows.Forms.CheckBox();
			this.checkTihozei = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.SuspendLayout();
			// buttonOK / buttonHelp
			this.buttonOK.Text = "開始";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonHelp.Visible = false;
			// TextMessageDetail
			this.TextMessageDetail.BackColor = System.Drawing.Color.White;
			this.TextMessageDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextMessageDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextMessageDetail.ReadOnly = true;
			this.TextMessageDetail.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.TextMessageDetail.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.TextMessageDetail_LinkClicked);
			// ultraExpandableGroupBox1
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.TextMessageDetail);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBox1.Text = "備考";
			// groupBoxTarget
			this.groupBoxTarget.Controls.Add(this.checkTihozei);
			this.groupBoxTarget.Controls.Add(this.checkKokuzei);
			this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxTarget.Size = new System.Drawing.Size(604, 50);
			this.groupBoxTarget.Text = "チェック対象";
			this.checkKokuzei.Location = new System.Drawing.Point(20, 20);
			this.checkKokuzei.AutoSize = true;
			this.checkKokuzei.Text = "国税";
			this.checkKokuzei.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
			this.checkTihozei.Location = new System.Drawing.Point(120, 20);
			this.checkTihozei.AutoSize = true;
			this.checkTihozei.Text = "地方税";
			this.checkTihozei.CheckedChanged += new System.EventHandler(this.check_CheckedChanged);
			// label1
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.label1.Size = new System.Drawing.Size(604, 113);
			this.label1.Text = "下記の事項をチェックします。\r\n・必須項目の入力漏れ\r\n・文字数（桁数）の超過\r\n・利用可能文字以外の文字の使用\r\n・" +
				"一括入力項目の一部入力漏れ（日付など）";
			// label2
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
			this.label2.Size = new System.Drawing.Size(604, 50);
			this.label2.Text = "電子申告データエラーチェックは、上記に記載した内容の簡易的なチェックを行います。" +
				"\r\nまた、税務上の正否のチェックは行いません。";
			// panel1
			this.panel1.Controls.Add(this.ultraExpandableGroupBox1);
			this.panel1.Controls.Add(this.groupBoxTarget);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Padding = new System.Windows.Forms.Padding(5);
			// titleLabel
			appearance1.BackColor = System.Drawing.Color.RoyalBlue;
			appearance1.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
			appearance1.FontData.SizeInPoints = 14F;
			appearance1.ForeColor = System.Drawing.Color.White;
			appearance1.TextHAlignAsString = "Center";
			appearance1.TextVAlignAsString = "Middle";
			this.titleLabel.Appearance = appearance1;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Size = new System.Drawing.Size(614, 38);
			this.titleLabel.Text = "電子申告データエラーチェック";
			// FormSchemaCheck
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(614, 480);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.titleLabel);
			this.Controls.SetChildIndex(this.titleLabel, 0);
			this.Controls.SetChildIndex(this.ultraGroupBox7, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.MinimumSize = new System.Drawing.Size(630, 500);
			this.Name = "FormSchemaCheck";
			this.Text = "電子申告データエラーチェック";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
