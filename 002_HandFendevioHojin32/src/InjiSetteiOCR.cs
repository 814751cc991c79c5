using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// OCR印刷ダイアログ（PrintOCRDialog）の「印字設定」タブの画面です。
	/// 帳票（ID）の印字設定をデータマネージャの項目から読み（LoadSettings）、印刷・終了のとき書きます（SaveSettings）。
	/// OCR用紙の帳票（別表一）の印字の選択は、印刷ダイアログの「印刷対象」（税務署印字項目・元号）にあり、この画面の項目はありません。
	/// </summary>
	public class InjiSetteiOCR : UserControl
	{
		/// <summary>
		/// 印字設定画面として単独で使うとき true、印刷ダイアログの中に置くとき false。
		/// </summary>
		public bool IsInjiSettei { get; set; } = true;

		/// <summary>
		/// 帳票 ID_ の設定値を各コントロールに反映します。
		/// </summary>
		public void LoadSettings(DataManager DataManager_, string ID_)
		{
		}

		/// <summary>
		/// 設定画面の値をデータマネージャに保存します。
		/// </summary>
		/// <param name="isSave_">変更がなくても書くとき true</param>
		public void SaveSettings(DataManager DataManager_, bool isSave_)
		{
		}
	}
}
