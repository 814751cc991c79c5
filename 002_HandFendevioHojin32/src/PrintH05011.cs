/*
 * Prints form H05011 from the table whose name is the id followed by "1". Records are taken in
 * VIEWIDX order, ten per page.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH05011 : PrintClass
    {
        public PrintH05011(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawH05011(base.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH05011 : HojinDrawClass
        {
            public DrawH05011(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
                string key = id + "1";
                int dataRecordCount = 10;
                int recordCount = PrintUtility.RecordCount(dm.T.Tables[key], "");
                if (recordCount > 0)
                {
                    // Ceiling division: 25 records give (25 + 9) / 10 = 3 pages. With no records,
                    // MaxPageNo keeps the value set by the base constructor.
                    this.MaxPageNo = (recordCount + dataRecordCount - 1) / dataRecordCount;
                }
                this.DataRows = new System.Data.DataRow[1][];
                this.DataRows[0] = dm.T.Tables[key].Select("", "VIEWIDX");
            }
        }
    }

}
