/*
 * Runs an OCR print dialog for one form. The Shown handler picks the form ID, fills the page list
 * from PrintHTEKIY.GetMaxPage and loads the print-settings panel for that ID. The radio-button
 * handlers keep the print-target options, the era checkbox and the page list enabled or cleared to
 * match the chosen form. OnPrintOut prints either the chosen form or a single page of "HTEKIY"
 * with the options applied. OnGetTestDocument builds an unprinted document from the first draw
 * class of the current ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// PrintOCRDialog 
	/// </summary>
	public class PrintOCRDialog : HandPrintDialogBase
	{
		/// <summary>
		/// Form ID passed to PrintHojin.Load and injiSetteiOCR1.LoadSettings. It is set when the
		/// dialog is shown and reset by EnabledControl whenever radioButton1 is checked.
		/// </summary>
		private String ID;

		/// <summary>
		/// Chooses between "H01011" and "H01021" in EnabledControl. The Shown handler sets it to
		/// true.
		/// </summary>
		private bool IsH01010;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
		private RadioButton radioButtonAll;
		private RadioButton radioButtonZimusho;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private InjiSetteiOCR injiSetteiOCR1;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private ComboBox comboBox1;
		private Label label1;
        private CheckBox checkBoxNotEra;
        private Label labelRoundBrackets;
	
	

		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PrintOCRDialog()
		{
			InitializeComponent();
			PrintMode = PrintMode.OCR;
			tabPrint.Tabs[2].Visible = false;

			this.injiSetteiOCR1.IsInjiSettei = false;

			SetTooltip( buttonAdjust, "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", "印字位置調整" );
			SetTooltip( comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ" );
			SetTooltip( buttonHelp, "ヘルプを表示します", "ヘルプ" );

			//※最後に
			SetTooltipEnable( ConfigManager.GetInstance().Setting.IsTooltipShow );
		}

		/// <summary>
		/// 画面情報初期化前に実行する処理
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			//最小サイズ
			//lambda2_正式_201405(ビューガイドラインVer103の反映)
			Utility.FormMinimumSizeChange( this, new Size( 690, 570 ) );
			Utility.FormSizeChange( this, new Size( 780, 580 ) );
		}

		private void PrintOCRDialog_Shown(object sender, EventArgs e)
		{
			ID = @"H01011";

			radioButton1.Text = @"別表一　内国法人の申告書";
			IsH01010 = true;
			radioButton1.Checked = true;

			// The page list holds "1" through MaxPage. For example, MaxPage 3 gives items "1", "2"
			// and "3", with the first selected.
			int MaxPage = PrintHTEKIY.GetMaxPage(this.DataManager);


			comboBox1.Items.Clear();

			for (int i = 0; i < MaxPage; i++)
			{
				comboBox1.Items.Add( (i+1).ToString() );
			}
			comboBox1.SelectedIndex = 0;
			// Stays disabled until radioButton2 is chosen, because EnabledControl enables it only
			// then.
			comboBox1.Enabled = false;

			// When this data value is 2, radioButton2 is disabled, so only the radioButton1 form
			// can be chosen.
			if (DataManager["X_SHINKOKUKBNkubunCD"].I == 2)
			{
				radioButton2.Enabled = false;
				radioButton1.Checked = true;
			}

			// Runs after ID is set, so the panel loads the settings stored for that form ID.
			injiSetteiOCR1.LoadSettings(DataManager, ID );
		}

		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			this.EnabledControl();
		}

		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			this.EnabledControl();
		}

		private void radioButton3_CheckedChanged(object sender, EventArgs e)
		{
			this.EnabledControl();
		}

		/// <summary>
		/// In the radioButton1 branch the tax-office option stays available and the era checkbox is
		/// cleared and disabled. In the other branch the dialog is forced to print everything and
		/// the page list is enabled. The empty catch swallows any exception thrown here.
		/// </summary>
		private void EnabledControl()
		{
			try
			{
				if (radioButton1.Checked)
				{
                    this.radioButtonZimusho.Enabled = true;
                    checkBoxNotEra.Checked = false;
                    checkBoxNotEra.Enabled = false;
                    labelRoundBrackets.Enabled = false;
					comboBox1.Enabled = false;
					ID = IsH01010 ? "H01011" : "H01021";
				}
				else
				{
					this.radioButtonZimusho.Enabled = false;

                    checkBoxNotEra.Checked = false;
                    checkBoxNotEra.Enabled = false;
                    labelRoundBrackets.Enabled = false;

					this.radioButtonAll.Checked = true;

					comboBox1.Enabled = true;
				}
			}
			catch
			{
			}
		}

		private void radioButtonAll_CheckedChanged(object sender, EventArgs e)
		{
            checkBoxNotEra.Checked = false;
            checkBoxNotEra.Enabled = false;
            labelRoundBrackets.Enabled = false;
		}

		/// <summary>
		/// This handler is raised both when the button becomes checked and when it is unchecked,
		/// and it does not test Checked.
		/// </summary>
		private void radioButtonZimusho_CheckedChanged(object sender, EventArgs e)
		{
            checkBoxNotEra.Enabled = true;
            labelRoundBrackets.Enabled = true;
		}

		/// <summary>
		/// Saves the OCR settings before printing. Each draw class then gets a zero margin,
		/// TargetFlags 8, and IsZeimu taken from the tax-office radio button. Returns -1 if
		/// printing was aborted, otherwise 0.
		/// </summary>
		protected override int OnPrintOut()
		{
			bool isTekiyMeisaisho = radioButton2.Checked;

			injiSetteiOCR1.SaveSettings(DataManager,true);
			HandDocument doc = new HandDocument();
			try
			{
				doc.PrintMode = PrintMode.OCR;
				PrintClass p = PrintHojin.Load(isTekiyMeisaisho ? @"HTEKIY" : this.ID, DataManager);
				foreach (DrawClass drawClass in p.DrawClasses)
				{
					drawClass.Margin = new PointF(0, 0);
					drawClass.TargetFlags = 8;
					drawClass.IsZeimu = this.radioButtonZimusho.Checked;

					if (drawClass is IPrintEraWithOCR)
					{
						// 元号を印字する場合、呼び出し側でこのプロパティ値を設定していないと、
						// イニシャライザと同じ[元号印字有り]扱いとなってしまう。
						((IPrintEraWithOCR)drawClass).IsPrintEra = !this.checkBoxNotEra.Checked;
					}
					
					doc.DrawClassList.Add(drawClass);
				}

				doc.DocumentName = p.DocumentName + "（OCR印刷）";
				doc.PrinterSettings.PrinterName = this.Printer.PrinterName;
				doc.PrinterSettings = this.Printer.PrinterSettings;
				doc.PrintableRect = this.Printer.PrintableRect;

				// Prints one page only. For example, a page-list text of "2" gives FromPage =
				// ToPage = 2 with SomePages. int.Parse receives only the generated digit strings,
				// because the list is a DropDownList.
				if (isTekiyMeisaisho)
				{
					doc.PrinterSettings.FromPage = int.Parse(comboBox1.Text);
					doc.PrinterSettings.ToPage = int.Parse(comboBox1.Text);
					doc.PrinterSettings.PrintRange = PrintRange.SomePages;
				}


				doc.Print();
				return doc.IsAbort ? -1 : 0;
			}
			finally
			{
				// The document is disposed even when loading or printing throws.
				doc.Dispose();
			}
		}

		/// <summary>
		/// Returns the document without disposing it, so the caller owns it.
		/// </summary>
		protected override PrintDocument OnGetTestDocument()
		{
			HandDocument doc = new HandDocument();
			try
			{
				doc.PrintMode = PrintMode.OCR;
				doc.PrinterSettings.PrinterName = this.Printer.PrinterName;
				doc.PrinterSettings = this.Printer.PrinterSettings;
				doc.PrintableRect = this.Printer.PrintableRect;

                // Uses this.ID even when radioButton2 is checked, and it takes only the first draw
                // class. The title likewise comes from radioButton1's text.
                PrintClass printClass = PrintHojin.Load(this.ID, this.DataManager);

				((DrawClass)printClass.DrawClasses[0]).DocumentName =
					doc.DocumentName = "テスト印刷・" + this.radioButton1.Text;
                doc.DrawClassList.Add((DrawClass)printClass.DrawClasses[0]);
            }
            catch (Exception)
			{
				throw;
			}

			return doc;
		}

		#region -- イベント --
		/// <summary>
		/// The F1 key shows the same PDF help page as the help button.
		/// </summary>
		private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e)
		{
			//Ｆ１キーが押されとき、
			if (Keys.F1 == e.KeyCode)
			{
				ShowHelp.ShowPDFHelp(112);
			}
		}
		#endregion

		private void buttonHelp_Click_1(object sender, EventArgs e)
		{
			ShowHelp.ShowPDFHelp(112);
		}

        /// <summary>
        /// Also stores the OCR print-settings panel values, after the base settings are saved.
        /// </summary>
        protected override void SavePrintSettings()
        {
            base.SavePrintSettings();
            this.injiSetteiOCR1.SaveSettings(this.DataManager,true);
        }

        /// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTabLoad1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.injiSetteiOCR1 = new Hand.Fendevio.Hojin32.InjiSetteiOCR();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxNotEra = new System.Windows.Forms.CheckBox();
            this.labelRoundBrackets = new System.Windows.Forms.Label();
            this.radioButtonZimusho = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
            this.groupBoxFormID.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.Controls.Add(this.ultraTabPageControl1);
            this.tabPrint.TabPadding = new System.Drawing.Size(15, 1);
            // 
            // u_TabPage_1
            // 
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            appearance7.BackColor = System.Drawing.Color.Navy;
            appearance7.FontData.BoldAsString = "True";
            appearance7.ForeColor = System.Drawing.Color.White;
            ultraTabLoad1.ActiveAppearance = appearance7;
            ultraTabLoad1.TabPage = this.ultraTabPageControl1;
            ultraTabLoad1.Text = "印字設定";
            this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTabLoad1});
            this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
            this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(161, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(602, 491);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Controls.Add(this.groupBoxFormID);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel3.Size = new System.Drawing.Size(598, 292);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo5.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo5);
            ultraToolTipInfo7.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo7.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo7.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo7);
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(445, 0);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(602, 491);
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo1);
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo3);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(439, 74);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(598, 195);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(312, 28);
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo2.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo2);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(311, 30);
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo4.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo4);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.Controls.Add(this.injiSetteiOCR1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(602, 491);
            // 
            // injiSetteiOCR1
            // 
            this.injiSetteiOCR1.BackColor = System.Drawing.Color.Transparent;
            this.injiSetteiOCR1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.injiSetteiOCR1.Location = new System.Drawing.Point(2, 42);
            this.injiSetteiOCR1.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.injiSetteiOCR1.Name = "injiSetteiOCR1";
            this.injiSetteiOCR1.Size = new System.Drawing.Size(459, 372);
            this.injiSetteiOCR1.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
            this.ultraLabel1.Size = new System.Drawing.Size(602, 40);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "印字設定を選択します";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxNotEra);
            this.groupBoxTarget.Controls.Add(this.labelRoundBrackets);
            this.groupBoxTarget.Controls.Add(this.radioButtonZimusho);
            this.groupBoxTarget.Controls.Add(this.radioButtonAll);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxTarget.Location = new System.Drawing.Point(0, 188);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(598, 84);
            this.groupBoxTarget.TabIndex = 3;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxNotEra
            // 
            this.checkBoxNotEra.AutoSize = true;
            this.checkBoxNotEra.Enabled = false;
            this.checkBoxNotEra.Location = new System.Drawing.Point(345, 38);
            this.checkBoxNotEra.Name = "checkBoxNotEra";
            this.checkBoxNotEra.Size = new System.Drawing.Size(197, 24);
            this.checkBoxNotEra.TabIndex = 2;
            this.checkBoxNotEra.Text = "事業年度元号の丸囲みも除く";
            this.checkBoxNotEra.UseVisualStyleBackColor = true;
            // 
            // labelRoundBrackets
            // 
            this.labelRoundBrackets.AutoSize = true;
            this.labelRoundBrackets.Enabled = false;
            this.labelRoundBrackets.Location = new System.Drawing.Point(317, 40);
            this.labelRoundBrackets.Name = "labelRoundBrackets";
            this.labelRoundBrackets.Size = new System.Drawing.Size(243, 20);
            this.labelRoundBrackets.TabIndex = 3;
            this.labelRoundBrackets.Text = "（　　　　　　　　　　　　　　　　）";
            // 
            // radioButtonZimusho
            // 
            this.radioButtonZimusho.AutoSize = true;
            this.radioButtonZimusho.Location = new System.Drawing.Point(159, 38);
            this.radioButtonZimusho.Name = "radioButtonZimusho";
            this.radioButtonZimusho.Size = new System.Drawing.Size(157, 24);
            this.radioButtonZimusho.TabIndex = 1;
            this.radioButtonZimusho.Text = "税務署印字項目を除く";
            this.radioButtonZimusho.UseVisualStyleBackColor = true;
            this.radioButtonZimusho.CheckedChanged += new System.EventHandler(this.radioButtonZimusho_CheckedChanged);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Checked = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 38);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(79, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.TabStop = true;
            this.radioButtonAll.Text = "全部印刷";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.CheckedChanged += new System.EventHandler(this.radioButtonAll_CheckedChanged);
            // 
            // groupBoxFormID
            // 
            this.groupBoxFormID.Controls.Add(this.label1);
            this.groupBoxFormID.Controls.Add(this.comboBox1);
            this.groupBoxFormID.Controls.Add(this.radioButton2);
            this.groupBoxFormID.Controls.Add(this.radioButton1);
            this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxFormID.Location = new System.Drawing.Point(0, 0);
            this.groupBoxFormID.Name = "groupBoxFormID";
            this.groupBoxFormID.Size = new System.Drawing.Size(598, 188);
            this.groupBoxFormID.TabIndex = 2;
            this.groupBoxFormID.Text = "印刷帳票";
            this.groupBoxFormID.UseAppStyling = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(197, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "枚目";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(130, 118);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(53, 28);
            this.comboBox1.TabIndex = 3;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(10, 119);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(105, 24);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "適用額明細書";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 49);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(222, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "別表一（一）普通法人等の申告書";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // PrintOCRDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MinimumSize = new System.Drawing.Size(770, 571);
            this.Name = "PrintOCRDialog";
            this.Text = "OCR印刷";
            this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintOCRDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
            this.groupBoxFormID.ResumeLayout(false);
            this.groupBoxFormID.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion
	

	}

}
