/*
 * Queues one drawer that loads table id + "1" sorted by VIEWIDX and pages it nineteen rows to a
 * page, with Zero true for four detail columns on rows whose C1 is not empty.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 {
    class PrintC07220 : PrintClass {
        public PrintC07220( string id, DataManager dm ) : base( id, dm ) {
            DrawClasses.Add( new DrawC07220( id, PrintHojin.PRINTDATADLL, dm ) );
        }

        class DrawC07220 : HojinDrawClass {
            public DrawC07220( string id, string printdll, DataManager dm ) : base( id, printdll, dm ) {
                string group = id + "1";
                var table = dm.T.Tables[group];
                DataRows = new System.Data.DataRow[1][];
                DataRows[0] = table.Select("", "VIEWIDX");
                var rowsCount = PrintUtility.RecordCount( table, "" );
                const int pageMaxRows = 19;
                // Ceiling division floored at one page: 0 records give 1 page, 19 give 1, and 20
                // give 2.
                MaxPageNo = Math.Max( ( rowsCount + pageMaxRows - 1 ) / pageMaxRows, 1 );

                onJyokenZero += new JyokenZero( Zero );
            }

            bool Zero( FieldNameClass fieldname, DataManager dm, int recno ) {
                string fieldName = fieldname.ToString();
                switch ( fieldName ) {
                    case "C07220_D_1_C2":
                    case "C07220_D_1_C3":
                    case "C07220_D_1_C5":
                    case "C07220_D_1_C6":
                        // A DBNull C1 gives an empty string from ToString and counts as empty.
                        return DataRows[0][recno]["C1"].ToString() != "";
                }
                return false;
            }
        }
    }
}
