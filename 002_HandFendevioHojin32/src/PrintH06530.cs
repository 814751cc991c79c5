/*
 * Prints the single-page H06530 form through one drawing class whose only job is to register a
 * Zero handler. The handler maps each listed field to a controlling value read from the
 * DataManager and returns whether that value is nonzero. Some fields read the value as decimal (C)
 * and others as integer (I). Fields that are not listed return false.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06530 （貸借対照表内訳書）の出力処理です。
    /// </summary>
    class PrintH06530 : PrintClass
    {
        public PrintH06530(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH06530(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH06530 : HojinDrawClass
        {
            public DrawH06530(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Several fields share one controlling value, so renaming a controlling field
                // affects every case in its group.
                switch (fieldname_.ToString())
                {
                    case "H06530_T_1_1_3":
                        return dm_["H06530_T_1_1_1"].C != 0;
                    case "H06530_T_1_1_5":
                    case "H06530_T_1_1_6":
                    case "H06530_T_1_1_7":
                        return dm_["H06530_T_3_3_1"].C != 0;
                    case "H06530_T_1_1_9":
                    case "H06530_T_1_1_10":
                    case "H06530_T_1_1_11":
                        return dm_["H06530_T_1_1_8"].C != 0;
                    case "H06530_T_1_2_2":
                        return dm_["H06530_T_1_1_1"].C != 0;
                    case "H06530_T_1_2_4":
                        // Both conditions must hold: H06530_T_1_1_7 must be below 0.025 and
                        // H06530_T_1_1_1 must be nonzero. A value of exactly 0.025 returns false.
                        return dm_["H06530_T_1_1_7"].C < (Decimal)0.025 && dm_["H06530_T_1_1_1"].C != 0;
                    case "H06530_T_2_2_1":
                    case "H06530_T_2_4_1":
                        return dm_["H06530_T_2_3_2"].I != 0;
                    case "H06530_T_3_5_3":
                        return dm_["H06530_T_3_4_2"].I != 0;
                    case "H06530_T_4_2_1":
                    case "H06530_T_4_4_1":
                        return dm_["H06530_T_4_3_2"].I != 0;
                    case "H06530_T_4_2_2":
                    case "H06530_T_4_4_2":
                        return dm_["H06530_T_4_3_4"].I != 0;
                }
                return false;
            }
        }
    }
}
