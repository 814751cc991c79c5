/*
 * Sets up report H06040 over table "<id>1", sorted by VIEWIDX. When that table has more than five
 * records, it adds a continuation drawing class with id "<id>_1".
 */
using System.Linq;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	class PrintH06040 : PrintClass
	{
		private static readonly int  _row1 = 5;
		private static int _RowsCount;

		public PrintH06040(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawH06040(id_, PrintHojin.PRINTDATADLL, dm_));

			// Static and shared, so it must be set before DrawH06040_1 is constructed.
			_RowsCount = PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty);
			if(_RowsCount > _row1)
			{
				DrawClasses.Add(new DrawH06040_1(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
			}
		}

		private class DrawH06040 : HojinDrawClass
		{
			public DrawH06040(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				DataRows = new System.Data.DataRow[1][];
				DataRows[0] = dm_.T.Tables[id_ + "1"].Select(string.Empty, "VIEWIDX");
			}
		}


		private class DrawH06040_1 : HojinDrawClass
		{
			public DrawH06040_1(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				DataRows = new System.Data.DataRow[1][];
				DataRows[0] = dm_.T.Tables[id_.Substring(0, 6) + "1"].Select(string.Empty, "VIEWIDX");

				// Counts pages beyond the first five rows: 6 records give (6-1)/5 = 1 page and 11
				// give 2.
				MaxPageNo = (_RowsCount - 1) / _row1;
			}
		}
	}
}
