using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C20320 の処理選択。
	/// C20320_T_3_1_1：0 なら市町村別、1 なら事務所別に集計し（CalculateC20320Transcription、CalculateC20320）、
	/// その様式で印刷する（PrintCorporateForm）。
	/// </summary>
	public class Dialog_C20320 : Dialog_C07100
	{
		public Dialog_C20320(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
