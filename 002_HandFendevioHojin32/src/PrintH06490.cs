/*
 * Prints a form from table H064901 on a first page and, when rows exceed five, on continuation
 * pages. The row count is stored in a static field before the continuation class reads it. The
 * first page's zero handler lets next-page total fields show zeros only when their related amounts
 * are nonzero.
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
	internal class PrintH06490 : Lambda.Print.PrintClass
	{
		const int _row1 = 5;	//次葉１ページの行数

		/// <summary>
		/// Static and overwritten by each new instance; the continuation constructor reads it right
		/// after it is set.
		/// </summary>
		static int _RowsCount;	//明細行数

		public PrintH06490( string id_,DataManager dm_)
			: base( id_,dm_)
		{
			drawClasses.Add( new DrawH06490( id_,PrintHojin.PRINTDATADLL,dm_));

			if( null != dm_)
			{
				_RowsCount = PrintUtility.RecordCount( dm_.T.Tables["H064901"],String.Empty);

				// Example: 7 rows exceed 5, so continuation pages are drawn.
				if( _RowsCount > _row1)
				{
					drawClasses.Add( new DrawH06490_1( id_ + "_1",PrintHojin.PRINTDATADLL,dm_));
				}
			}
		}
		/// <summary>
		/// １葉目
		/// </summary>
		class DrawH06490 : HojinDrawClass
		{
			public DrawH06490( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{				
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["H064901"].Select("", "VIEWIDX");

				onJyokenZero += new DrawClass.JyokenZero(this.Zero);
			}

			private bool Zero( FieldNameClass fieldname_,DataManager dm_,int recno_)
			{
				string key = fieldname_.ToString();

				switch( key)
				{
					case "H06490_T_1_1_8":	
					case "H06490_T_1_1_10":		//次葉合計　本年1月～12月
						return dm_["H06490_T_1_1_9"].C != 0;	//事業所数
					case "H06490_T_2_4_1":		//次葉合計越対期
					case "H06490_T_2_4_2":		//次葉合計当対期
					case "H06490_T_2_4_3":		//次葉合計翌対期
						// Same shift by one as the field suffix: H06490_T_2_4_3 checks
						// H06490_T_2_2_4. Convert.ToInt32 throws if the element is not numeric.
						return dm_[string.Format("H06490_T_2_2_{0}",Convert.ToInt32( fieldname_.要素３)+1)].C != 0;
					case "H06490_T_2_4_4":		//次葉合計 增　減　額
						// The difference cell may show zero if either of the two amounts it is
						// built from is nonzero.
						return dm_["H06490_T_2_2_3"].C != 0 || dm_["H06490_T_2_2_4"].C != 0;
					default:
						break;
				}

				return false;
			}
		}
		/// <summary>
		/// 次葉
		/// </summary>
		class DrawH06490_1 : HojinDrawClass
		{
			public DrawH06490_1( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["H064901"].Select("", "VIEWIDX");

				// Example: 11 rows gives (11 − 1) / 5 = 2.
				MaxPageNo = (PrintH06490._RowsCount-1) / PrintH06490._row1;
			}
		}
	}
}
