/*
 * Prints form H06020 with one draw class whose callbacks work on single text fields. Zero ties
 * each listed field to whether another field's value is non-zero or negative. JokenPrint appends a
 * comma to text whose format has a 切捨単位 of 1000.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票印刷用クラス（H06020）
    /// </summary>
    internal class PrintH06020 : PrintClass
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">ParamViewConfig上のID</param>
        /// <param name="dm_">印刷対象のデータマネージャ</param>
        public PrintH06020(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06020(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06020 : HojinDrawClass
        {
            public DrawH06020(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
                onJudgeJyoken += JokenPrint;
            }

            /// <summary>
            /// Answers the zero condition for each listed field from the C value of another field.
            /// For most fields the test is whether that value is non-zero. For H06020_T_1_1_27 it
            /// is whether H06020_T_4_2_1 or H06023_T_2_1_2, a field of form H06023, is negative.
            /// Unlisted fields give false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06020_T_1_1_4":
                    case "H06020_T_1_1_19":
                    case "H06020_T_5_1_3":
                    case "H06020_T_5_2_2":
                    case "H06020_T_5_2_3":
                        return dm_["H06020_T_1_1_3"].C != 0;
                    case "H06020_T_1_1_10":
                        return dm_["H06020_T_1_1_5"].C != 0;
                    case "H06020_T_1_1_27":
                        return dm_["H06020_T_4_2_1"].C < 0 || dm_["H06023_T_2_1_2"].C < 0;
                    case "H06020_T_1_1_26":
                        return dm_["H06020_T_1_1_24"].C != 0;
                    case "H06020_T_1_1_11":
                        // H06020_T_1_1_11 depends on H06020_T_1_1_27, which has its own rule
                        // above.
                        return dm_["H06020_T_1_1_27"].C != 0;
                    case "H06020_T_2_2_13":
                    case "H06020_T_3_2_11":
                    case "H06020_T_4_1_1":
                        return dm_["H06020_T_2_2_1"].C != 0;
                    case "H06020_T_2_3_13":
                    case "H06020_T_3_3_11":
                    case "H06020_T_4_2_1":
                        return dm_["H06020_T_2_3_1"].C != 0;

                }
                return false;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // When the format's 切捨単位 equals 1000, a comma is appended to non-empty text, so
                // formatted 12 becomes "12,". Empty text stays empty.
                if (outrec_.OutFormat.切捨単位.Equals(1000))
                {
                    outrec_.Text[0] += string.IsNullOrEmpty(outrec_.Text[0]) ? string.Empty : ",";
                }
            }
        }
    }
}
