/*
 * Registers a do-nothing print handler and a zero handler for form H06261, whose fields are named
 * H06260. Each listed field may print a zero only when its controlling field or fields are
 * nonzero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DrawClass=Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 大法人・中法人別表六（二十）五
	/// </summary>
	internal class PrintH06261 : PrintClass
	{
		public PrintH06261( string id_,DataManager dm_)
			: base( id_,dm_)
		{
			drawClasses.Add( new DrawH06261( base.ID,PrintHojin.PRINTDATADLL,dm_));
		}

		private class DrawH06261 : HojinDrawClass
		{
			public DrawH06261( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
				onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			/// <summary>
			/// Registered on onJudgeJyoken but changes nothing, so every record prints as laid out.
			/// </summary>
			public void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
			}

			private bool Zero( FieldNameClass fieldname_,DataManager dm_,int recno_)
			{
				string key = fieldname_.ToString();
				switch( key)
				{
					case "H06260_T_1_2_16":
							// This field additionally requires H06260_T_3_1_5 to equal 1. With any
							// other value the case breaks and the field gets false.
							if( dm_["H06260_T_3_1_5"].I == 1)
							{
								return dm_["H06260_T_1_2_1"].C != 0;	//帳簿等の備付け該当
							}
							break;
					case "H06260_T_1_2_3":	//帳簿等の備付け該当
						return dm_["H06260_T_1_2_1"].C != 0;	//帳簿等の備付け該当
					case "H06260_T_5_2_4":	//上記以外該当
						return dm_["H06260_T_5_2_1"].C != 0;	//電子帳簿の保存等の開始年月日
					case "H06260_T_5_2_28":	//帳簿等の備付け該当
						return dm_["H06260_T_1_2_10"].C != 0;	//損金の額に算入する繰延資産の償却額
					case "H06260_T_6_2_5":
						// Any one of the four related amounts being nonzero allows the zero; if
						// all four are zero, the case breaks to false.
						if( 
							(dm_["H06260_T_6_2_1"].C != 0)
							|| (dm_["H06260_T_6_2_2"].C != 0)
							|| (dm_["H06260_T_6_2_3"].C != 0)
							|| (dm_["H06260_T_6_2_4"].C != 0)
						  )
						{
							return true;
						}
						break;
					default:
						break;
				}
				return false;	//ゼロ非出力とする
			}
		}
	}
}
