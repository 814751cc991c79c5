/*
 * Registers one draw object for the given id, using the shared print data DLL. It derives from
 * DrawClass directly, not HojinDrawClass, and adds no paging or callbacks.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 {
    class PrintNKYOTU : PrintClass {
        public PrintNKYOTU(string id_, DataManager dm_)
            : base(id_, dm_) {
            drawClasses.Add(new DrawNKYOTU(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #region DrawClasses

        private class DrawNKYOTU : DrawClass {
            public DrawNKYOTU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
            }
        }

        #endregion
    }
}
