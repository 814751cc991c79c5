/*
 * Passes both arguments to Dialog_H01010Syori and adds nothing, so all of its behaviour comes from
 * that base dialog.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H07030 の処理選択。
	/// H07030_T_5_1_1：1 なら別表七（一）（H07010）の行を写さない（CalculateH07030、CalculateC06110、CalculateC06111）。
	/// </summary>
	public class Dialog_H07030 : Dialog_H01010Syori
	{
		public Dialog_H07030(DataManager dataManager_, string formName_) : base(dataManager_, formName_)
		{
		}
	}
}
