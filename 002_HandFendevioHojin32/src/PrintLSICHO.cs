/*
 * Prints the LSICHO form from table C200001, sorted by VIEWIDX, at 12 rows per page with at least
 * one page. Zero returns true for every field except LSICHO_T_2_1_1 and LSICHO_T_2_2_1. Those two
 * return false only when K01000_T_1_1_2 is 3. JokenPrint limits "合計" records to the last page.
 */
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 {
    class PrintLSICHO : PrintClass {
        public PrintLSICHO(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawLSICHO(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #region DrawClasses

        private class DrawLSICHO : HojinDrawClass {
            private const int _row = 12;

            public DrawLSICHO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                var tablename = "C200001";
                DataRows = new[]{dm_.T.Tables[tablename].Select("", "VIEWIDX")};
                // Rounds up to whole pages. For example, 25 records give (25 + 11) / 12 = 3 pages.
                MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables[tablename], "") + (_row - 1)) / _row;
                // The formula gives 0 when there are no records, so at least one page is kept.
                if (MaxPageNo < 1) MaxPageNo = 1;
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                switch (fieldname_.ToString()) {
                    case "LSICHO_T_2_1_1":      // SITEISOZEI
                    case "LSICHO_T_2_2_1":
                        // False only when K01000_T_1_1_2 is 3.
                        return !dm_["K01000_T_1_1_2"].I.Equals(3);
                }
                return true;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                // 特定帳票判定条件が合致しているかチェックする
                // outrec_.IsPrintを設定すること
                if (outrec_.Jyoken.個別判定要素.Equals("合計")) {
                    // Only "合計" records are changed. They print on the final page alone.
                    outrec_.IsPrint = CurPageNo == MaxPageNo;
                }
            }
        }

        #endregion
    }
}
