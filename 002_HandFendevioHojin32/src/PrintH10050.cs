/*
 * Prints form H10050 through PrintClassWithDgv from table H100501. The drawer adds nothing of its
 * own.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public class PrintH10050 : PrintClassWithDgv
    {
        public PrintH10050(string id, DataManager dm) : base(id, dm, typeof(DrawH10050), "H100501") { }
        private class DrawH10050 : DrawClassWithDgv
        {
            public DrawH10050(string id, string printDll, DataManager dm, string tableName)
                : base(id, printDll, dm, tableName)
            {
            }
        }
    }
}
