/*
 * Sets up the page-count drawing for form C06003 over every C060001 row in VIEWIDX order, with the
 * page count equal to the row count divided by eight, rounded up.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintCorporatePageCountA : PrintClass
    {
        public PrintCorporatePageCountA(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            base.ID = "C06003";
            drawClasses.Add(new DrawCorporatePageCountA(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        #region readonly 定数

        private static readonly int _IdatsuMeisai = 8;

        #endregion

        private class DrawCorporatePageCountA : HojinDrawClass
        {
            public DrawCorporatePageCountA(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.DataRows = new System.Data.DataRow[1][];
                this.DataRows[0] = dm_.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");

                int ptncnts = PrintUtility.RecordCount(dm_.T.Tables["C060001"], string.Empty);

                // Ceiling division: 17 rows give (17 + 7) / 8 = 3 pages, 8 rows give 1 page, and
                // zero rows still give 1 page.
                this.MaxPageNo = (ptncnts > 0) ? (ptncnts + (PrintCorporatePageCountA._IdatsuMeisai - 1)) / PrintCorporatePageCountA._IdatsuMeisai : 1;
            }
        }
    }
}
