/*
 * Prints a single-sheet form with one conditional field. H06510_T_1_1_3 returns true only when
 * H06510_T_1_1_1 has a non-zero C value, and every other field returns false.
 */
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH06510 : PrintClass
    {
        public PrintH06510(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06510(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06510 : HojinDrawClass
        {
            public DrawH06510(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06510_T_1_1_3":
                        return dm_["H06510_T_1_1_1"].C != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
