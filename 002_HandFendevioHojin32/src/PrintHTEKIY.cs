/*
 * Prints form HTEKIY from the rows of HTEKIY1 whose C7 is non-zero, at twenty rows per page. The
 * page count comes from a static GetMaxPage shared with the drawing class. The condition handler
 * fills the page number and total, pads a narrowed reference number and hides K01000_T_1_1_54
 * unless K01000_T_4_1_1 is 0. A process-data handler shrinks the font for short text in one field.
 * The zero handler returns true only for H04000_T_13_1_1.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hojin32
{
    class PrintHTEKIY : PrintClass
    {


        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintHTEKIY(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHTEKIY(base.ID, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion

        /// <summary>
        /// Returns at least 1: 45 matching rows give 44/20+1 = 3 pages, and any exception, such as
        /// a missing table, leaves the result at 1.
        /// </summary>
        public static int GetMaxPage(DataManager dm_)
        {
            int res = 1;
            try
            {
                int rowPerPage = 20;
                
                // Uses the same filter as the drawing class's row set, so the page count matches
                // the printed rows; the two filters must change together.
                DataRow[] drArray = dm_.T.Tables["HTEKIY1"].Select("C7 <> 0.0");
                if (drArray.Length > 0)
                {
                    res = (drArray.Length - 1) / rowPerPage + 1;
                }

            }catch(Exception){
                //無視
            }
            return res;
            
        }

        class DrawHTEKIY : HojinDrawClass
        {
            #region"コンストラクタ..."
            public DrawHTEKIY(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                DataRows = new DataRow[1][];
                // Rows are ordered by C6 and then VIEWIDX.
                DataRows[0] = dm_.T.Tables["HTEKIY1"].Select("C7 <> 0.0", "C6, VIEWIDX");

                MaxPageNo = PrintHTEKIY.GetMaxPage(dm_);
                
                onJudgeJyoken += JokenPrint;
                onProcessData += ProcessDataEx;
                onJyokenZero += Zero;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch ((outrec_.FieldName).ToString())
                {
                    case "Print_Total":
                        // PadLeft(2) right-aligns single digits, so page total 3 prints as " 3".
                        outrec_.Text[0] = MaxPageNo.ToString().PadLeft(2);
                        break;
                    case "Print_Page":
                        outrec_.Text[0] = CurPageNo.ToString().PadLeft(2);
                        break;
                    case "X_SEIRIBANGO":
                        {
                            // Full-width spaces become two half-width spaces before narrowing,
                            // then the text is padded to the fixed digit count.
                            var val = Strings.StrConv(outrec_.Text[0].Replace("　", "  "), VbStrConv.Narrow, 0);
                            outrec_.Text[0] = val.PadRight(outrec_.OutFormat.固定桁数);
                        }
                        break;
                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                    default:
                        break;
                }
                return;
            }
            #endregion


            private void ProcessDataEx(ref OutRecClass outrec_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "HTEKIY_T_1_1_1":
                        {
                            // The font changes only for records flagged with 条件あり.
                            if (outrec_.Jyoken.条件あり == true)
                            {
                                int codecount = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]);
                                // Fewer than 23 Shift_JIS bytes gets the 2.6 mm font: 11
                                // full-width characters (22 bytes) shrink, while 12 (24 bytes)
                                // keep the original font.
                                if (codecount < 23)
                                {
                                    float fontsize = 2.6f;
                                    // The new font keeps the name and style and uses millimetres
                                    // as its unit.
                                    outrec_.Font = new Font(outrec_.Font.Name, fontsize, outrec_.Font.Style, GraphicsUnit.Millimeter);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString() ) {
                    case "H04000_T_13_1_1":
                        return true;
                }
                // Every other field returns false.
                return false;
            }
        }
    }
}
