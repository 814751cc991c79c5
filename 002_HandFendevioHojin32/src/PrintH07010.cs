/*
 * Prints the H07010 form with one drawing class that registers two hooks. Zero decides each listed
 * field from a nonzero controlling value. JyokenPrint sets IsPrint on circle and check-mark
 * records. The mark rule also depends on the integer field H07010_T_5_1_1, so marks print only
 * while that field is zero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H07010 （株主（社員）に関する事項）の出力処理です。
    /// </summary>
    class PrintH07010 : PrintClass
    {
        public PrintH07010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH07010(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH07010 : HojinDrawClass
        {
            public DrawH07010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H07010_T_1_4_1":
                    case "H07010_T_1_4_2":
                    case "H07010_T_1_4_3":
                    case "H07010_T_1_4_4":
                    case "H07010_T_1_4_5":
                    case "H07010_T_1_4_6":
                    case "H07010_T_1_4_7":
                    case "H07010_T_1_4_8":
                    case "H07010_T_1_4_9":
                    case "H07010_T_1_4_10":
                    case "H07010_T_1_4_11":
                    case "H07010_T_1_4_12":
                        // The controlling field is found by arithmetic on 要素３: a 要素３ of 5 looks up
                        // H07010_T_1_2_7. int.Parse throws if 要素３ is not numeric.
                        return dm_[string.Format("H07010_T_1_2_{0}", int.Parse(fieldname_.要素３) + 2)].C != 0;
                    // From 13 on, the same +2 offset is written out explicitly and only odd fields
                    // are listed, so 14 and 16 fall through to false.
                    case "H07010_T_1_4_13":
                        return dm_["H07010_T_1_2_15"].C != 0;
                    case "H07010_T_1_4_15":
                        return dm_["H07010_T_1_2_17"].C != 0;
                    case "H07010_T_1_4_17":
                        return dm_["H07010_T_1_2_19"].C != 0;
                    case "H07010_T_2_3_2":
                        return dm_["H07010_T_2_1_3"].C != 0;
                    case "H07010_T_2_3_1":
                        return dm_["H07010_T_2_1_2"].C != 0;
                    case "H07010_T_3_3_21":
                        return dm_["H07010_T_3_3_19"].C != 0;
                    case "H07010_T_3_3_11":
                        return dm_["H07010_T_3_3_20"].C != 0;

                }
                return false;
            }

            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Records with any other draw code keep the IsPrint value they arrived with.
                if (outrec_.Code == DrawCode.丸印 || outrec_.Code == DrawCode.レ点)
                {
                    // This assignment overwrites IsPrint in both directions. A zero field value,
                    // or a nonzero H07010_T_5_1_1, hides the mark even if it was set to print.
                    outrec_.IsPrint = dm_[outrec_.FieldName].C != 0 && dm_["H07010_T_5_1_1"].I == 0;
                }
            }
        }
    }
}
