/*
 * Prints form H10060 with default data handling and registers Zero through onJyokenZero. Zero ties
 * field H10060_T_1_1_10 to whether amount H10060_T_1_1_2 is non-zero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH10060 : PrintClass
    {
        public PrintH10060(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawH10060(base.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH10060 : HojinDrawClass
        {
            public DrawH10060(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H10060_T_1_1_10":
                        // True only when H10060_T_1_1_2 is non-zero.
                        return dm["H10060_T_1_1_2"].C != 0;
                    default:
                        // Every other field returns false.
                        return false;
                }
            }
        }
    }
}
