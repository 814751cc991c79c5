namespace Hand.Fendevio.Hojin32
{
    partial class FormMenuEdit
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.menuEditPanel1 = new Hand.Fendevio.Lambda.MenuEditPanel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.menuEditPanel2 = new Hand.Fendevio.Lambda.MenuEditPanel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.menuEditPanel3 = new Hand.Fendevio.Lambda.MenuEditPanel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.menuEditPanel4 = new Hand.Fendevio.Lambda.MenuEditPanel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.menuEditPanel5 = new Hand.Fendevio.Lambda.MenuEditPanel();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.menuEditPanel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(980, 568);
            // 
            // menuEditPanel1
            // 
            this.menuEditPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuEditPanel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuEditPanel1.IsChange = false;
            this.menuEditPanel1.IsReadOnly = false;
            this.menuEditPanel1.Location = new System.Drawing.Point(11, 15);
            this.menuEditPanel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.menuEditPanel1.Name = "menuEditPanel1";
            this.menuEditPanel1.Size = new System.Drawing.Size(958, 538);
            this.menuEditPanel1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.menuEditPanel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
            this.ultraTabPageControl2.Size = new System.Drawing.Size(980, 568);
            // 
            // menuEditPanel2
            // 
            this.menuEditPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuEditPanel2.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuEditPanel2.IsChange = false;
            this.menuEditPanel2.IsReadOnly = false;
            this.menuEditPanel2.Location = new System.Drawing.Point(11, 15);
            this.menuEditPanel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.menuEditPanel2.Name = "menuEditPanel2";
            this.menuEditPanel2.Size = new System.Drawing.Size(958, 538);
            this.menuEditPanel2.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.menuEditPanel3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
            this.ultraTabPageControl3.Size = new System.Drawing.Size(980, 568);
            // 
            // menuEditPanel3
            // 
            this.menuEditPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuEditPanel3.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuEditPanel3.IsChange = false;
            this.menuEditPanel3.IsReadOnly = false;
            this.menuEditPanel3.Location = new System.Drawing.Point(11, 15);
            this.menuEditPanel3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.menuEditPanel3.Name = "menuEditPanel3";
            this.menuEditPanel3.Size = new System.Drawing.Size(958, 538);
            this.menuEditPanel3.TabIndex = 0;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.menuEditPanel4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
            this.ultraTabPageControl4.Size = new System.Drawing.Size(980, 568);
            // 
            // menuEditPanel4
            // 
            this.menuEditPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuEditPanel4.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuEditPanel4.IsChange = false;
            this.menuEditPanel4.IsReadOnly = false;
            this.menuEditPanel4.Location = new System.Drawing.Point(11, 15);
            this.menuEditPanel4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.menuEditPanel4.Name = "menuEditPanel4";
            this.menuEditPanel4.Size = new System.Drawing.Size(958, 538);
            this.menuEditPanel4.TabIndex = 0;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.ultraButton1);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
            this.ultraGroupBox7.TabIndex = 8;
            // 
            // ultraButton1
            // 
            appearance4.ImageBackground = global::Hand.Fendevio.Hojin32.Properties.Resources.help2;
            this.ultraButton1.Appearance = appearance4;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance5.ImageBackground = global::Hand.Fendevio.Hojin32.Properties.Resources.helpHot;
            this.ultraButton1.HotTrackAppearance = appearance5;
            this.ultraButton1.Location = new System.Drawing.Point(12, 7);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.ShapeImage = ((System.Drawing.Image)(global::Hand.Fendevio.Hojin32.Properties.Resources.help2));
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.ShowOutline = false;
            this.ultraButton1.Size = new System.Drawing.Size(37, 37);
            this.ultraButton1.TabIndex = 12;
            this.ultraButton1.UseAppStyling = false;
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(873, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(762, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabControl1.Name = "ultraTabControl1";
            appearance8.FontData.SizeInPoints = 16F;
            this.ultraTabControl1.SelectedTabAppearance = appearance8;
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(984, 613);
            appearance9.FontData.SizeInPoints = 12F;
            this.ultraTabControl1.TabHeaderAreaAppearance = appearance9;
            this.ultraTabControl1.TabIndex = 9;
            this.ultraTabControl1.TabPadding = new System.Drawing.Size(10, 1);
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "法人税";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "非連動帳票";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "地方税";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "納付書";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "一覧";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab5,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(980, 568);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.menuEditPanel5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(1, 42);
            this.ultraTabPageControl5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Padding = new System.Windows.Forms.Padding(11, 15, 11, 15);
            this.ultraTabPageControl5.Size = new System.Drawing.Size(980, 568);
            // 
            // menuEditPanel5
            // 
            this.menuEditPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuEditPanel5.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.menuEditPanel5.IsChange = false;
            this.menuEditPanel5.IsReadOnly = false;
            this.menuEditPanel5.Location = new System.Drawing.Point(11, 15);
            this.menuEditPanel5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.menuEditPanel5.Name = "menuEditPanel5";
            this.menuEditPanel5.Size = new System.Drawing.Size(958, 538);
            this.menuEditPanel5.TabIndex = 0;
            // 
            // FormMenuEdit
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormMenuEdit";
            this.Text = "帳票メニューの設定";
            this.Load += new System.EventHandler(this.FormMenuEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMenuEdit_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Hand.Fendevio.Lambda.MenuEditPanel menuEditPanel1;
        private Hand.Fendevio.Lambda.MenuEditPanel menuEditPanel2;
        private Hand.Fendevio.Lambda.MenuEditPanel menuEditPanel3;
        private Hand.Fendevio.Lambda.MenuEditPanel menuEditPanel4;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Hand.Fendevio.Lambda.MenuEditPanel menuEditPanel5;
    }
}
