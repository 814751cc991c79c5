using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表十六（H16060）の処理選択（CalculateH16060）。番号の役割は H16010 と逆。
	/// H16060_T_3_1_2：計算区分。0 なら明細を自動計算し、1 なら入力にする。
	/// H16060_T_3_1_1：0 以外なら合計欄を入力できるようにする。
	/// </summary>
	public class Dialog_H16060 : Dialog_H16010
	{
		public Dialog_H16060(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
