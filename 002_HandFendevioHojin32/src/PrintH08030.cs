/*
 * Prints form H08030 from the table named id plus "1", three records per page in VIEWIDX order.
 * Zero, registered through onJyokenZero, decides three detail columns from other cells in the same
 * record.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH08030 : PrintClass
    {
        public PrintH08030(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawH08030(base.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH08030 : HojinDrawClass
        {
            public DrawH08030(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string key = id + "1";
                int dataRecordCount = 3;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[key], "");
                if (recordCount > 0)
                {
                    // Ceiling division: 7 records give (7 + 2) / 3 = 3 pages. With no records, the
                    // base value of MaxPageNo stands.
                    this.MaxPageNo = (recordCount + dataRecordCount - 1) / dataRecordCount;
                }
                this.DataRows = new System.Data.DataRow[1][];
                this.DataRows[0] = dm.T.Tables[key].Select("", "VIEWIDX");

                onJyokenZero += new JyokenZero(Zero);
            }

            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H08030_D_1_C29":
                        // The cells are unboxed as decimal, so they must hold decimals; a DBNull
                        // cell makes the cast throw. C29 uses the sum, so C26 = 100 and C27 = -100
                        // give 0 and false.
                        return (decimal)this.DataRows[0][recno]["C26"] + (decimal)this.DataRows[0][recno]["C27"] != 0;
                    case "H08030_D_1_C30":
                        return (decimal)this.DataRows[0][recno]["C24"] != 0;
                    case "H08030_D_1_C33":
                        return (decimal)this.DataRows[0][recno]["C31"] != 0;
                    default:
                        // Columns not listed return false.
                        return false;
                }
            }
        }
    }
}
