/*
 * Prints form HKURIM through one drawing class that sets no page count or row set and adds no
 * handlers, so its output depends entirely on HojinDrawClass and PrintClass.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintHKURIM : PrintClass
    {
        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintHKURIM(string id_, DataManager dm_) : base(id_, dm_) {
            drawClasses.Add(new DrawHKURIM(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion



        class DrawHKURIM : HojinDrawClass
        {
            #region"コンストラクタ..."
            /// <summary>
            /// Only passes its arguments to the HojinDrawClass constructor.
            /// </summary>
            public DrawHKURIM(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
            }
            #endregion
            }
        }
}
