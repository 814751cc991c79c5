using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C06900 の印字設定。
	/// C06900_T_3_1_1：0 なら「契約金額が記載されている時」の欄を印字する（ClassC0690X）。
	/// </summary>
	public class Dialog_C06900 : Dialog_C07100
	{
		public Dialog_C06900(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
