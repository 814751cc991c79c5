/*
 * Prints the single-page H10070 form through one drawing class. Its Zero handler returns true for
 * two fields when their paired decimal value is nonzero, and false for all others.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H10070 （契約者配当金の益金不算入額等の損金算入に関する明細書）の出力処理です。
    /// </summary>
    class PrintH10070 : PrintClass
    {
        public PrintH10070(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH10070(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH10070 : HojinDrawClass
        {
            public DrawH10070(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H10070_T_1_1_3":
                        // The lookups are by string, so renaming a controlling field must be
                        // matched here.
                        return dm_["H10070_T_1_1_1"].C != 0;
                    case "H10070_T_1_2_3":
                        return dm_["H10070_T_1_2_2"].C != 0;
                }
                return false;
            }
        }
    }
}
