/*
 * Prints a form whose table H061201 shows five lines on the main sheet and adds a continuation
 * drawer when it holds more than five records. The constructor stores the count in the static
 * _RowsCount before building that drawer, which derives MaxPageNo from it. Both drawers read the
 * whole table in VIEWIDX order.
 */
using Hand.Fendevio.Lambda.Print;
using System.Linq;

namespace Hand.Fendevio.Hojin32
{
    internal class PrintH06120 : PrintClass
    {
        private static readonly int _row1 = 5;          // 表示行数

        private static int _RowsCount;

        public PrintH06120(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06120(id_, PrintHojin.PRINTDATADLL, dm_));

            // 次葉のページがあるかどうかチェック
            if (dm_ != null)
            {
                _RowsCount = PrintUtility.RecordCount(dm_.T.Tables["H061201"]);
                if (_RowsCount > _row1)
                {
                    drawClasses.Add(new DrawH06120_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
                }
            }
        }

        private class DrawH06120 : HojinDrawClass
        {
            public DrawH06120(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new System.Data.DataRow[1][];
                DataRows[0] = dm_.T.Tables["H061201"].Select(string.Empty, "VIEWIDX"); // 次葉
            }
        }

        private class DrawH06120_1 : HojinDrawClass
        {
            public DrawH06120_1(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new System.Data.DataRow[1][];
                DataRows[0] = dm_.T.Tables["H061201"].Select(string.Empty, "VIEWIDX"); // 次葉

                // Integer division by 5: 6 rows gives 1, 12 rows gives 2.
                MaxPageNo = (_RowsCount - 1) / PrintH06120._row1;
            }
        }
    }
}
