using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C07200 の処理選択。
	/// C07200_T_4_1_1：0 なら都道府県別、1 なら事業所別に集計し（CalculateC07200Transcription、CalculateC07200）、
	/// その様式で印刷する（PrintC07200）。
	/// </summary>
	public class Dialog_C07200 : Dialog_C07100
	{
		public Dialog_C07200(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
