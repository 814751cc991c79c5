/*
 * Lets the difference field of form H06201 print a zero only when field H06201_T_1_3_3 is nonzero;
 * every other field returns false from the onJyokenZero handler.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DrawClass=Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 大法人・中法人別表六（二十）二  & 大法人・中法人別表六（二十）三
	/// </summary>
	internal class PrintH06201 : PrintClass
	{
		public PrintH06201( string id_, DataManager dm_)
			: base( id_, dm_)
		{
			drawClasses.Add( new DrawH06201( base.ID,PrintHojin.PRINTDATADLL,dm_));
		}

		private class DrawH06201 : HojinDrawClass
		{
			public DrawH06201( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			private bool Zero( FieldNameClass fieldname_,DataManager dm_,int recno_)
			{
				string filde = fieldname_.ToString();

				switch( filde)
				{
					// The difference prints a zero only when its minuend, H06201_T_1_3_3, has a
					// value.
					case "H06201_T_1_3_7":			//差　引　計
	
						//大法人・中法人別表六（二十）二
						//発行済株式出資総数 - ②
						return dm_["H06201_T_1_3_3"].C != 0;
					default:
						break;
				}

				return false;	//ゼロ非出力とする
			}
		}
	}
}
