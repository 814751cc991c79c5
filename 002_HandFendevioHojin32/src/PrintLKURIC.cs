/*
 * Registers one HojinDrawClass-based draw object for the given id, using the shared print data
 * DLL. It adds no paging, row source or callbacks, so the base behaviour applies.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
    class PrintLKURIC : PrintClass {
        public PrintLKURIC(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawLKURIC(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #region DrawClasses
        
        private class DrawLKURIC : HojinDrawClass {
            public DrawLKURIC(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
            }
        }

        #endregion
    }
}
