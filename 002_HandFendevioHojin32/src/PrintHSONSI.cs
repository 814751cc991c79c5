/*
 * Prints form HSONSI through one drawing class. Its rows come from table HSONSI1 ordered by
 * VIEWIDX, at twelve rows per page. It adds no handlers of its own.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintHSONSI : PrintClass
    {
        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintHSONSI(string id_, DataManager dm_) : base(id_, dm_) {
            drawClasses.Add(new DrawHSONSI(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion



        class DrawHSONSI : HojinDrawClass
        {
            #region"フィールド..."
            static readonly string _tableName = "HSONSI1";
            /// <summary>
            /// Rows per page; 25 rows give (25+11)/12 = 3 pages.
            /// </summary>
            static readonly int _rowLines = 12;
            #endregion

            #region"コンストラクタ..."
            public DrawHSONSI(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
                int iRowCount = PrintUtility.RecordCount(dm_.T.Tables[_tableName], "");
                // With no rows MaxPageNo keeps the base value.
                if (iRowCount > 0) MaxPageNo = (iRowCount + _rowLines - 1) / _rowLines;

                DataRows = new DataRow[1][];
                // The row set holds every row of HSONSI1, while the page count uses
                // PrintUtility.RecordCount.
                DataRows[0] = dm_.T.Tables[_tableName].Select(String.Empty, "VIEWIDX");
            }
            #endregion
        }
    }
}
