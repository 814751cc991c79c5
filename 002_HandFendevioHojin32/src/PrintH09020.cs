/*
 * Prints form H09020 through PrintClassWithDgv, which is given the drawer type and the table name
 * H090201. The drawer adds Zero, which decides three detail columns from other decimal cells in
 * the same record.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH09020 : PrintClassWithDgv
    {
        /// <summary>
        /// The drawer is passed as a type, so the base class creates it; its constructor must keep
        /// this four-argument signature.
        /// </summary>
        public PrintH09020(string id, DataManager dm) : base(id, dm, typeof(DrawH09020), "H090201") { }
        private class DrawH09020 : DrawClassWithDgv
        {
            public DrawH09020(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
                onJyokenZero += new JyokenZero(Zero);
            }
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "H09020_D_1_C17":
                        // Each case reads one decimal cell from the current record. A DBNull there
                        // makes the unboxing cast throw.
                        return (decimal)this.DataRows[0][recno]["C239"] != 0;
                    case "H09020_D_1_C19":
                        return (decimal)this.DataRows[0][recno]["C17"] != 0;
                    case "H09020_D_1_C20":
                        return (decimal)this.DataRows[0][recno]["C139"] != 0;
                    default:
                        // Columns not listed return false.
                        return false;
                }
            }
        }
    }
}
