/*
 * Prints a single-sheet form whose drawer registers no callbacks, leaving all field handling to
 * HojinDrawClass.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH06581 : PrintClass
    {
        public PrintH06581(string id, DataManager dm) : base(id, dm)
        {
            this.DrawClasses.Add(new DrawH06581(this.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH06581 : HojinDrawClass
        {
            public DrawH06581(string id, string printDll, DataManager dm) : base(id, printDll, dm)
            { }
        }
    }
}
