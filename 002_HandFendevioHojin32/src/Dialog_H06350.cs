using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H06350（H06310 の項目）の処理選択（CalculateH06350）。
	/// H06310_T_5_1_3：1 なら控除率に中小企業者調整型を使わない（0.085 を基にする）。
	/// H06310_T_5_1_4：1 なら H06310_T_1_1_27 の割合を 40％（0 なら 25％）とする。
	/// </summary>
	public class Dialog_H06350 : Dialog_H06261
	{
		public Dialog_H06350(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
