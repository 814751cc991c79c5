/*
 * Prints form H07011 with default data handling and registers Zero through onJyokenZero. Zero ties
 * eleven H07011_T_2_7 fields to whether the H07011_T_2_5 amount with the same 要素３ is non-zero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH07011 : PrintClass
    {
        public PrintH07011(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawH07011(base.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH07011 : HojinDrawClass
        {
            public DrawH07011(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H07011_T_2_7_1":
                    case "H07011_T_2_7_2":
                    case "H07011_T_2_7_3":
                    case "H07011_T_2_7_4":
                    case "H07011_T_2_7_5":
                    case "H07011_T_2_7_6":
                    case "H07011_T_2_7_7":
                    case "H07011_T_2_7_8":
                    case "H07011_T_2_7_9":
                    case "H07011_T_2_7_10":
                    case "H07011_T_2_7_99":
                        // Each listed field, including 99, checks the H07011_T_2_5 field with the
                        // same 要素３.
                        return dm[string.Format("H07011_T_2_5_{0}", fieldname.要素３)].C != 0;
                    default:
                        // Any field not listed returns false.
                        return false;
                }
            }
        }
    }
}
