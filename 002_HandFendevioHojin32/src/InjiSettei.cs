using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 白紙印刷ダイアログ（PrintHakushiDialog）の「印字設定」タブの画面です。
	/// 印字設定はデータマネージャの項目に持ち、開くとき読み（LoadSettings）、印刷・終了のとき書きます（SaveSettings）。
	/// 白紙印刷の帳票ごとの印字の選択は各帳票の印字設定画面（メニューの「印字設定」）にあり、この画面の項目はありません。
	/// </summary>
	public class InjiSettei : UserControl
	{
		/// <summary>
		/// 印字設定画面として単独で使うとき true、印刷ダイアログの中に置くとき false。
		/// </summary>
		public bool IsInjiSettei { get; set; } = true;

		/// <summary>
		/// 設定値を各コントロールに反映します。
		/// </summary>
		public void LoadSettings(DataManager DataManager_)
		{
		}

		/// <summary>
		/// 入力データから、開く設定のタブを選択します。
		/// </summary>
		public void InitSelectTab(DataManager DataManager_)
		{
		}

		/// <summary>
		/// 設定画面の値をデータマネージャに保存します。
		/// </summary>
		public void SaveSettings(DataManager DataManager_)
		{
		}
	}
}
