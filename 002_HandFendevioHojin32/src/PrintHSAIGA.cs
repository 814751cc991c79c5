/*
 * Prints form HSAIGA through one drawing class. Its rows come from table HSAIGA1 ordered by
 * VIEWIDX, at four rows per page. The zero handler ties HSAIGA_T_1_2_3 to whether HSAIGA_T_1_2_1
 * is non-zero; every other field returns false.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintHSAIGA : PrintClass
    {
        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintHSAIGA(string id_, DataManager dm_) : base(id_, dm_) {
            drawClasses.Add(new DrawHSAIGA(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion

        class DrawHSAIGA : HojinDrawClass
        {
            #region"フィールド..."
            static readonly string _tableName = "HSAIGA1";
            /// <summary>
            /// Rows per page, used for the page count.
            /// </summary>
            static readonly int _rowLines = 4;
            #endregion

            #region"コンストラクタ..."
            public DrawHSAIGA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                int iRowCount = PrintUtility.RecordCount(dm_.T.Tables[_tableName], "");
                // Five rows give (5+3)/4 = 2 pages; with no rows MaxPageNo keeps the base value.
                if (iRowCount > 0) MaxPageNo = (iRowCount + _rowLines - 1) / _rowLines;

                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[_tableName].Select(String.Empty, "VIEWIDX");
                onJyokenZero += Zero;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                switch (fieldname_.ToString() ) {
                    case "HSAIGA_T_1_2_3":
                        // Only this field depends on another; it returns true when HSAIGA_T_1_2_1
                        // holds a non-zero amount.
                        return dm_["HSAIGA_T_1_2_1"].C != 0;
                }
                return false;
            }
            #endregion
        }
    }
}
