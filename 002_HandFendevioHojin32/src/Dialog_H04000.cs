/*
 * Adds nothing to its base: the form name, H04000 or H05010, picks which Settings entry and item
 * the check box edits.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表四（H04000）と別表五（一）（H05010）の処理選択。帳票ごとに項目が違う。
	/// H04000_T_14_1_1：1 なら他の別表から連動する項目を入力不可にする（CalculateH04000）。
	/// H05010_T_4_1_1：1 なら別表四から別表五（一）へ転記しない（CalculateH04TEN）。
	/// </summary>
	public class Dialog_H04000 : Dialog_H01010Syori
	{
		public Dialog_H04000(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
