/*
 * A dialog that, when OK is clicked, sets a flag in the data manager and runs the ikkatsu
 * Execute_Sozok check. It also offers a collapsible note area and help that depends on the
 * product. The constructor stores the objects it is given and adds a tax-type suffix to the title.
 * BeforeLoadFormSetting then fixes the window size and rescales two labels for DPI. Callers may
 * set MessageNote and IsDetailMessageDisp before showing the form to fill the note area and open
 * it.
 */
using Hand.Fendevio.FendevioCommon2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.SchemaCheck
{
	public class FormSchemaCheck_Sozok : Hand.Fendevio.Lambda.FormDialogBase2
	{
		SchemaClass sc;
		Hand.Fendevio.Lambda.DataManager D;
		SchemaIkkatsuCheck ikkatsu;
		/// <summary>
		/// Read from the ConfigManager singleton once, when the form is constructed.
		/// </summary>
		private Hand.Fendevio.Lambda.ConfigSerializeClass _config = Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting;
		List<SchemaErrorClass> secList;

		/// <summary>
		/// InitializeComponent must run first, because the tooltip calls and the title suffixes act
		/// on controls and designer text that it creates. IsSozok_ only chooses between the
		/// inheritance-tax and gift-tax suffix; OK runs the same check either way.
		/// </summary>
		public FormSchemaCheck_Sozok(SchemaClass sc_,Hand.Fendevio.Lambda.DataManager d_, SchemaIkkatsuCheck ikkatsu_, bool IsSozok_ = false)
		{
			InitializeComponent();

			this.sc = sc_;
			this.D = d_;
			this.ikkatsu = ikkatsu_;
			this.secList = new List<SchemaErrorClass>();

			SetTooltip(this.buttonCancel, "電子申告データエラーチェックをせずに画面を閉じます",  "");
			SetTooltip(this.buttonOK, "電子申告データエラーチェックを開始します", "");
			SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");

			// Tooltips are shown or hidden according to the configuration setting read at
			// construction time.
			SetTooltipEnable(Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);

			this.Text += IsSozok_? "(相続税)" :"(贈与税)";
			this.titleLabel.Text += IsSozok_ ? "(相続税)" : "(贈与税)";
		}
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			//画面の最小サイズ
			Lambda.Utility.FormMinimumSizeChange(this, new Size(630, 450));

			// Matches the designer MinimumSize, so the form opens at its smallest allowed size.
			Lambda.Utility.FormSizeChange(this, new Size(630, 450));

			// At 144 DPI the factor is 1.5, so label1 becomes (int)169.5 = 169 and label2 becomes
			// 105. At 96 DPI the designer heights of 113 and 70 stay.
			if (Lambda.Controls.ControlsManager.GetInstance().DPI != 96)
			{
				this.label1.Height = (int) (113 * ((float)Lambda.Controls.ControlsManager.GetInstance().DPI / 96));
				this.label2.Height = (int) (70 * ((float)Lambda.Controls.ControlsManager.GetInstance().DPI / 96));
			}
		}
		/// <summary>
		/// Write-only: true expands the note group box and false collapses it.
		/// </summary>
		public bool IsDetailMessageDisp
		{
			set
			{
				ultraExpandableGroupBox1.Expanded = value;
			}
		}
		/// <summary>
		/// Write-only: replaces the designer text with a fixed heading about the national and local
		/// e-filing sites, then a blank line, then value. Each set therefore discards the previous
		/// note.
		/// </summary>
		public string MessageNote
		{
			set
			{
				this.TextMessageDetail.Text = "利用可能文字は国税と地方税で異なります。詳細は下記を御参照ください。" + Environment.NewLine +
				"　国税電子申告ホームページ・・・・https://www.e-tax.nta.go.jp/" + Environment.NewLine +
				"　地方税電子申告ホームページ・・・https://www.eltax.jp/" + Environment.NewLine + Environment.NewLine + 
				value;
			}
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// The flag is set before the check runs, so it stays 1 even if Execute_Sozok throws.
			// Any exception reaches the caller of the click handler unchanged.
			this.D["X_KokuzeiCheck"].I = 1;
			try
			{
				this.ikkatsu.Execute_Sozok();
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		private void TextMessageDetail_LinkClicked(object sender, LinkClickedEventArgs e)
		{
			// The RichTextBox reports detected URLs here, and Process.Start hands the link text to
			// the shell's default handler.
			System.Diagnostics.Process.Start(e.LinkText);
		}

		private void FormSchemaCheck_KeyDown(object sender, KeyEventArgs e)
		{
			//キーを押したときの動作
			if (e.KeyCode == Keys.F1)
			{
				this.HelpOpen(Lambda.LambdaMainProperty.ProductType);
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e)
		{
			this.HelpOpen(Lambda.LambdaMainProperty.ProductType);
		}

		/// <summary>
		/// Each listed product type maps to its own fixed PDF help argument. Any other product type
		/// returns without showing help, so F1 and the Help button then do nothing.
		/// </summary>
		private void HelpOpen(ProductType type_)
		{
			switch (type_)
			{
				#region 各製品のヘルプ
				case ProductType.CYUGOKU:
					Lambda.ShowHelp.ShowPDFHelp(141);
					break;
				case ProductType.HOUMON:
					Lambda.ShowHelp.ShowPDFHelp(99);
					break;
				case ProductType.JYOJI:
					Lambda.ShowHelp.ShowPDFHelp(106);
					break;
				case ProductType.MIBUN:
					Lambda.ShowHelp.ShowPDFHelp(143);
					break;
				case ProductType.NAKAGYO:
					Lambda.ShowHelp.ShowPDFHelp(148);
					break;
				case ProductType.SAKYO:
					Lambda.ShowHelp.ShowPDFHelp(98);
					break;
				case ProductType.SEIKA:
					Lambda.ShowHelp.ShowPDFHelp(61);
					break;
				#endregion
				default:
					return;
			}
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Read-only and docked to fill the expandable box; MessageNote overwrites its text.
		/// </summary>
		private System.Windows.Forms.RichTextBox TextMessageDetail;
		private Hand.Fendevio.VelsaLia.HandExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		protected Infragistics.Win.Misc.UltraLabel titleLabel;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance144 = new Infragistics.Win.Appearance();
			this.TextMessageDetail = new System.Windows.Forms.RichTextBox();
			this.ultraExpandableGroupBox1 = new Hand.Fendevio.VelsaLia.HandExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonHelp
			// 
			this.buttonHelp.TabIndex = 2;
			ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo1.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo1.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo1);
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(487, 12);
			this.buttonCancel.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(376, 12);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "開始";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 380);
			this.ultraGroupBox7.Size = new System.Drawing.Size(614, 50);
			this.ultraGroupBox7.TabIndex = 0;
			// 
			// TextMessageDetail
			// 
			this.TextMessageDetail.BackColor = System.Drawing.Color.White;
			this.TextMessageDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TextMessageDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TextMessageDetail.Location = new System.Drawing.Point(0, 0);
			this.TextMessageDetail.Name = "TextMessageDetail";
			this.TextMessageDetail.ReadOnly = true;
			this.TextMessageDetail.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.TextMessageDetail.Size = new System.Drawing.Size(598, 122);
			this.TextMessageDetail.TabIndex = 0;
			this.TextMessageDetail.Text = "利用可能文字については、下記をご参照ください。\n　国税電子申告ホームページ・・・・https://www.e-tax.nta" +
    ".go.jp/";
			this.TextMessageDetail.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.TextMessageDetail_LinkClicked);
			// 
			// ultraExpandableGroupBox1
			// 
			appearance21.BackColor = System.Drawing.Color.White;
			appearance21.BackColor2 = System.Drawing.Color.WhiteSmoke;
			this.ultraExpandableGroupBox1.ContentAreaAppearance = appearance21;
			this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(604, 149);
			appearance22.BackColor = System.Drawing.Color.Transparent;
			appearance22.BackColor2 = System.Drawing.Color.Transparent;
			this.ultraExpandableGroupBox1.HeaderAppearance = appearance22;
			this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(5, 188);
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(604, 149);
			this.ultraExpandableGroupBox1.TabIndex = 1;
			this.ultraExpandableGroupBox1.Text = "備考";
			this.ultraExpandableGroupBox1.ExpandedStateChanging += new System.ComponentModel.CancelEventHandler(this.ultraExpandableGroupBox1_ExpandedStateChanging);
			// 
			// ultraExpandableGroupBoxPanel1
			// 
			this.ultraExpandableGroupBoxPanel1.Controls.Add(this.TextMessageDetail);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 24);
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(598, 122);
			this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(5, 5);
			this.label1.Name = "label1";
			this.label1.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
			this.label1.Size = new System.Drawing.Size(604, 113);
			this.label1.TabIndex = 8;
			this.label1.Text = "下記の事項をチェックします。\r\n・必須項目の入力漏れ\r\n・文字数（桁数）の超過\r\n・利用可能文字以外の文字の使用\r\n・" +
    "一括入力項目の一部入力漏れ（日付など）";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.ultraExpandableGroupBox1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 38);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(614, 342);
			this.panel1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(5, 118);
			this.label2.Name = "label2";
			this.label2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 0);
			this.label2.Size = new System.Drawing.Size(604, 70);
			this.label2.TabIndex = 9;
			this.label2.Text = "電子申告データエラーチェックは、上記に記載した内容の簡易的なチェックを行います。" +
    "\r\nそのため、《魔法陣》電子申告へ読込時にもエラーが発生する場合があります。\r\nまた、税務上の正否の" +
    "チェックは行いません。";
			// 
			// titleLabel
			// 
			appearance144.BackColor = System.Drawing.Color.RoyalBlue;
			appearance144.BackColor2 = System.Drawing.Color.MidnightBlue;
			appearance144.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
			appearance144.FontData.BoldAsString = "False";
			appearance144.FontData.SizeInPoints = 14F;
			appearance144.ForeColor = System.Drawing.Color.White;
			appearance144.TextHAlignAsString = "Center";
			appearance144.TextVAlignAsString = "Middle";
			this.titleLabel.Appearance = appearance144;
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(614, 38);
			this.titleLabel.TabIndex = 9;
			this.titleLabel.Text = "電子申告データエラーチェック";
			// 
			// FormSchemaCheck_Sozok
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(614, 430);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.titleLabel);
			this.MinimumSize = new System.Drawing.Size(630, 450);
			this.Name = "FormSchemaCheck_Sozok";
			this.Text = "電子申告データエラーチェック";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSchemaCheck_KeyDown);
			this.Controls.SetChildIndex(this.titleLabel, 0);
			this.Controls.SetChildIndex(this.ultraGroupBox7, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
		#endregion
}
