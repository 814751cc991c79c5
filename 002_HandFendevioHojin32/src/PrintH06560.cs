/*
 * Prints form H06560 from the table named id plus "1", five records per page in VIEWIDX order. It
 * also registers Zero through onJyokenZero, and the base drawing class consumes Zero's result.
 * Zero decides each field from whether a related H06560_T_3_2 amount is non-zero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH06560 : PrintClass
    {
        public PrintH06560(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawH06560(base.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH06560 : HojinDrawClass
        {
            public DrawH06560(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string key = id + "1";
                int planDataRecordCount = 5;
                int planRecordCount = PrintUtility.RecordCount(dm.T.Tables[key], "");
                if (planRecordCount > 0)
                {
                    // Ceiling division: 11 records give (11 + 4) / 5 = 3 pages. With no records,
                    // the base value of MaxPageNo stands.
                    this.MaxPageNo = (planRecordCount + planDataRecordCount - 1) / planDataRecordCount;
                }

                this.DataRows = new System.Data.DataRow[1][];
                this.DataRows[0] = dm.T.Tables[key].Select("", "VIEWIDX");

                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H06560_T_3_4_1":
                    case "H06560_T_3_4_2":
                    case "H06560_T_3_4_3":
                    case "H06560_T_3_4_4":
                    case "H06560_T_3_4_5":
                    case "H06560_T_3_4_6":
                    case "H06560_T_3_4_7":
                        // Parses 要素３ as an integer and checks the H06560_T_3_2 field numbered one
                        // higher; a non-numeric 要素３ makes int.Parse throw.
                        return dm[string.Format("H06560_T_3_2_{0}", int.Parse(fieldname.要素３) + 1)].C != 0;
                    case "H06560_T_3_4_80":
                        // Fields 80 and 90 check the H06560_T_3_2 field with the same 要素３, with no
                        // offset.
                        return dm[string.Format("H06560_T_3_2_{0}", fieldname.要素３)].C != 0;
                    case "H06560_T_3_4_90":
                        return dm[string.Format("H06560_T_3_2_{0}", fieldname.要素３)].C != 0;
                    case "H06560_T_3_4_99":
                        // True when either the 80 or the 90 amount is non-zero.
                        return dm["H06560_T_3_2_80"].C != 0 || dm["H06560_T_3_2_90"].C != 0;
                    default:
                        // Every other field returns false.
                        return false;
                }
            }
        }
    }
}
