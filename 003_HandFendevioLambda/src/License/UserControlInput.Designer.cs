using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.Lambda.License;
using Hand.Fendevio.Shared;

namespace Hand.Fendevio.Lambda.License
{
    public class UserControlInput : UserControl
    {
        #region  Windows フォーム デザイナによって生成されたコード

        private LicenseDataManagerBase _licenseDataManager;

        //***************************** ↓publicメソッド **********************************

        /// <summary>
        /// [入力する]ユーザ・コントロール
        /// </summary>
        public UserControlInput()
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        /// <summary>
        /// [入力する]ユーザ・コントロール
        /// </summary>
        public UserControlInput(ContextMenuStrip contextMenuStrip_)
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            this.textBoxInput.ContextMenuStrip = contextMenuStrip_;
        }

        ///-----------------------------------------------------------------------------
        /// <summary>
        /// LicenseDataManagerのセッター
        /// </summary>
        public LicenseDataManagerBase LicenseDataManager { set { this._licenseDataManager = value; } }

        ///-----------------------------------------------------------------------------
        /// <summary>
        /// フォーカス
        /// </summary>
        public void SetFocus() { this.textBoxInput.Select(); }

        ///-----------------------------------------------------------------------------
        /// <summary>
        /// LinkLabelでライセンスキー画面を表示する
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //魔法陣会員サイト登録画面へ
            System.Diagnostics.Process.Start(_licenseDataManager.LicenseKeyURL);
            this.linkLabel1.LinkVisited = true;
        }

        #region テキストボックス右クリック
        public enum EnableModeType
        {
            NotStr = 0,
            NotSelect = 1,
            AllSelect = 2,
            Select = 3
        }

        /// <summary>
        /// 右クリックでメニュー表示
        /// </summary>
        public void textBoxInput_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                textBoxInput.Capture = false;
                MenuSetting();
            }
        }

        /// <summary>
        /// メニューの設定
        /// </summary>
        private void MenuSetting()
        {
            if (textBoxInput.Text.Length == 0)
            {
                //文字列無し
                MenuEnabled(EnableModeType.NotStr);
            }
            else if (textBoxInput.SelectionLength == 0)
            {
                //選択無し
                MenuEnabled(EnableModeType.NotSelect);

            }
            else if (textBoxInput.SelectionLength == textBoxInput.Text.Length)
            {
                //全選択
                MenuEnabled(EnableModeType.AllSelect);
            }
            else if (textBoxInput.SelectionLength > 0)
            {
                //一部選択
                MenuEnabled(EnableModeType.Select);
            }
        }

        /// <summary>
        /// キーを押した時の特殊対応
        /// </summary>
        private void textBoxInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                //CTRL＋A[すべて選択]（標準にはない機能）
                if (textBoxInput.SelectionLength != textBoxInput.Text.Length)
                {
                    textBoxInput.SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Apps || (e.Shift && e.KeyCode == Keys.F10))
            {
                //キーボードのメニューキー
                MenuSetting();
            }
        }

        private void MenuEnabled(EnableModeType type_)
        {
            switch (type_)
            {
                case EnableModeType.NotStr:
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = false;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = false;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = false;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = false;
                    break;
                case EnableModeType.NotSelect:
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = false;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = false;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = false;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = true;
                    break;
                case EnableModeType.AllSelect:
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = true;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = true;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = true;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = false;
                    break;
                case EnableModeType.Select:
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Cut"].Enabled = true;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Copy"].Enabled = true;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Delete"].Enabled = true;
                    textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_AllSelect"].Enabled = true;
                    break;
            }

            //クリップボード貼付け判定
            IDataObject ClipData = Clipboard.GetDataObject();
            if (ClipData != null && ClipData.GetDataPresent(DataFormats.Text))
            {
                textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Paste"].Enabled = true;
            }
            else
            {
                textBoxInput.ContextMenuStrip.Items["toolStripMenuItem_Paste"].Enabled = false;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.TextBox textBoxInput;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public System.Windows.Forms.LinkLabel linkLabel1;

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

        ///-----------------------------------------------------------------------------
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxInput = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // textBoxInput
            // 
            this.textBoxInput.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.textBoxInput.Font = new System.Drawing.Font("メイリオ", 10F);
            this.textBoxInput.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxInput.Location = new System.Drawing.Point(47, 114);
            this.textBoxInput.MaxLength = 1500;
            this.textBoxInput.Multiline = true;
            this.textBoxInput.Name = "textBoxInput";
            this.textBoxInput.Size = new System.Drawing.Size(586, 131);
            this.textBoxInput.TabIndex = 0;
            this.textBoxInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxInput_KeyDown);
            this.textBoxInput.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxInput_MouseDown);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 12F);
            this.ultraLabel1.Location = new System.Drawing.Point(42, 37);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(385, 26);
            this.ultraLabel1.TabIndex = 10;
            this.ultraLabel1.Text = "製品を使用するには、ライセンス認証が必要です。";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("メイリオ", 12F);
            this.ultraLabel2.Location = new System.Drawing.Point(42, 65);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(632, 26);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "魔法陣会員サイトよりライセンスキーをコピーし、この画面に貼り付けてください。";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.linkLabel1.Location = new System.Drawing.Point(43, 276);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(186, 24);
            this.linkLabel1.TabIndex = 14;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "ライセンスキーはこちら";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // UserControlInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.textBoxInput);
            this.Name = "UserControlInput";
            this.Size = new System.Drawing.Size(680, 337);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
