using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C07201 の処理選択。
	/// C07201_T_4_1_1：0 なら都道府県の行に法人分と事業税の内訳を記載し、1 なら小計行を置く
	/// （CalculateC07201Transcription、Form07201Calculator）。印刷の様式も変わる（PrintC07201）。
	/// </summary>
	public class Dialog_C07201 : Dialog_C07100
	{
		public Dialog_C07201(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
