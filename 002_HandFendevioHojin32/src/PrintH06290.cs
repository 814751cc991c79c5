/*
 * Prints a single-sheet form whose drawer registers a zero-condition callback. Field
 * H06290_T_2_5_3 returns true only when item H06290_T_2_4_2 is non-zero; every other field returns
 * false.
 */
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH06290 : PrintClass
    {
        public PrintH06290(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06290(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        private class DrawH06290 : HojinDrawClass
        {
            public DrawH06290(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06290_T_2_5_3":
                        return dm_["H06290_T_2_4_2"].I != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
