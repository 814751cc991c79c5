/*
 * A dialog base form with a title banner on top, a fill group box for derived content, and a
 * bottom bar whose OK, Cancel and Help buttons are wired to AcceptButton and CancelButton. The
 * two-argument constructor also stores the DataManager and help name and sets up tooltips, which
 * the parameterless one skips. When a derived form hides the Cancel button, Load drops
 * CancelButton and sends Escape to a KeyDown handler that cancels and closes instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Hojin32
{
    public class FormDialogBaseHojin : FormDialogBase
    {
        protected DataManager dataManager;
        protected string formName = "";	 // ヘルプ用
        private string title = "処理選択";

        #region デザイナコードを含むメソッド

        /// <summary>
        /// Protected so derived dialogs can place their controls in the fill area between the title
        /// and the button bar.
        /// </summary>
        protected UltraGroupBox ultraGroupBox1;
        private UltraGroupBox ultraGroupBox7;
        protected UltraButton buttonCancel;
        private UltraLabel titleLabel;
        protected UltraButton buttonOK;
        protected UltraButton buttonHelp;

        #endregion デザイナコードを含むメソッド

        public FormDialogBaseHojin()
        {
            InitializeComponent();
        }

        public FormDialogBaseHojin(DataManager dataManager_, string formName_)
        {
            InitializeComponent();
            this.formName = formName_;
            this.dataManager = dataManager_;
            SetTooltip(buttonHelp, "ヘルプを表示します", "ヘルプ");
            // Tooltip visibility follows the shared configuration setting as it stands when the
            // dialog is constructed.
            SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        [Category("Lambda Original")]
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                // Writes straight to the label, so it relies on InitializeComponent having run,
                // which both constructors do first.
                titleLabel.Text = title;
            }
        }
        private void FormDialogBaseHojin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        //自身にExitを付加
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    }
            }
        }


        private void FormDialogBaseHojin_Load(object sender, EventArgs e)
        {
            if (!buttonCancel.Visible)
            {
                //キャンセルボタンを見えなくして、EscキーでもExit
                this.CancelButton = null;
                // Without a CancelButton the form no longer maps Escape itself, so this handler
                // sets the Cancel result and closes the form.
                this.KeyDown += new KeyEventHandler(FormDialogBaseHojin_KeyDown);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private System.ComponentModel.IContainer components;/// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.titleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            appearance8.BackColor = System.Drawing.Color.RoyalBlue;
            appearance8.BackColor2 = System.Drawing.Color.MidnightBlue;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.RadialOut;
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 14F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.titleLabel.Appearance = appearance8;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(624, 38);
            this.titleLabel.TabIndex = 10;
            this.titleLabel.Text = "処理選択";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonHelp);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 393);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(624, 50);
            this.ultraGroupBox7.TabIndex = 11;
            // 
            // buttonHelp
            // 
            appearance9.ImageBackground = global::Hand.Fendevio.Hojin32.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance9;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonToggleButton;
            appearance10.ImageBackground = global::Hand.Fendevio.Hojin32.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance10;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.Hojin32.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 13;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(507, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(396, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularIndented3D;
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 38);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(624, 355);
            this.ultraGroupBox1.TabIndex = 12;
            // 
            // FormDialogBaseHojin
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(624, 443);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Controls.Add(this.titleLabel);
            this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.MinimumSize = new System.Drawing.Size(470, 300);
            this.Name = "FormDialogBaseHojin";
            this.Load += new System.EventHandler(this.FormDialogBaseHojin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows フォーム デザイナで生成されたコード
    }
}
