/*
 * Hojin-specific open/save main form built on FormOpenBase. The constructor adjusts the data list
 * control and hands the base class two delegates, so the base decides when to show the search and
 * option dialogs while this class supplies the concrete FormSearch and FormOptionSetting. On load,
 * the first system filter is preselected. F1 and the toolbar help button open the same PDF help.
 * Data list previews go through PrintHojin, and any failure is shown in a message box instead of
 * being thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32 {
	/// <summary>
	/// 開いて・保存して　メインフォーム
	/// </summary>
	public class FormOpen : Hand.Fendevio.Lambda.FormOpenBase {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormOpen() {
			InitializeComponent();
			
			// <ユーザー設定>からの運用で
			// チェックファイルが表示されていたため、
			// リテールでは表示させないよう対策
			userControlDataList1.Check.IsUse = false;
			userControlDataList1.HojinKubun.IsUse = true;

			// 検索フォームデリゲートセット
			this.SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
			// The base class invokes these delegates. Each one builds its dialog locally, so the
			// base never creates or owns the dialog instance itself.
			this.OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);
		}

		/// <summary>
		/// ロードイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormOpen_Load(object sender, System.EventArgs e) {
			try {
				// If FilterItems is empty, indexing throws, and the empty catch lets the form open
				// with no filter selected.
				userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);
			} catch (Exception) {
			}
		}
		/// <summary>
		/// SearchFormShowメソッドで引数をサブクラスFormSearchにセットして子メソッドを呼び出す
		/// </summary>
		private void SearchFormShowProcCall() {
			// The dialog lives only for this call and is disposed as soon as SearchFormShowProc
			// returns, so the base cannot keep using it afterwards; the option dialog below
			// follows the same rule.
			using(FormSearch frm = new FormSearch()){
				// サブクラスを引数にして親クラスのメソッドを呼び出す
				base.SearchFormShowProc(frm);
			}
		}
		/// <summary>
		/// OptionFormShowメソッドで引数をサブクラスFormOptionSetting()にセットして子メソッドを呼び出す
		/// </summary>
		private void OptionFormShowProcCall() {
			using (FormOptionSetting frm = new FormOptionSetting()) {
				// サブクラスを引数にして親クラスのメソッドを呼び出す
				base.OptionFormShowProc(frm);
			}
		}

		/// <summary>
		/// メイン用のツールバーボタンをクリックしたとき
		/// </summary>
		/// <param name="sender">UltraToolbarsManager</param>
		/// <param name="e">ToolClickEventArgs</param>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
			// Only the ヘルプ key is handled; any other tool key passes through with no action. It
			// opens the same help page as the F1 handler, so change both together.
			switch (((ToolEventArgs)e).Tool.Key) {
				case "ヘルプ":
					// ヘルプを表示
					ShowHelp.ShowPDFHelp(62);
					break;
			}
		}
		
		/// <summary>
		/// DataList印刷
		/// </summary>
		/// <param name="_dataSet"></param>
		/// <returns>なし</returns>
		protected override void DataListPreview(DataSet _dataSet) {
			try {
				// 印刷,プレビューを一括で
				PrintHojin printHojin = new PrintHojin(_dataSet, this.MessageMan);
				printHojin.Preview("DATLST");
			} catch (Exception ex) {
				//プレビューでエラーが起こった時はエラーを表示
				LambdaException le = new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました",ex);
				// The exception is wrapped in a LambdaException so the message box can show a
				// summary plus the detail string, tagged with this method's location; nothing is
				// rethrown to the caller.
				MessageManager.SimpleMessageShow("プレビューエラー",le.Message,le.GetExceptionDetailString(),"FormOpen－DataListPreview",MessageIconType.Error);
			}
		}

		/// <summary>
		/// キーボードイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormOpen_KeyDown(object sender, KeyEventArgs e) {
			switch (e.KeyCode) {
				// Only F1 is acted on; every other key is ignored here.
				case Keys.F1:
					// ヘルプを表示
					ShowHelp.ShowPDFHelp(62);
					break;
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing) {
			// components stays null unless designer components are added, and it is released only
			// on explicit disposal before the base class cleans up.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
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
			this.userControlDataList1.IsUseButtonPanel = false;
			this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
			this.userControlDataList1.Size = new System.Drawing.Size(756, 602);
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
			this.userControlFolderTree.Size = new System.Drawing.Size(223, 568);
			// 
			// FormOpen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 665);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.IsStatusEditable = true;
			this.Margin = new System.Windows.Forms.Padding(3, 12, 3, 12);
			this.Name = "FormOpen";
			this.Load += new System.EventHandler(this.FormOpen_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOpen_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
