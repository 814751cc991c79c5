/*
 * Sets up report H06043 with one drawing class over the fixed table H060431, sorted by VIEWIDX, at
 * five rows per page. Its zero callback always returns false and its condition callback changes
 * nothing.
 */
using System.Linq;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class PrintH06043 : PrintClass
    {
        private static readonly int _rowPage = 5;
        public PrintH06043(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06043(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        private class DrawH06043 : HojinDrawClass
		{
			public DrawH06043(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
                int recCount = PrintUtility.RecordCount(dm_.T.Tables["H060431"], "");
				if(recCount>0)
               {
                    // This is ceiling division, so 5 records give 1 page and 6 give 2. With no
                    // records, MaxPageNo keeps its base-class value.
                    MaxPageNo = ((recCount - 1) / _rowPage) + 1;
                }
				DataRows = new System.Data.DataRow[1][];
				DataRows[0] = dm_.T.Tables["H060431"].Select("", "VIEWIDX");

                onJyokenZero += new JyokenZero(Zero);
				onJudgeJyoken += new judgeJyoken(JokenPrint);
			}

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
                return false;
			}
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
			}
        }
	}
}
