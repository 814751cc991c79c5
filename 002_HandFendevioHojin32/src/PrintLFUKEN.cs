/*
 * Prints the LFUKEN form from the rows of table C060001, sorted by VIEWIDX. The print class adds
 * one draw object, which sets the page count at five rows per page and hooks two callbacks into
 * the base drawing loop. Zero answers a true/false question for each field. The answer depends on
 * whether K01000_T_1_1_2 is 3 and on several CKYOTU flags. JokenPrint restricts records whose
 * condition element is "合計" to the last page.
 */
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 {
    class PrintLFUKEN : PrintClass {
        public PrintLFUKEN(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawLFUKEN(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #region DrawClasses

        private class DrawLFUKEN : HojinDrawClass {
            /// <summary>
            /// Rows per page, used only to derive MaxPageNo.
            /// </summary>
            private const int _row = 5;

            public DrawLFUKEN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                var tablename = "C060001";
                DataRows = new[]{dm_.T.Tables[tablename].Select("", "VIEWIDX")};
                // Rounds up to whole pages. For example, 12 records give (12 + 4) / 5 = 3 pages.
                MaxPageNo = ( PrintUtility.RecordCount(dm_.T.Tables[tablename], "") + (_row - 1)) / _row;
                // With no records the formula gives 0, so this keeps at least one page.
                if (MaxPageNo == 0) MaxPageNo = 1;
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Two separate switch tables are used, picked by whether K01000_T_1_1_2 is 3. Any
            /// field not listed in the chosen table falls out and returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                if (dm_["K01000_T_1_1_2"].I.Equals(3)) {
                    switch (fieldname_.ToString()) {
                        case "LFUKEN_T_2_3_5":
                        case "LFUKEN_T_2_3_8":            // TXTFUKEN
                            return true;
                        case "LFUKEN_T_2_3_4":
                        case "LFUKEN_T_2_3_10":
                            // True unless K01000_T_1_1_20 is 1.
                            return !(dm_["K01000_T_1_1_20"].I == 1);  // TXTKAZEIR（税率が）  税率 
                        case "LFUKEN_T_2_3_2":
                        case "LFUKEN_T_2_3_3":
                            // True only when CKYOTU_T_6_1_1 holds the name of
                            // JigyozeiKubun.外形標準課税法人.
                            return dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());
                        case "LFUKEN_T_2_3_1":   //FU_3_1         
                            // Requires the 外形標準課税法人 check to fail. Past that, it is true if none
                            // of T_1_1_20, T_10_1_1 and T_13_1_2 is 1, or if T_13_1_1 is not 1.
                            // For example, T_13_1_1 = 1 with T_1_1_20 = 1 gives false.
                            return   ((dm_["K01000_T_1_1_20"].I != 1 &&           // 税率控除
                                        dm_["CKYOTU_T_10_1_1"].I != 1 &&          // 合併承継法人
                                        dm_["CKYOTU_T_13_1_2"].I != 1) ||         // 清算法人
                                        dm_["CKYOTU_T_13_1_1"].I != 1) &&        // 通常（納税確定）
                                        !dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());
                        default:
                            break;
                    }
                } else {
                    switch (fieldname_.ToString()) {
                        case "LFUKEN_T_2_1_2":      //X1011
                        case "LFUKEN_T_2_1_6":      //X1012
                        case "LFUKEN_T_2_3_10":     //X1016
                        case "LFUKEN_T_2_3_4":      //X1017
                        case "LFUKEN_T_2_3_5":      //X1018
                        case "LFUKEN_T_2_3_8":      //X1019
                            return true;
                        case "LFUKEN_T_2_1_4":
                            // Only values 0, 3 and 4 return true. Any other value returns false.
                            switch (dm_["CKYOTU_T_3_1_2"].I) {  // 電子申告
                                case 0:   // なし
                                case 3:
                                case 4:
                                    return true;
                            }
                            return false;
                        case "LFUKEN_T_2_3_2":  // F_1_1
                        case "LFUKEN_T_2_3_3":  // F_1_2
                            return dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());
                        case "LFUKEN_T_2_3_1":  // FU_3_1
                            bool kakutei0 = dm_["CKYOTU_T_13_1_1"].I == 0;
                            bool kakutei1 = dm_["CKYOTU_T_13_1_1"].I == 1;
                            bool notGappei = dm_["CKYOTU_T_10_1_1"].I != 1;
                            bool gappei = dm_["CKYOTU_T_10_1_1"].I == 1;
                            bool seisan0 = dm_["CKYOTU_T_13_1_2"].I == 0;
                            bool seisan1 = dm_["CKYOTU_T_13_1_2"].I == 1;
                            bool notGaikei = !dm_["CKYOTU_T_6_1_1"].S.Equals(JigyozeiKubun.外形標準課税法人.ToString());
                            // Traced cases: T_13_1_1 = 1 with no merger gives true. T_13_1_1 = 0
                            // and T_13_1_2 = 1 gives true unless 外形標準課税法人. Any T_13_1_1 other than
                            // 0 or 1 gives false.
                            if ((kakutei1 && notGappei) || (kakutei0 && seisan1 && notGaikei)) {
                                return true;
                            }
                            if (kakutei0 && seisan0) {
                                if (notGappei) {
                                    return true;
                                }
                                // gappei is the complement of notGappei, so this branch covers
                                // every remaining 0/0 case.
                                if (gappei) {
                                    return notGaikei;
                                }
                            }
                            return false;
                    }
                }
                return false;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                // 特定帳票判定条件が合致しているかチェックする
                // outrec_.IsPrintを設定すること
                if (outrec_.Jyoken.個別判定要素.Equals("合計")) {
                    // Only "合計" records are changed. Other records keep whatever IsPrint the base
                    // set. With MaxPageNo 3, the total prints only on page 3.
                    outrec_.IsPrint = CurPageNo == MaxPageNo;
                }
            }
        }

        #endregion
    }
}
