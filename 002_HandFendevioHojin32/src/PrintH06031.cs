/*
 * Prints report H06031 from table "<first six chars of id>1", sorted by VIEWIDX, at 25 rows per
 * page. The drawing class computes the page count up front. Its callbacks then do four things: set
 * zero conditions from the current row, trim trailing zeros on one field, fill page-total fields
 * with DataTable.Compute over the current page's VIEWIDX range, and show grand-total fields only
 * on the last page.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	class PrintH06031 : PrintClass
	{
		private static readonly int _row1 = 25;

		public PrintH06031(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawH06031(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		private class DrawH06031 : HojinDrawClass
		{
			public DrawH06031(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				DataRows = new DataRow[1][];
				DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");

				int recCount = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + "1"], string.Empty);
				if (recCount > 0)
				{
					// This is ceiling division, so 26 records give (26+24)/25 = 2 pages. An empty
					// table still gets one page.
					MaxPageNo = (recCount + _row1 - 1) / _row1;
				}
				else
				{
					MaxPageNo = 1;
				}
				
				onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JyokenPrint);
			}

			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				// recno_ indexes the VIEWIDX-ordered rows and must lie within DataRows[0].
				DataRow r = DataRows[0][recno_];
				switch(fieldname_.ToString())
				{
					case "H06031_D_1_C3":
						return r["C1"].ToString() != "";
					case "H06031_D_1_C6":
						// The casts need C4 and C5 to hold decimals, so DBNull would throw.
						return (decimal)r["C4"] != 0;
					case "H06031_D_1_C7":
						return (decimal)r["C5"] != 0;
					default:
						return false;
				}
			}

			public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				string key = outrec_.FieldName.ToString();
				// This only applies when at least two characters follow the decimal point.
				if (key == "H06031_D_1_C5" && outrec_.Text[0].IndexOf(".") != -1 && 
				   (outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".")) > 2)
				{
					char c = outrec_.Text[0][outrec_.Text[0].Length - 1];
					if(c.Equals('0'))
					{
						int iDel = 1;
						// Drops one trailing zero, or two when both of the last two are zeros and
						// more than two digits follow the point. So "1.500" becomes "1.5" and
						// "1.00" becomes "1.0".
						if(outrec_.Text[0][outrec_.Text[0].Length - 2].Equals('0') && (outrec_.Text[0].Length - outrec_.Text[0].IndexOf(".")) > 3)
							iDel = 2;
						outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - iDel);
					}
				}
				if (outrec_.Jyoken.個別判定要素 == "頁計")
				{	
					int iCol = int.Parse(outrec_.FieldName.要素３);
					string computeKey = string.Format("Sum(C{0})", iCol);
					// Assumes VIEWIDX starts at 1, so page 2 covers VIEWIDX 26 to 50.
					string condition = string.Format("(VIEWIDX > {0})and(VIEWIDX <= {1})", (this.CurPageNo * _row1) - _row1, this.CurPageNo * _row1);
					// Column 3's total counts only rows with C8 = 0.
					if (iCol == 3) condition += "and(C8 = 0)";
					object oPageSum = dm_.T.Tables[outrec_.FieldName.タグ名 + outrec_.FieldName.要素１].Compute(computeKey, condition);
					if (iCol == 3)
					{
						// Column 3 is summed as long and the other columns as decimal. An empty
						// range yields DBNull, which is treated as 0.
						long iPageSum = oPageSum != DBNull.Value ? (long)oPageSum : 0;
						outrec_.IsMinus = iPageSum < 0;
						outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(iPageSum));
						outrec_.IsPrint = iPageSum != 0;
					}
					else
					{
						decimal dPageSum = oPageSum != DBNull.Value ? (decimal)oPageSum : 0;
						outrec_.IsMinus = dPageSum < 0;
						outrec_.Text[0] = string.Format(outrec_.OutFormat.FormatString, Math.Abs(dPageSum));
						// Prints the absolute value (its sign in IsMinus) and hides the page total when it is zero.
						outrec_.IsPrint = dPageSum != 0;
					}
				} else if (outrec_.Jyoken.個別判定要素 == "合計") {
					// Grand totals print only on the final page.
					outrec_.IsPrint = (this.CurPageNo == this.MaxPageNo ? true : false);
				}
			}
		}
	}
}
