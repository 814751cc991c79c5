/*
 * Prints a single-sheet form with one conditional field. H06310_T_1_1_32 returns true only when
 * H06310_T_1_1_1 has a non-zero C value, and all other fields return false. The names checked
 * begin with H06310.
 */
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH06350 : PrintClass
    {
        public PrintH06350(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06350(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06350 : HojinDrawClass
        {
            public DrawH06350(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06310_T_1_1_32":
                        return dm_["H06310_T_1_1_1"].C != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
