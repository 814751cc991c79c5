/*
 * Sets up printing of the H06250 form from table H062501. A main drawing class is always added,
 * and a continuation drawing class is added only when the table holds more than five records. The
 * outer constructor stores the record count in the static _RowsCount before it creates the
 * continuation class, and that class's constructor reads the count to set its page total. Both
 * drawing classes load the same rows, sorted by VIEWIDX.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    ///  （貸付金の内訳書）の出力処理です。
    /// </summary>
    class PrintH06250 : PrintClass
    {
        /// <summary>
        /// Number of records that fit on the main page; a table with more records than this gets
        /// continuation pages.
        /// </summary>
        private static readonly int _row1 = 5;
        /// <summary>
        /// This field is static, so every instance shares it, and it must be set before
        /// DrawH06250_1 is constructed.
        /// </summary>
        private static int _RowsCount;

        public PrintH06250(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH06250(id_, PrintHojin.PRINTDATADLL, dm_));

            if (dm_ != null)
            {
                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["H062501"], string.Empty);
                if (_RowsCount > _row1)
                {
                    this.drawClasses.Add(new DrawH06250_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }

        class DrawH06250 : HojinDrawClass
        {
            public DrawH06250(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H062501"].Select(string.Empty, "VIEWIDX");
                // The Zero handler is consulted per field with the current DataManager and record
                // number.
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06250_T_1_1_3":
                    case "H06250_T_1_1_4":
                    case "H06250_T_1_1_5":
                        // These three fields return true only when H06250_T_2_3_1 is nonzero;
                        // every field not listed returns false.
                        return dm_["H06250_T_2_3_1"].C != 0;
                    case "H06250_T_2_5_3":
                        return dm_["H06250_T_2_4_2"].I != 0;
                }
                return false;
            }
        }

        class DrawH06250_1 : HojinDrawClass
        {
            public DrawH06250_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H062501"].Select(string.Empty, "VIEWIDX");

                // Page total from the shared count: 12 records give (12 - 1) / 5 = 2, and 6
                // records give 5 / 5 = 1.
                this.MaxPageNo = (_RowsCount - 1) / _row1;
            }
        }
    }
}
