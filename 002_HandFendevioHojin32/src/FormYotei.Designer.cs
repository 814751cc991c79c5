namespace Hand.Fendevio.Hojin32
{
    partial class FormYotei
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
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(984, 602);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Location = new System.Drawing.Point(0, 61);
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.userControlFolderTree.Size = new System.Drawing.Size(984, 602);
            // 
            // FormYotei
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.userControlFolderTree);
            this.IsShowOldBanData = true;
            this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
            this.Name = "FormYotei";
            this.Text = "予定申告データ作成";
            this.Load += new System.EventHandler(this.FormYotei_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormYotei_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
