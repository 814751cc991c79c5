using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H06370（H06320 の項目）の処理選択（CalculateH06370）。
	/// H06320_T_4_1_3：1 なら控除率を 12％ とする（割増しをしない）。
	/// </summary>
	public class Dialog_H06370 : Dialog_H01010Syori
	{
		public Dialog_H06370(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
