/*
 * Prints form HSAIEK through one drawing class. The class counts rows in the table named by the
 * first six id characters plus '1' and pages them four at a time. It reads that table's rows
 * ordered by VIEWIDX. A process-data handler replaces one label with fixed two-line text.
 */
using System;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintHSAIEK : PrintClass
    {
        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintHSAIEK(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHSAIEK(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion

        private class DrawHSAIEK : HojinDrawClass
        {
            #region"フィールド..."
            /// <summary>
            /// Rows per page; the formula below also uses a literal 4, so both must change
            /// together.
            /// </summary>
            static readonly int _row1 = 4;
            #endregion

            #region"コンストラクタ..."
            public DrawHSAIEK(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                // Substring(0, 6) throws for an id shorter than six characters.
                var count = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + '1'], String.Empty);
                // Nine rows give (9+3)/4 = 3 pages; with no rows MaxPageNo keeps the base value.
                if (dm_ != null && count > 0) MaxPageNo = (count + 4 - 1) / _row1;
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(String.Empty, "VIEWIDX");
                onProcessData += UnicodeChar;
            }

            void UnicodeChar(ref OutRecClass outrec_)
            {
                switch ((outrec_.FieldName).ToString() ) {
                    case "UNICOD_T_1_1_18":
                        // A fresh two-element array replaces any earlier text, giving the label
                        // two lines.
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = "同上のうち保険金等";
                        outrec_.Text[1] = "により補塡された金額";
                        break;
                }
            }
            #endregion
        }
    }
}
