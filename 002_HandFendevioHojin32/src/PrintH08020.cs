/*
 * Prints the H08020 form from one detail table, four records per page. It registers a Zero handler
 * that decides one column for each record.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H08020 （特別控除額と特別税額相殺額の計算に関する明細書）の出力処理です。
    /// </summary>
    class PrintH08020 : PrintClass
    {
        /// <summary>
        /// Records per page.
        /// </summary>
        private static readonly int _row1 = 4;

        public PrintH08020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH08020(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH08020 : HojinDrawClass
        {
            public DrawH08020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The table name is the first six characters of id_ followed by '1', so an id_
                // beginning with H08020 reads table H080201.
                var recCount = PrintUtility.RecordCount(dm_.T.Tables[id_.Substring(0, 6) + '1'], string.Empty);
                if (dm_ != null && recCount > 0)
                    this.MaxPageNo = (recCount + (_row1 - 1)) / _row1;

                this.DataRows = new DataRow[1][];
                // Like the count above, this table name uses the first six characters of id_ plus '1'.
                this.DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + '1'].Select(string.Empty, "VIEWIDX");
                this.onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H08020_D_1_C36":
                        // Reads C34 of the current record from the sorted rows, so recno_ must be
                        // a valid index into DataRows[0]. The cast requires C34 to hold a decimal
                        // value.
                        return (decimal)this.DataRows[0][recno_]["C34"] != 0;
                }
                return false;
            }
        }
    }
}
