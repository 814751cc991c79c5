using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H11010 の処理選択。
	/// H11010_T_3_1_1：資本金1億円超の法人等（K01000_T_1_1_19/21/48）でも、0 以外なら区分ごとの金額を計算する
	/// （CalculateH11010 の明細 C19～C22、CalculateH11012 の H11012_T_1_1_6）。0 なら 0 とする。
	/// </summary>
	public class Dialog_H11010 : Dialog_H01010Syori
	{
		public Dialog_H11010(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
