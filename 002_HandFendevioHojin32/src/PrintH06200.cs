/*
 * Decides, for form H06200, which output fields may print a zero. The handler registered on
 * onJyokenZero pairs each listed field with a controlling field and returns true only when that
 * control is nonzero. Unlisted fields get false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DrawClass=Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 大法人・中法人別表六（二十）一
	/// </summary>
	internal class PrintH06200 : PrintClass
	{
		public PrintH06200( string id_, DataManager dm_)
			: base( id_, dm_)
		{
			drawClasses.Add( new DrawH06200( id_,PrintHojin.PRINTDATADLL,dm_));
		}

		private class DrawH06200 : HojinDrawClass
		{
			public DrawH06200( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			/// <summary>
			/// Several cases share one controlling field, so a single nonzero amount lets a whole
			/// group of related cells show zeros.
			/// </summary>
			private bool Zero( FieldNameClass fieldname_,DataManager dm_,int recno_)
			{
				switch( fieldname_.ToString())
				{
					case "H06200_T_1_2_3":		//日本規格番号
						return dm_["H06200_T_1_2_1"].C != 0;
						//	資本金の額及び出資金の額の計算に関する明細書
					case "H06200_T_1_5_2":	//③増資又は減資と資本充指標
					case "H06200_T_1_5_3":	// 本年度の末日
					case "H06200_T_1_5_4":
						return dm_["H06200_T_6_3_1"].C != 0;
					case "H06200_T_1_5_9":
					case "H06200_T_1_5_10":
					case "H06200_T_1_5_11":
						return dm_["H06200_T_1_5_8"].C != 0;
					case "H06200_T_1_6_2":
						return dm_["H06200_T_1_2_1"].C != 0;
					// Either of the two related amounts being nonzero is enough to allow the zero.
					case "H06200_T_1_6_8":	//８資本充実度２
						return 
							(dm_["H06200_T_1_6_3"].C != 0) ||
							(dm_["H06200_T_1_6_4"].C != 0);
					case "H06200_T_3_2_1":	//（７）欠損金
					case "H06200_T_3_4_1":
						// From here on the control is read through .I rather than .C.
						return dm_["H06200_T_3_3_2"].I != 0;	//欠損金がある場合
					case "H06200_T_6_5_3":	//６特例交付金等の益金不算入
						return dm_["H06200_T_6_4_2"].I != 0;	//特例交付金等の額・六法人税額より控除される所得税額
					case "H06200_T_8_2_1":	//８過大な役員退職給与（任意１）限度超過額
					case "H06200_T_8_4_1":	//損金利子等の損金不算合計額
						// The four optional amounts follow one pattern: each pair of fields
						// (8_2_n, 8_4_n) is tied to the flag 8_3_(2n).
						return dm_["H06200_T_8_3_2"].I != 0;	//任意額１の損金不算入フラグ
					case "H06200_T_8_2_2":	// （任意２）限度超過額
					case "H06200_T_8_4_2":	//損金利子等の損金不算合計額
						return dm_["H06200_T_8_3_4"].I != 0;	//任意額２の損金不算入フラグ
					case "H06200_T_8_2_3":	// （任意３）限度超過額
					case "H06200_T_8_4_3":	//損金利子等の損金不算合計額
						return dm_["H06200_T_8_3_6"].I != 0;	//任意額３の損金不算入フラグ
					case "H06200_T_8_2_4":	// （任意４）限度超過額
					case "H06200_T_8_4_4":	
						return dm_["H06200_T_8_3_8"].I != 0;	//任意額４の損金不算入フラグ
					default:
						break;
				}
				return false;	//ゼロ非出力とする
			}
		}
	}
}
