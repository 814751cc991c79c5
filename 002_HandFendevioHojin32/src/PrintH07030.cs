/*
 * Prints the single-page H07030 form. Its only custom logic is a Zero handler that returns true
 * for listed fields when a paired decimal value is nonzero, and false otherwise.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H07030 （特定資本関係法人の株式等  及び短期所有株式等の明細書）の出力処理です。
    /// </summary>
    class PrintH07030 : PrintClass
    {
        public PrintH07030(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH07030(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH07030 : HojinDrawClass
        {
            public DrawH07030(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H07030_T_1_2_8":
                    case "H07030_T_1_3_1":
                        // Both fields are controlled by the same value, H07030_T_1_2_7.
                        return dm_["H07030_T_1_2_7"].C != 0;
                    case "H07030_T_2_4_1":
                    case "H07030_T_2_4_2":
                    case "H07030_T_2_4_3":
                    case "H07030_T_2_4_4":
                    case "H07030_T_2_4_5":
                    case "H07030_T_2_4_6":
                    case "H07030_T_2_4_7":
                    case "H07030_T_2_4_8":
                    case "H07030_T_2_4_9":
                    case "H07030_T_2_4_10":
                        // The controlling field reuses 要素３ directly: a 要素３ of 10 checks
                        // H07030_T_2_2_10. A non-numeric 要素３ only changes the looked-up name.
                        return dm_[string.Format("H07030_T_2_2_{0}", fieldname_.要素３)].C != 0;
                }
                return false;
            }
        }
    }
}
