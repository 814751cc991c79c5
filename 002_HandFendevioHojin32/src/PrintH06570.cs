/*
 * Registers form H06570 with a drawer that adds nothing to HojinDrawClass: no row set, page count
 * or field hooks of its own, so the base class does all the work.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH06570 : PrintClass
    {
        public PrintH06570(string id, DataManager dm)
            : base(id, dm)
        {
            DrawClasses.Add(new DrawH06570(base.ID, PrintHojin.PRINTDATADLL, dm));
        }

        private class DrawH06570 : HojinDrawClass
        {
            public DrawH06570(string id, string printDll, DataManager dm)
                : base(id, printDll, dm)
            {
            }
        }
    }
}
