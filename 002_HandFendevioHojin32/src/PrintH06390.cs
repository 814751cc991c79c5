/*
 * Prints a form from table H060901 on a first page and, when rows exceed five, on continuation
 * pages. The constructor stores the row count in a static field that the continuation class reads
 * when it is built. The first page's zero handler lets next-page total fields show zeros only when
 * the matching amounts are nonzero.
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
	internal class PrintH06390 : Lambda.Print.PrintClass
	{
		/// <summary>
		/// Also the threshold for adding continuation pages and the divisor of their page count.
		/// </summary>
		const int _row1 = 5;	//次葉１ページの行数

		/// <summary>
		/// Static and overwritten by each new instance; the continuation constructor reads it right
		/// after it is set.
		/// </summary>
		static int _RowsCount;	//明細行数

		public PrintH06390( string id_,DataManager dm_)
			: base( id_,dm_)
		{
			drawClasses.Add( new DrawH06390( id_,PrintHojin.PRINTDATADLL,dm_));

			if( null != dm_)
			{
				_RowsCount = PrintUtility.RecordCount( dm_.T.Tables["H060901"],String.Empty);

				// Example: 6 rows exceed 5, so the continuation draw class is added; 5 or fewer
				// print on the first page alone.
				if( _RowsCount > _row1)
				{
					drawClasses.Add( new DrawH06390_1( id_ + "_1",PrintHojin.PRINTDATADLL,dm_));
				}
			}
		}
		/// <summary>
		/// １葉目
		/// </summary>
		class DrawH06390 : HojinDrawClass
		{
			public DrawH06390( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["H060901"].Select("", "VIEWIDX");

				onJyokenZero += new DrawClass.JyokenZero(this.Zero);
				onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
			}

			private bool Zero( FieldNameClass fieldname_,DataManager dm_,int recno_)
			{
				string key = fieldname_.ToString();

				switch( key)
				{
					case "H06090_T_1_1_12":		//次葉合計　事業所数
					case "H06090_T_1_1_18":		//次葉合計　本年1月～12月
						return dm_["H06090_T_1_1_13"].C != 0;	//事業所数
					case "H06090_T_2_4_1":		//次葉合計越対期
					case "H06090_T_2_4_2":		//次葉合計当対期
					case "H06090_T_2_4_3":		//次葉合計翌対期
						// The third name element is shifted by one. Example: H06090_T_2_4_2 checks
						// H06090_T_2_2_3. If that element is not numeric, int.Parse throws.
						return dm_[string.Format("H06090_T_2_2_{0}",int.Parse( fieldname_.要素３)+1)].C != 0;
					case "H06090_T_2_4_4":		//次葉合計 增　減　額
						return dm_["H06090_T_2_2_3"].C != 0 || dm_["H06090_T_2_2_4"].C != 0;
					default:
						break;
				}

				return false;
			}

			/// <summary>
			/// Registered on onJudgeJyoken with an empty body, so records print unchanged.
			/// </summary>
			public void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
			}
		}
		/// <summary>
		/// 次葉
		/// </summary>
		class DrawH06390_1 : HojinDrawClass
		{
			public DrawH06390_1( string id_,string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["H060901"].Select("", "VIEWIDX");

				// Example: 12 rows gives (12 − 1) / 5 = 2, and 6 rows gives 1.
				MaxPageNo = (PrintH06390._RowsCount-1) / PrintH06390._row1;
				onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
			}
			public void JyokenPrint( ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
			}
		}
	}
}
