/*
 * Sets up printing of the H06270 form from table H062701 with the same layout as H06250. A main
 * drawing class is always added, and a continuation drawing class is added when more than five
 * records exist. The record count goes into the static _RowsCount first, and the continuation
 * constructor divides it into pages.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06270 （仮払金（前渡金）の内訳書）の出力処理です。
    /// </summary>
    class PrintH06270 : PrintClass
    {
        private static readonly int _row1 = 5;
        /// <summary>
        /// Shared static state that the outer constructor writes and DrawH06270_1 reads.
        /// </summary>
        private static int _RowsCount;

        public PrintH06270(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawH06270(id_, PrintHojin.PRINTDATADLL, dm_));

            if (dm_ != null)
            {
                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["H062701"], string.Empty);
                if (_RowsCount > _row1)
                {
                    this.drawClasses.Add(new DrawH06270_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }

        class DrawH06270 : HojinDrawClass
        {
            public DrawH06270(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H062701"].Select(string.Empty, "VIEWIDX");
                onJyokenZero += Zero;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // The switch lists no field, so this returns false for every field.
                switch (fieldname_.ToString())
                {
                }
                return false;
            }
        }

        class DrawH06270_1 : HojinDrawClass
        {
            public DrawH06270_1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["H062701"].Select(string.Empty, "VIEWIDX");

                // For example, 7 records give (7 - 1) / 5 = 1.
                this.MaxPageNo = (_RowsCount - 1) / _row1;
            }
        }
    }
}
