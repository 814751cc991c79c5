/*
 * Sets up a page-count drawing over every C060001 row in VIEWIDX order, keeping the ID passed in;
 * the page count is the row count divided by five, rounded up.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintCorporatePageCountB : PrintClass
    {
        public PrintCorporatePageCountB(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawCorporatePageCountB(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        #region readonly 定数

        private static readonly int _IdatsuMeisai = 5;

        #endregion

        private class DrawCorporatePageCountB : HojinDrawClass
        {
            public DrawCorporatePageCountB(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new System.Data.DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");

                int ptncnts = PrintUtility.RecordCount(dm_.T.Tables["C060001"], string.Empty);

                // Ceiling division: 11 rows give (11 + 4) / 5 = 3 pages, 5 rows give 1 page, and
                // an empty table still gives 1 page.
                this.MaxPageNo = (ptncnts > 0) ? (ptncnts + (PrintCorporatePageCountB._IdatsuMeisai - 1)) / PrintCorporatePageCountB._IdatsuMeisai : 1;
            }
        }
    }
}
