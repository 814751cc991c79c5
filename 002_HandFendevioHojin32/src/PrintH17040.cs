/*
 * Prints form H17040, switching the drawing id to H17041 when K01000_T_2_1_7 equals 1. Whichever
 * id is chosen, the rows always come from table H170401 ordered by VIEWIDX, at three rows per
 * page.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
	class PrintH17040 : PrintClass
	{
		#region"コンストラクタ、初期化⇒GenPrintへ"

		#region"コンストラクタ"
        public PrintH17040(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Only the drawing class gets the chosen id; the base PrintClass still receives id_.
            var id = dm_["K01000_T_2_1_7"].I == 1 ? "H17041" : "H17040";
            drawClasses.Add(new DrawH17040(id, PrintHojin.PRINTDATADLL, dm_));
        }
		#endregion
		#endregion

        class DrawH17040 : HojinDrawClass
		{
			#region"フィールド..."
			static readonly int _row1 = 3;
			#endregion

			#region"コンストラクタ..."
            public DrawH17040(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables["H170401"].Select(String.Empty, "VIEWIDX");

                int iRowCount = PrintUtility.RecordCount(dm_.T.Tables["H170401"], "");
                if (iRowCount > 0)
                {
                    // Ceiling division written as (n-1)/3+1: seven rows give 6/3+1 = 3 pages and
                    // six give 5/3+1 = 2; with no rows MaxPageNo keeps the base value.
                    MaxPageNo = (iRowCount - 1) / _row1 + 1;
                }
            }
            #endregion
        }
    }
}
