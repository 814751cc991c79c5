/*
 * Decides which computed fields of a single-page form print, through one DrawH05020 whose Zero
 * handler maps each field to the source amounts it depends on.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 繰越金損金計算の帳票クラスです。
    /// </summary>
    internal class PrintH05020 : PrintClass
    {
        public PrintH05020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Single page; only the zero-output handler is attached, with no data rows or text
            // handler.
            drawClasses.Add(new DrawH05020(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// 繰越金損金の計算帳票
        /// </summary>
        private class DrawH05020 : HojinDrawClass
        {
            public DrawH05020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// 出力条件の判定を行う
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H05020_T_1_7_1":
                    case "H05020_T_1_7_2":
                    case "H05020_T_1_7_3":
                    case "H05020_T_1_7_4":
                    case "H05020_T_2_7_1":
                    case "H05020_T_2_7_2":
                    case "H05020_T_2_7_3":
                    case "H05020_T_2_7_4":
                    case "H05020_T_3_7_1":
                    case "H05020_T_3_7_2":
                    case "H05020_T_3_7_3":
                    case "H05020_T_3_7_4":
                        return dm_[string.Format("H05020_T_{0}_2_{1}", fieldname_.要素１, fieldname_.要素３)].C != 0;
                    case "H05020_T_1_7_5": return dm_["H05020_T_1_3_4"].C != 0;
                    case "H05020_T_3_7_5": return dm_[string.Format("H05020_T_{0}_3_1", fieldname_.要素１)].C != 0;
                    case "H05020_T_2_7_6": return dm_["H05020_T_2_3_2"].C != 0;
                    case "H05020_T_4_7_1":
                    case "H05020_T_4_7_2":
                    case "H05020_T_4_7_3":
                    case "H05020_T_4_7_4":
                        // Columns 2 and 3 are added before the test, so values that cancel out
                        // give false.
                        return dm_[string.Format("H05020_T_4_2_{0}", fieldname_.要素３)].C + dm_[string.Format("H05020_T_4_3_{0}", fieldname_.要素３)].C != 0;
                    case "H05020_T_4_7_5": return dm_["H05020_T_4_3_5"].C != 0;
                    case "H05020_T_5_7_1":
                    case "H05020_T_5_7_2":
                    case "H05020_T_5_7_3":
                    case "H05020_T_5_7_4":
                    case "H05020_T_5_7_5":
                    case "H05020_T_6_7_1":
                    case "H05020_T_6_7_2":
                    case "H05020_T_6_7_3":
                    case "H05020_T_6_7_4":
                    case "H05020_T_6_7_5":
                    case "H05020_T_6_7_6":
                        // Blocks 5 and 6 use the same column 2 plus column 3 sum at the same
                        // element.
                        return dm_[string.Format("H05020_T_{0}_2_{1}", fieldname_.要素１, fieldname_.要素３)].C + dm_[string.Format("H05020_T_{0}_3_{1}", fieldname_.要素１, fieldname_.要素３)].C != 0;
                    // Judged by the sum of elements 2 and 5 in column 1 of block 7.
                    case "H05020_T_7_2_7": return dm_["H05020_T_7_1_2"].C + dm_["H05020_T_7_1_5"].C != 0;
                }

                // Unlisted fields give false.
                return false;
            }
        }
    }
}
