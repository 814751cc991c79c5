/*
 * Prints a form from table H065201 on a first page and, when rows exceed five, on continuation
 * pages. The constructor stores the row count in a static field that the continuation class uses
 * for its page count. The first page's zero handler lets total fields show zeros only when the
 * matching amounts are nonzero.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DrawClass=Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 大法人・中法人別表六（十七）
	/// </summary>
	internal class PrintH06520 : Lambda.Print.PrintClass
	{
		const int _row1 = 5;	//次葉１ページの行数

		/// <summary>
		/// Static and overwritten by each new instance; the continuation constructor reads it right
		/// after it is set.
		/// </summary>
		static int _RowsCount;	//明細行数

		public PrintH06520( string id_,DataManager dm_)
			: base( id_,dm_)
		{
			drawClasses.Add( new DrawH06520( id_,PrintHojin.PRINTDATADLL,dm_));

			if( null != dm_)
			{
				_RowsCount = PrintUtility.RecordCount( dm_.T.Tables["H065201"],String.Empty);

				// Example: 9 rows exceed 5, so the continuation draw class is added.
				if( _RowsCount > _row1)
				{
					drawClasses.Add( new DrawH06520_1( id_ + "_1",PrintHojin.PRINTDATADLL,dm_));
				}
			}
		}
		/// <summary>
		/// １葉目
		/// </summary>
		class DrawH06520 : HojinDrawClass
		{
			public DrawH06520( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{				
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["H065201"].Select("", "VIEWIDX");

				onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			private bool Zero( FieldNameClass fieldname_,DataManager dm_,int recno_)
			{
				string key = fieldname_.ToString();

				switch( key)
				{
					case "H06520_T_1_1_9":	
					case "H06520_T_1_1_11":		//次葉合計　本年1月～12月
						return dm_["H06520_T_1_1_10"].C != 0;	//事業所数
					case "H06520_T_2_4_2":
					case "H06520_T_2_4_3":		//当期計
						// Unlike the related forms, the third name element is used unshifted:
						// H06520_T_2_4_2 checks H06520_T_2_2_2.
						return dm_[string.Format("H06520_T_2_2_{0}",fieldname_.要素３)].C != 0;
					case "H06520_T_2_4_5":		//累計
						return dm_["H06520_T_2_2_4"].C != 0;
					case "H06520_T_2_4_6":		//差引計
						// The difference may show zero if either amount 2_2_3 or 2_2_4 is nonzero.
						return dm_["H06520_T_2_2_3"].C != 0 || dm_["H06520_T_2_2_4"].C != 0;
					default:
						break;
				}

				return false;
			}
		}
		/// <summary>
		/// 次葉
		/// </summary>
		class DrawH06520_1 : HojinDrawClass
		{
			public DrawH06520_1( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["H065201"].Select("", "VIEWIDX");

				// Example: 9 rows gives (9 − 1) / 5 = 1, and 16 rows gives 3.
				MaxPageNo = (PrintH06520._RowsCount-1) / PrintH06520._row1;
			}
		}
	}
}
