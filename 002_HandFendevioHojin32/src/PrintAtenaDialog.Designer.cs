namespace Hand.Fendevio.Hojin32
{
    partial class PrintAtenaDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxLR = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditRight = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.EditLeft = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.labelRight = new System.Windows.Forms.Label();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.labelLeft = new System.Windows.Forms.Label();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            this.ultraGroupBoxTB = new Infragistics.Win.Misc.UltraGroupBox();
            this.EditBottom = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.EditTop = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.labelBottom = new System.Windows.Forms.Label();
            this.radioButtonBottom = new System.Windows.Forms.RadioButton();
            this.labelTop = new System.Windows.Forms.Label();
            this.radioButtonTop = new System.Windows.Forms.RadioButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonShi = new System.Windows.Forms.RadioButton();
            this.buttonRangeShi = new Infragistics.Win.Misc.UltraButton();
            this.radioButtonKen = new System.Windows.Forms.RadioButton();
            this.buttonRangeKen = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).BeginInit();
            this.ultraGroupBoxLR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).BeginInit();
            this.ultraGroupBoxTB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.InterRowSpacing = new Infragistics.Win.DefaultableInteger(-20);
            this.tabPrint.InterTabSpacing = new Infragistics.Win.DefaultableInteger(0);
            this.tabPrint.Margin = new System.Windows.Forms.Padding(0);
            this.tabPrint.MaxVisibleTabRows = 1;
            this.tabPrint.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.Default;
            this.tabPrint.TabPadding = new System.Drawing.Size(0, -20);
            this.tabPrint.TabPageMargins.Bottom = 0;
            this.tabPrint.TabPageMargins.Left = 0;
            this.tabPrint.TabPageMargins.Right = 0;
            this.tabPrint.TabPageMargins.Top = 0;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(1, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(762, 491);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraGroupBoxLR);
            this.panel3.Controls.Add(this.ultraGroupBoxTB);
            this.panel3.Controls.Add(this.ultraGroupBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(758, 211);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Location = new System.Drawing.Point(605, 0);
            this.groupBoxCopies.Visible = false;
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(762, 491);
            // 
            // ultraGroupBoxLR
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxLR.Appearance = appearance1;
            this.ultraGroupBoxLR.Controls.Add(this.EditRight);
            this.ultraGroupBoxLR.Controls.Add(this.EditLeft);
            this.ultraGroupBoxLR.Controls.Add(this.labelRight);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonRight);
            this.ultraGroupBoxLR.Controls.Add(this.labelLeft);
            this.ultraGroupBoxLR.Controls.Add(this.radioButtonLeft);
            this.ultraGroupBoxLR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxLR.Location = new System.Drawing.Point(303, 0);
            this.ultraGroupBoxLR.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxLR.Name = "ultraGroupBoxLR";
            this.ultraGroupBoxLR.Size = new System.Drawing.Size(455, 130);
            this.ultraGroupBoxLR.TabIndex = 1;
            this.ultraGroupBoxLR.Text = "左右位置調整";
            this.ultraGroupBoxLR.UseAppStyling = false;
            // 
            // EditRight
            // 
            this.EditRight.AlwaysInEditMode = true;
            this.EditRight.Enabled = false;
            this.EditRight.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditRight.Location = new System.Drawing.Point(112, 71);
            this.EditRight.Margin = new System.Windows.Forms.Padding(4);
            this.EditRight.MaskInput = "{double:3.1}";
            this.EditRight.MaxValue = 150;
            this.EditRight.MinValue = 0;
            this.EditRight.Name = "EditRight";
            this.EditRight.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditRight.PromptChar = ' ';
            this.EditRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditRight.Size = new System.Drawing.Size(76, 29);
            this.EditRight.TabIndex = 4;
            this.EditRight.UseAppStyling = false;
            // 
            // EditLeft
            // 
            this.EditLeft.AlwaysInEditMode = true;
            this.EditLeft.Enabled = false;
            this.EditLeft.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditLeft.Location = new System.Drawing.Point(112, 35);
            this.EditLeft.Margin = new System.Windows.Forms.Padding(4);
            this.EditLeft.MaskInput = "{double:3.1}";
            this.EditLeft.MaxValue = 150;
            this.EditLeft.MinValue = 0;
            this.EditLeft.Name = "EditLeft";
            this.EditLeft.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditLeft.PromptChar = ' ';
            this.EditLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditLeft.Size = new System.Drawing.Size(76, 29);
            this.EditLeft.TabIndex = 1;
            this.EditLeft.UseAppStyling = false;
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.Enabled = false;
            this.labelRight.Location = new System.Drawing.Point(197, 75);
            this.labelRight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(33, 20);
            this.labelRight.TabIndex = 5;
            this.labelRight.Text = "mm";
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.AutoSize = true;
            this.radioButtonRight.Location = new System.Drawing.Point(33, 73);
            this.radioButtonRight.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(53, 24);
            this.radioButtonRight.TabIndex = 3;
            this.radioButtonRight.TabStop = true;
            this.radioButtonRight.Text = "右へ";
            this.radioButtonRight.UseVisualStyleBackColor = true;
            this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
            this.radioButtonRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.Enabled = false;
            this.labelLeft.Location = new System.Drawing.Point(197, 39);
            this.labelLeft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(33, 20);
            this.labelLeft.TabIndex = 2;
            this.labelLeft.Text = "mm";
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.AutoSize = true;
            this.radioButtonLeft.Location = new System.Drawing.Point(33, 37);
            this.radioButtonLeft.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(53, 24);
            this.radioButtonLeft.TabIndex = 0;
            this.radioButtonLeft.TabStop = true;
            this.radioButtonLeft.Text = "左へ";
            this.radioButtonLeft.UseVisualStyleBackColor = true;
            this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
            this.radioButtonLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
            // 
            // ultraGroupBoxTB
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxTB.Appearance = appearance2;
            this.ultraGroupBoxTB.Controls.Add(this.EditBottom);
            this.ultraGroupBoxTB.Controls.Add(this.EditTop);
            this.ultraGroupBoxTB.Controls.Add(this.labelBottom);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonBottom);
            this.ultraGroupBoxTB.Controls.Add(this.labelTop);
            this.ultraGroupBoxTB.Controls.Add(this.radioButtonTop);
            this.ultraGroupBoxTB.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBoxTB.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxTB.Margin = new System.Windows.Forms.Padding(2);
            this.ultraGroupBoxTB.Name = "ultraGroupBoxTB";
            this.ultraGroupBoxTB.Size = new System.Drawing.Size(303, 130);
            this.ultraGroupBoxTB.TabIndex = 0;
            this.ultraGroupBoxTB.Text = "上下位置調整";
            this.ultraGroupBoxTB.UseAppStyling = false;
            // 
            // EditBottom
            // 
            this.EditBottom.AlwaysInEditMode = true;
            this.EditBottom.Enabled = false;
            this.EditBottom.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditBottom.Location = new System.Drawing.Point(112, 71);
            this.EditBottom.Margin = new System.Windows.Forms.Padding(4);
            this.EditBottom.MaskInput = "{double:3.1}";
            this.EditBottom.MaxValue = 150;
            this.EditBottom.MinValue = 0;
            this.EditBottom.Name = "EditBottom";
            this.EditBottom.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditBottom.PromptChar = ' ';
            this.EditBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditBottom.Size = new System.Drawing.Size(76, 29);
            this.EditBottom.TabIndex = 4;
            this.EditBottom.UseAppStyling = false;
            // 
            // EditTop
            // 
            this.EditTop.AlwaysInEditMode = true;
            this.EditTop.Enabled = false;
            this.EditTop.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.EditTop.Location = new System.Drawing.Point(112, 35);
            this.EditTop.Margin = new System.Windows.Forms.Padding(4);
            this.EditTop.MaskInput = "{double:3.1}";
            this.EditTop.MaxValue = 150;
            this.EditTop.MinValue = 0;
            this.EditTop.Name = "EditTop";
            this.EditTop.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.EditTop.PromptChar = ' ';
            this.EditTop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditTop.Size = new System.Drawing.Size(76, 29);
            this.EditTop.TabIndex = 1;
            this.EditTop.UseAppStyling = false;
            // 
            // labelBottom
            // 
            this.labelBottom.AutoSize = true;
            this.labelBottom.Enabled = false;
            this.labelBottom.Location = new System.Drawing.Point(196, 75);
            this.labelBottom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBottom.Name = "labelBottom";
            this.labelBottom.Size = new System.Drawing.Size(33, 20);
            this.labelBottom.TabIndex = 5;
            this.labelBottom.Text = "mm";
            // 
            // radioButtonBottom
            // 
            this.radioButtonBottom.AutoSize = true;
            this.radioButtonBottom.Location = new System.Drawing.Point(33, 73);
            this.radioButtonBottom.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonBottom.Name = "radioButtonBottom";
            this.radioButtonBottom.Size = new System.Drawing.Size(53, 24);
            this.radioButtonBottom.TabIndex = 3;
            this.radioButtonBottom.TabStop = true;
            this.radioButtonBottom.Text = "下へ";
            this.radioButtonBottom.UseVisualStyleBackColor = true;
            this.radioButtonBottom.CheckedChanged += new System.EventHandler(this.radioButtonBottom_CheckedChanged);
            this.radioButtonBottom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
            // 
            // labelTop
            // 
            this.labelTop.AutoSize = true;
            this.labelTop.Enabled = false;
            this.labelTop.Location = new System.Drawing.Point(196, 39);
            this.labelTop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(33, 20);
            this.labelTop.TabIndex = 2;
            this.labelTop.Text = "mm";
            // 
            // radioButtonTop
            // 
            this.radioButtonTop.AutoSize = true;
            this.radioButtonTop.Location = new System.Drawing.Point(33, 37);
            this.radioButtonTop.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonTop.Name = "radioButtonTop";
            this.radioButtonTop.Size = new System.Drawing.Size(53, 24);
            this.radioButtonTop.TabIndex = 0;
            this.radioButtonTop.TabStop = true;
            this.radioButtonTop.Text = "上へ";
            this.radioButtonTop.UseVisualStyleBackColor = true;
            this.radioButtonTop.CheckedChanged += new System.EventHandler(this.radioButtonTop_CheckedChanged);
            this.radioButtonTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
            // 
            // ultraGroupBox4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance3;
            this.ultraGroupBox4.Controls.Add(this.radioButtonShi);
            this.ultraGroupBox4.Controls.Add(this.buttonRangeShi);
            this.ultraGroupBox4.Controls.Add(this.radioButtonKen);
            this.ultraGroupBox4.Controls.Add(this.buttonRangeKen);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 130);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(758, 81);
            this.ultraGroupBox4.TabIndex = 2;
            this.ultraGroupBox4.Text = "印刷対象";
            this.ultraGroupBox4.UseAppStyling = false;
            // 
            // radioButtonShi
            // 
            this.radioButtonShi.AutoSize = true;
            this.radioButtonShi.Location = new System.Drawing.Point(336, 35);
            this.radioButtonShi.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonShi.Name = "radioButtonShi";
            this.radioButtonShi.Size = new System.Drawing.Size(66, 24);
            this.radioButtonShi.TabIndex = 2;
            this.radioButtonShi.Text = "市町村";
            this.radioButtonShi.UseVisualStyleBackColor = true;
            this.radioButtonShi.CheckedChanged += new System.EventHandler(this.radioButtonShi_CheckedChanged);
            this.radioButtonShi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
            // 
            // buttonRangeShi
            // 
            this.buttonRangeShi.Enabled = false;
            this.buttonRangeShi.Location = new System.Drawing.Point(489, 31);
            this.buttonRangeShi.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRangeShi.Name = "buttonRangeShi";
            this.buttonRangeShi.Size = new System.Drawing.Size(105, 30);
            this.buttonRangeShi.TabIndex = 3;
            this.buttonRangeShi.Tag = "市町村";
            this.buttonRangeShi.Text = "範囲指定(&S)...";
            this.buttonRangeShi.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // radioButtonKen
            // 
            this.radioButtonKen.AutoSize = true;
            this.radioButtonKen.Checked = true;
            this.radioButtonKen.Location = new System.Drawing.Point(33, 35);
            this.radioButtonKen.Margin = new System.Windows.Forms.Padding(4);
            this.radioButtonKen.Name = "radioButtonKen";
            this.radioButtonKen.Size = new System.Drawing.Size(79, 24);
            this.radioButtonKen.TabIndex = 0;
            this.radioButtonKen.TabStop = true;
            this.radioButtonKen.Text = "都道府県";
            this.radioButtonKen.UseVisualStyleBackColor = true;
            this.radioButtonKen.CheckedChanged += new System.EventHandler(this.radioButtonKen_CheckedChanged);
            this.radioButtonKen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButtonTop_KeyDown);
            // 
            // buttonRangeKen
            // 
            this.buttonRangeKen.Location = new System.Drawing.Point(186, 31);
            this.buttonRangeKen.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRangeKen.Name = "buttonRangeKen";
            this.buttonRangeKen.Size = new System.Drawing.Size(105, 30);
            this.buttonRangeKen.TabIndex = 1;
            this.buttonRangeKen.Tag = "都道府県";
            this.buttonRangeKen.Text = "範囲指定(&S)...";
            this.buttonRangeKen.Click += new System.EventHandler(this.buttonRange_Click);
            // 
            // PrintAtenaDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(690, 510);
            this.Name = "PrintAtenaDialog";
            this.Text = "あて名印刷";
            this.Load += new System.EventHandler(this.PrintAtenaDialog_Load);
            this.Shown += new System.EventHandler(this.PrintAtenaDialog_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintAtenaDialog_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintAtenaDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLR)).EndInit();
            this.ultraGroupBoxLR.ResumeLayout(false);
            this.ultraGroupBoxLR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxTB)).EndInit();
            this.ultraGroupBoxTB.ResumeLayout(false);
            this.ultraGroupBoxTB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EditBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLR;
        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.RadioButton radioButtonRight;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.RadioButton radioButtonLeft;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxTB;
        private System.Windows.Forms.Label labelBottom;
        private System.Windows.Forms.RadioButton radioButtonBottom;
        private System.Windows.Forms.Label labelTop;
        private System.Windows.Forms.RadioButton radioButtonTop;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.RadioButton radioButtonShi;
        protected Infragistics.Win.Misc.UltraButton buttonRangeShi;
        private System.Windows.Forms.RadioButton radioButtonKen;
        protected Infragistics.Win.Misc.UltraButton buttonRangeKen;
        private Hand.Fendevio.Lambda.Print.HandNumericEditor EditRight;
        private Hand.Fendevio.Lambda.Print.HandNumericEditor EditLeft;
        private Hand.Fendevio.Lambda.Print.HandNumericEditor EditBottom;
        private Hand.Fendevio.Lambda.Print.HandNumericEditor EditTop;
    }
}
