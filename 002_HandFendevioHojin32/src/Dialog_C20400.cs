using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C20400 の処理選択。
	/// C20400_T_4_1_1：0 なら市町村別、1 なら事務所別に集計し（CalculateC20400Transcription、CalculateC20400）、
	/// その様式で印刷する（PrintForm20400）。
	/// </summary>
	public class Dialog_C20400 : Dialog_C07100
	{
		public Dialog_C20400(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
