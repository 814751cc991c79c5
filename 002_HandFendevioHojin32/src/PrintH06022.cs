/*
 * Registers a single drawing class for report H06022 that uses the base drawing behaviour as it
 * is, with no callbacks or paging changes.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	class PrintH06022 : PrintClass
	{
		public PrintH06022(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawH06022(id_, PrintHojin.PRINTDATADLL, dm_));
		}


		private class DrawH06022 : HojinDrawClass
		{
			public DrawH06022(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
			}
		}
	}
}
