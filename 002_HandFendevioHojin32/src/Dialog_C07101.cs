/*
 * Declares a processing-choice dialog for C07101 that adds no members; its constructor passes both
 * arguments unchanged to Dialog_C07100.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C07101 の処理選択。
	/// C07101_T_3_1_1：「次葉に計上する」。1 なら事務所の行の後に都道府県の小計行を置き
	/// （CalculateC07101Transcription、CalculateC07101）、小計のある様式で印刷する（PrintC07101）。
	/// </summary>
	public class Dialog_C07101 : Dialog_C07100
	{
		public Dialog_C07101(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
