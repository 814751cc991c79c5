/*
 * Supplies the onJyokenZero handler for form H06262, whose fields are named H06260. Each listed
 * field, alone or in a group, may print a zero only when one controlling field is nonzero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DrawClass=Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 大法人・中法人別表六（二十）六
	/// </summary>
	internal class PrintH06262 : Lambda.Print.PrintClass
	{
		public PrintH06262( string id_, DataManager dm_)
			: base( id_, dm_)
		{
			drawClasses.Add( new DrawH06262( base.ID, PrintHojin.PRINTDATADLL,dm_));
		}

		#region DrawH06262用クラス
		private class DrawH06262 : HojinDrawClass
		{
			public DrawH06262( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			private bool Zero( FieldNameClass fieldname_,DataManager dm_,int recno_)
			{
				string key = fieldname_.ToString();
				switch( key)
				{
					case "H06260_T_1_2_11":			//帳簿等の備付け該当
						return dm_["H06260_T_1_2_1"].C != 0;
					case "H06260_T_5_2_13":			//損金の額に算入する繰延資産の償却額
						return dm_["H06260_T_5_2_1"].C != 0;
					case "H06260_T_1_11_4":			//増加新株予約権のうち有利発行分の金額　控除額
						return dm_["H06260_T_1_11_1"].C != 0;
					case "H06260_T_8_2_5":		//利子税の額
					case "H06260_T_8_2_8":		//利子税の額
						return dm_["H06260_T_8_2_3"].C != 0;
					// The three fields with suffix _1 follow control 2_3_2, and those with suffix
					// _2 follow 2_3_4.
					case "H06260_T_2_2_1":
					case "H06260_T_2_6_1":
					case "H06260_T_2_4_1":
						return dm_["H06260_T_2_3_2"].C != 0;
					case "H06260_T_2_2_2":
					case "H06260_T_2_6_2":
					case "H06260_T_2_4_2":
						return dm_["H06260_T_2_3_4"].C != 0;
					default:
						break;
				}
				return false;	//ゼロ非出力とする
			}
		}
		#endregion
	}
}
