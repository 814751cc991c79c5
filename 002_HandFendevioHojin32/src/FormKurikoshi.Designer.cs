using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using System;
using System.ComponentModel;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;
using System.Drawing.Drawing2D;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// データ繰越画面
	/// </summary>
	public class FormKurikoshi : FormOpenBase {
		private System.ComponentModel.IContainer components;

		public FormKurikoshi() {
			//
			// Windows フォーム デザイン サポートに必要です。
			//
			InitializeComponent();

			// 印刷オプションを追加するのに必要です。
			userControlDataList1.Check.IsUse			= true;
			userControlDataList1.HojinKubun.IsUse		= true;
			this.SearchFormShow	= new InvokeSearchFormShow(this.SearchFormShowProcCall);
			this.OptionFormShow = new InvokeOptionFormShow(this.OptionFormShowProcCall);
		}

        #region 画面共通メソッド
        /// <summary>
        /// 画面起動時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormKurikoshi_Load(object sender, System.EventArgs e) {
			try {
				userControlDataList1.MultiSelect				= true;
				userControlDataList1.PropertyPanelVisible		= true;
			
				ultraToolbarsManager1.Tools["Open"].SharedProps.Caption							= "データ繰越開始(&O)";
				ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText						= "データを繰越します";


				userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);

			}catch(Exception) {
			}
		}


		// 抽出条件設定画面の呼び出し
		private void SearchFormShowProcCall()
		{
			using(FormSearch search = new FormSearch())
			{
				this.SearchFormShowProc(search);
			}
		}

		// オプション画面の呼び出し
		private void OptionFormShowProcCall()
		{
			using(FormOptionSetting option = new FormOptionSetting())
			{
				this.OptionFormShowProc(option);
			}
		}


		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			switch(e.Tool.Key) {
				case "ヘルプ":
					ShowHelp.ShowPDFHelp(87);
					break;
			}
		}
		#endregion


		protected override void DataListPreview(DataSet _dataSet) {
			try{
				PrintHojin printHojin = new PrintHojin(_dataSet, this.MessageMan);
				printHojin.Preview("DATLST");
			}catch(Exception ex){
				LambdaException	lex		= new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", ex);

				MessageManager.SimpleMessageShow("プレビューエラー",
												 lex.Message,
												 lex.GetExceptionDetailString(),
												 "FormKurikoshi－DataListPreview");
			}
		}

		private void FormKurikoshi_KeyDown(object sender, KeyEventArgs e) {
			if(e.KeyCode == Keys.F1) {
				ShowHelp.ShowPDFHelp(87);
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナ生成コード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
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
			this.userControlDataList1.CurrentDirectory = "";
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
			this.userControlDataList1.MultiSelect = true;
			this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.userControlFolderTree.Size = new System.Drawing.Size(223, 568);
			// 
			// FormKurikoshi
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 665);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.IsShowOldBanData = true;
			this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			this.Name = "FormKurikoshi";
			this.Text = "データの繰越";
			this.Load += new System.EventHandler(this.FormKurikoshi_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKurikoshi_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
