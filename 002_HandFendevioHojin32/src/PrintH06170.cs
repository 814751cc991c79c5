/*
 * Prints a form from table H061701, with three detail slots on the first page and, when there are
 * more rows, continuation pages of nineteen rows each. The constructor stores the row count and
 * the continuation flag in static fields that both nested draw classes read. Each new instance
 * resets and overwrites these fields. When continuation pages exist, the first page's third slot
 * becomes a carried total of C8. The continuation class prints per-page subtotals and a grand
 * total of C8 over the same rows.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DrawClass=Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 大法人・中法人別表六（十四）
	/// </summary>
	internal class PrintH06170 : PrintClass
	{
		/// <summary>
		/// Set by the constructor before the continuation class is built; that class's page count
		/// and subtotal ranges read it.
		/// </summary>
		static int _RowsCount;	//償却額の計算に関する明細行数
		/// <summary>
		/// True only when rows exceed the first page's three slots; the first-page handler then
		/// hides detail cells and prints totals.
		/// </summary>
		static bool isBesshi;

		static readonly int _rowFirstPage = 3;	//１葉目の行数
		static readonly int _rowJiyoPage = 19;	//次葉の行数（任意）

		public PrintH06170( string id_,DataManager dm_)
			: base( id_,dm_)
		{
			_RowsCount = 0;
			isBesshi = false;

			// The first page is always drawn, even when dm_ is null and no rows are counted.
			drawClasses.Add( new DrawH06170( id_,PrintHojin.PRINTDATADLL,dm_));

			if( null != dm_)
			{
				_RowsCount = PrintUtility.RecordCount( dm_.T.Tables["H061701"],String.Empty);

				// Example: 4 rows exceed 3, so the continuation pages are added and isBesshi
				// becomes true; 3 rows or fewer print on the first page alone.
				if( _RowsCount > _rowFirstPage)
				{
					drawClasses.Add( new DrawH06170_1( id_ + "_1",PrintHojin.PRINTDATADLL,dm_));
					isBesshi = true;
				}
			}
		}

		#region 帳票クラス１

		/// <summary>
		/// 1葉目
		/// </summary>
		class DrawH06170 : HojinDrawClass
		{
			public DrawH06170( string id_, string printdll_, DataManager dm_)
				: base( id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				// Rows are ordered by VIEWIDX so recno_ follows the same order that the VIEWIDX
				// filters below rely on.
				DataRows[0] = dm_.T.Tables["H061701"].Select("", "VIEWIDX");
	
				onJudgeJyoken += new DrawClass.judgeJyoken(this.JokenPrint);
			}

			/// <summary>
			/// 判定・印字処理
			/// </summary>
			private void JokenPrint( ref OutRecClass outrec_,DataManager dm_,int recno_)
			{
				if ( outrec_.FieldName.ToString() != "" )
				{
					switch ( outrec_.FieldName.ToString() )
					{

						case "H06170_T_1_3_9":
							// Drops trailing '0' characters from this field's text, so "1200"
							// prints as "12".
							outrec_.Text[0] = outrec_.Text[0].TrimEnd(new char[]{'0'});
							break;
						case "H06170_D_1_C2":
						case "H06170_D_1_C3":
						case "H06170_D_1_C4":
						case "H06170_D_1_C5":
						case "H06170_D_1_C6":
						case "H06170_D_1_C7":
							// With continuation pages, only rows 0 and 1 print C2–C7; row 2 is
							// left for the carried total. Without them, all three rows print
							// normally.
							if( isBesshi == true )
							{
								outrec_.IsPrint = (recno_+1 < _rowFirstPage);
							}
							break;
						case "H06170_D_1_C8":
							if( isBesshi == true && recno_+1 == _rowFirstPage )
							{
								// Example: rows with VIEWIDX 3, 4 and 5 holding C8 of 100, -30 and
								// 20 give 90, printed in the third slot. An empty sum returns
								// DBNull and is taken as 0.
								object	ob = dm_.T.Tables["H061701"].Compute( "Sum(C8)","VIEWIDX > 2");
								decimal	tekiyo_gaku = ob != DBNull.Value ? (decimal)ob : 0;

								// The sign goes to IsMinus and the text shows the absolute value,
								// so the form marks negatives itself.
								outrec_.IsMinus = tekiyo_gaku < 0;
								outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString,Math.Abs(tekiyo_gaku));
							}
							break;
						default:
							break;
					}
				}
				else if( outrec_.Jyoken.個別判定要素 == "次葉合計")
				{
					outrec_.IsPrint = isBesshi;	//次葉に明細がある場合のみ、１葉目の次葉合計を印刷する
				}
			}
		}

		#endregion
		
		#region 次葉用帳票クラス

		/// <summary>
		/// 次葉
		/// </summary>
		class DrawH06170_1 : HojinDrawClass
		{
			/// <summary>
			/// Number of rows already consumed by the first page as details (3 − 1 = 2), used to
			/// offset row numbers on continuation pages.
			/// </summary>
			private int _row1;
			enum RowKind {
				次葉合計 = 0,	//次葉合計欄印字
				頁計 = 1,		//頁計欄印字
				明細 = 2,		//明細欄印字
			}
			public DrawH06170_1( string id_,string printdll_,DataManager dm_)
				: base( id_,printdll_,dm_)
			{
				_row1 = _rowFirstPage - 1;
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables["H061701"].Select( "", "VIEWIDX");

				if ( _RowsCount > _row1 + _rowJiyoPage)
				{
					// Example: 25 rows gives (25 − 2 + 19) / 19 = 2 pages. With 21 rows or fewer,
					// MaxPageNo is left as the base class set it.
					MaxPageNo = (_RowsCount - _row1 + _rowJiyoPage) / _rowJiyoPage;
				}
				
				onJudgeJyoken += new DrawClass.judgeJyoken(this.JyokenPrint);
			}

			private void JyokenPrint( ref  OutRecClass outrec_,DataManager dm_, int recno_)
			{
				// Each output record is classed as a detail cell, a page-total row or the
				// grand-total row; only the last two get the special handling below.
				RowKind kei = RowKind.明細;
				if ( outrec_.Jyoken.個別判定要素 == "次葉合計" )
				{
					//頁数が最終頁ならば、次葉合計欄印字
					if ( CurPageNo == MaxPageNo )
						kei = RowKind.次葉合計;
					else
					{
						//タイトル或いは頁計欄印字
						kei = RowKind.頁計;
						recno_ = CurPageNo*_rowJiyoPage + _row1 ;
					}
				}
				else if( ((recno_-_row1)%_rowJiyoPage) == _rowJiyoPage-1 && CurPageNo > 1 && CurPageNo == MaxPageNo )
				{
					// Example: recno_ 39 gives (39 − 2) % 19 = 18, the last slot of a page, so on
					// a final page after the first it is treated as the page total.
					kei = RowKind.頁計;
				}

				if( kei != RowKind.明細 )
				{
					switch ( outrec_.FieldName.ToString() )
					{
						case "H06170_D_1_C8":
							if( kei == RowKind.頁計 )
							{
								// Example: page 2 sums VIEWIDX 22 through min(_RowsCount, 40).
								int begin = (CurPageNo-1) * _rowJiyoPage + _rowFirstPage;
								string filter = string.Format("VIEWIDX >= {0} AND VIEWIDX <= {1}",
								                              begin,
								                              Math.Min(_RowsCount, begin+_rowJiyoPage-1));
								object ob = base.DataManager.T.Tables["H061701"].Compute( "SUM(C8)", filter);

								decimal	tekiyo_gaku = ob != DBNull.Value ? (decimal)ob : 0;
								outrec_.IsMinus = tekiyo_gaku < 0;
								outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString,Math.Abs(tekiyo_gaku));
							}
							else if( kei == RowKind.次葉合計 )
							{
								// The grand total covers every row from VIEWIDX 3 on, matching the
								// carried total on the first page.
								object	ob = base.DataManager.T.Tables["H061701"].Compute( "SUM(C8)",string.Format("VIEWIDX >= {0}",_rowFirstPage));
								decimal	tekiyo_gaku = ob != DBNull.Value ? (decimal)ob : 0;

								outrec_.IsMinus = tekiyo_gaku < 0;
								outrec_.Text[0] = string.Format( outrec_.OutFormat.FormatString,Math.Abs(tekiyo_gaku));
							}
							break;
						case "":
							// A grand-total row on a page before the last is labelled as a
							// subtotal instead.
							if( outrec_.Jyoken.個別判定要素 == "次葉合計" && CurPageNo < MaxPageNo)
							{
								outrec_.Text[0] = "小計";
							}
							break;
						default:
							// All other cells in a total row are blanked so only the label and the
							// C8 amount appear.
							outrec_.IsPrint = false;
							break;
					}
				}
				else if( outrec_.Jyoken.個別判定要素 == "頁計" )
				{
					// A page-total field outside total rows prints only on the final page, and
					// only if that page is beyond the first.
					outrec_.IsPrint = ( CurPageNo > 1 && CurPageNo == MaxPageNo );
				}
			}
		}

		#endregion

	}
}
