/*
 * Prints a single-sheet form, passing the base class's ID to its drawer. H06580_T_1_1_5 returns
 * true only when H06580_T_1_1_4 has a non-zero C value, and all other fields return false.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH06580 : PrintClass
    {
        public PrintH06580(string id, DataManager dm) : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH06580(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH06580 : HojinDrawClass
        {
            public DrawH06580(string id, string printDll, DataManager dm) : base(id, printDll, dm)
            {
                this.onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06580_T_1_1_5":  // 5
                        return dm_["H06580_T_1_1_4"].C != 0;
                    default:
                        return false;
                }
            }
        }
    }
}
