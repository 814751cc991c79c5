/*
 * Prints the single-page H07020 form through one drawing class that registers a Zero handler. Each
 * listed field is paired with a controlling decimal value, and the handler returns true only when
 * that value is nonzero. Fields that are not listed return false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H07020 （特定資本関係法人の株式等  及び短期所有株式等の明細書）の出力処理です。
    /// </summary>
    class PrintH07020 : PrintClass
    {
        public PrintH07020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH07020(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH07020 : HojinDrawClass
        {
            public DrawH07020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H07020_T_1_2_1":
                        return dm_["H07020_T_1_1_5"].C != 0;
                    // H07020_T_1_2_5 is both controlled (by T_1_2_4) and a controller (of
                    // T_1_2_7), so renaming it affects two cases.
                    case "H07020_T_1_2_5":
                        return dm_["H07020_T_1_2_4"].C != 0;
                    case "H07020_T_1_2_7":
                        return dm_["H07020_T_1_2_5"].C != 0;
                    case "H07020_T_2_1_6":
                        return dm_["H07020_T_2_1_5"].C != 0;
                    case "H07020_T_2_2_3":
                        return dm_["H07020_T_2_2_2"].C != 0;
                    case "H07020_T_2_2_6":
                        // H07020_T_2_2_3 likewise both depends on T_2_2_2 and controls T_2_2_6.
                        return dm_["H07020_T_2_2_3"].C != 0;
                    case "H07020_T_4_4_1":
                    case "H07020_T_4_4_2":
                    case "H07020_T_4_4_3":
                    case "H07020_T_4_4_4":
                    case "H07020_T_4_4_5":
                    case "H07020_T_4_4_6":
                    case "H07020_T_4_4_7":
                    case "H07020_T_4_4_8":
                    case "H07020_T_4_4_9":
                    case "H07020_T_4_4_10":
                        // The controlling field reuses 要素３ unchanged, so a 要素３ of 3 checks
                        // H07020_T_4_2_3. Unlike H07010, no offset is added.
                        return dm_[string.Format("H07020_T_4_2_{0}", fieldname_.要素３)].C != 0;
                }
                return false;
            }
        }
    }
}
