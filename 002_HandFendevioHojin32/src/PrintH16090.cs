/*
 * Prints form H16090 from a DataManager through one drawing class. The page count is taken from
 * table id+'1' at three rows per page. The row set comes from the table named by the first six id
 * characters plus '1', ordered by VIEWIDX. A zero handler ties certain detail and total fields to
 * the value of a related field. A condition handler shows "合計" records only on the last page.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32 {
    class PrintH16090 : PrintClass {

        #region"フィールド..."
        static int _RowsCount = 0;
        #endregion

        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintH16090(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH16090(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion

        class DrawH16090 : HojinDrawClass
        {
            #region"フィールド..."
            /// <summary>
            /// Rows per page; the page formula below also spells out the 3 as a literal, so both
            /// must change together.
            /// </summary>
            static readonly int _row1 = 3;
            #endregion

            #region"コンストラクタ..."
            public DrawH16090(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                // Counts rows in table id_+'1', while the row set below reads the first six
                // characters plus '1'; these name the same table only for a six-character id.
                var count = PrintUtility.RecordCount(dm_.T.Tables[id_ + '1'], String.Empty);
                // Seven rows give (7+2)/3 = 3 pages; an empty table still yields one page.
                MaxPageNo = count > 0 ? (count + 3 - 1) / _row1 : 1;
                DataRows = new DataRow[1][];
                // Substring(0, 6) throws for an id shorter than six characters.
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(String.Empty, "VIEWIDX");
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                // Turns 要素１ into a zero-based index into DataRows: "1" gives 0, and a non-numeric
                // value also gives 0.
                var line = 0; line = int.TryParse(fieldname_.要素１, out line) ? line - 1 : 0;
                switch (fieldname_.ToString() ) {
                    case "H16090_D_1_C15":
                        // Detail fields C15, C20 and C38 depend on columns C11, C18 and C34 of the
                        // current row; the column must hold a decimal, because DBNull fails the
                        // cast.
                        return (Decimal) DataRows[line][recno_]["C11"] != 0;
                    case "H16090_D_1_C20":
                        return (Decimal) DataRows[line][recno_]["C18"] != 0;
                    case "H16090_D_1_C38":
                        return (Decimal) DataRows[line][recno_]["C34"] != 0;
                    case "H16090_T_2_1_5":
                        // Total fields instead test other total fields held in dm_.
                        return dm_["H16090_T_2_1_1"].C != 0;
                    case "H16090_T_2_1_10":
                        return dm_["H16090_T_2_1_8"].C != 0;
                    case "H16090_T_2_1_20":
                        return dm_["H16090_T_2_1_16"].C != 0;
                }
                return false;
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.Jyoken.個別判定要素 == "合計")
                {
                    // With MaxPageNo 3, "合計" records print only on page 3; records without that
                    // condition keep their IsPrint value.
                    outrec_.IsPrint = CurPageNo == MaxPageNo;
                }

                return;
            }

            #endregion
        }
    }
}
