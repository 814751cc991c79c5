using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表一次葉（H01012）の処理選択。
	/// H01010_T_11_1_2：1 なら年800万円以下の部分の税率を 19％ とし（CalculateH01010 の H01010_T_2_2_1）、
	/// 適用額明細書に軽減税率の特例の額を載せない（CalculateHTEKIY）。
	/// </summary>
	public class Dialog_H01012 : Dialog_H01010Syori
	{
		public Dialog_H01012(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
