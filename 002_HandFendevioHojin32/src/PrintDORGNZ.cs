/*
 * Prints two paged lists, one draw class each. DrawDORGNZ covers C060001 rows sorted by VIEWIDX,
 * 32 records per page. DrawDORGNZ_1 uses the ID with _1 appended and covers C200001 rows, 65 per
 * page. Each constructor loads its rows and page count, then registers a handler that converts the
 * era-date fields and fills the page counter.
 */
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class PrintDORGNZ : PrintClass
    {
        public PrintDORGNZ(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawDORGNZ(id_, PrintHojin.PRINTDATADLL, dm_));
            drawClasses.Add(new DrawDORGNZ_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawDORGNZ : DrawClass
        {
            public DrawDORGNZ(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");
                // Rounds up by ceiling division: 70 records give (70 + 31) / 32 = 3 pages, and no
                // records give 0.
                MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables["C060001"], string.Empty) + 31) / 32;
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (((string)outrec_.FieldName))
                {
                    case "K01000_T_1_1_60": //wgeneengo
                    case "K01000_T_1_1_61": //wgeneymd                        
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[((string)outrec_.FieldName)].S);
                        break;
                    case "PRINT_PageCount":
                        // Shows the position as current/total, e.g. 2/3.
                        outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                        break;
                }
            }
        }

        class DrawDORGNZ_1 : DrawClass
        {
            public DrawDORGNZ_1(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = dm_.T.Tables["C200001"].Select(string.Empty, "VIEWIDX");
                // Applies the same rounding with 65 per page: 130 records give (130 + 64) / 65 = 2
                // pages.
                MaxPageNo = (PrintUtility.RecordCount(dm_.T.Tables["C200001"], string.Empty) + 64) / 65;
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            public void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (((string)outrec_.FieldName))
                {
                    case "K01000_T_1_1_60": //wgeneengo
                    case "K01000_T_1_1_61": //wgeneymd                        
                        // The era-date handling matches the first draw class: the first text line
                        // is replaced with the GengoFromShort conversion of the stored value.
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(dm_[((string)outrec_.FieldName)].S);
                        break;
                    case "PRINT_PageCount":
                        outrec_.Text[0] = string.Format("{0}/{1}", CurPageNo, MaxPageNo);
                        break;
                }
            }
        }
    }
}
