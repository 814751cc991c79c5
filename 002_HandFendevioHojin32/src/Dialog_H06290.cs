using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H06290 の処理選択（CalculateH06290）。
	/// H06290_T_4_1_1：1 なら判定 H06290_T_1_1_10 を常に「非該当」とする。
	/// </summary>
	public class Dialog_H06290 : Dialog_H01010Syori
	{
		public Dialog_H06290(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
