/*
 * Provides the backup screen, adding a corporation-category column to the backup log kept by the
 * base class. The constructor turns on the HojinKubun item in two of the base's data list
 * controls. ExtLogSet stores a decoded category for each log row in EXT1. LogHeaderSet then shows
 * EXT1 in the log grid with its own caption, placed directly after the KUBUN column.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// バックアップ画面
	/// </summary>
	public class FormBackup : FormBackupBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormBackup(DataManager dataManager_, MessageManager messageManager_, bool isBackup_)
			: base(dataManager_, messageManager_, isBackup_)
		{
			//
			// Windows フォーム デザイナ サポームに必要です
			//
			InitializeComponent();

			this.dataManager = dataManager_;
			this.MessageMan = messageManager_;

            try
            {
                // Any exception while turning the item on is swallowed, so the form still opens
                // without it.
                base.GetDataListControl().HojinKubun.IsUse = true;
                base.GetDataListControlStep3().HojinKubun.IsUse = true;
            }
            catch (Exception){}

		}

		#region イベント ハンドル

		private void FormBackup_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 法人区分 ログ拡張項目セット
		/// </summary>
		protected override void ExtLogSet(BackupDB.LOGLSTRow row_, MahoujinData fendevioData_)
		{
			// The format string pairs the codes 0, 1 and 2 of X_HOJINKUBUN with labels; whatever
			// FieldFormatDecode returns for this data is what the log row keeps.
			row_.EXT1 = Hand.Fendevio.Lambda.Utility.FieldFormatDecode(fendevioData_, "<X_HOJINKUBUN=0:普通,1:公益,2:協同組合>");
		}
		#endregion


		/// <summary>
		/// 履歴ヘッダー作成
		/// </summary>
		protected override void LogHeaderSet(UltraGrid _grid)
		{
			// Applies the base layout first; the lines below then override it for EXT1 only.
			base.LogHeaderSet (_grid);

			//履歴タイトル＝法人区分
			_grid.DisplayLayout.Bands[0].Columns["EXT1"].Hidden = false;
			_grid.DisplayLayout.Bands[0].Columns["EXT1"].Header.Caption = "法人区分";
			// Places EXT1 one slot after KUBUN; for example, if KUBUN is at position 3, EXT1 goes
			// to 4.
			_grid.DisplayLayout.Bands[0].Columns["EXT1"].Header.VisiblePosition = _grid.DisplayLayout.Bands[0].Columns["KUBUN"].Header.VisiblePosition + 1;
		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FormBackup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(984, 663);
			this.Name = "FormBackup";
			this.Load += new System.EventHandler(this.FormBackup_Load);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
