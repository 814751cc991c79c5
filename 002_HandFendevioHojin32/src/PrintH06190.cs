/*
 * Prints form H06190 with one draw class whose page count grows with the rows of the table named
 * by the id plus "1".
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DrawClass=Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 大法人・中法人別表六（十六）
	/// </summary>
	internal class PrintH06190 : PrintClass
	{
		public PrintH06190 ( string id_, DataManager dm_ )
			: base ( id_,dm_)
		{
			drawClasses.Add ( new DrawH06190 ( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		#region H06190用用紙種類クラス
		class DrawH06190 : HojinDrawClass
		{
			public DrawH06190 ( string id_, string printdll_, DataManager dm_ )
				: base ( id_, printdll_, dm_ )
			{
				const int MaxUtiwakekey = 5;

				string utiwaketable = id_ + "1";	//２枚目

				if ( dm_.T.Tables[utiwaketable].Rows.Count > 0 )
				{
					// One first page plus one page per five rows, rounded up: 7 rows gives 1 + (7
					// + 4) / 5 = 3. With no rows, MaxPageNo keeps its base value.
					MaxPageNo =  1 + ( dm_.T.Tables[utiwaketable].Rows.Count + (MaxUtiwakekey - 1) ) / MaxUtiwakekey ;
				}
			}
		}
		#endregion
	}
}
