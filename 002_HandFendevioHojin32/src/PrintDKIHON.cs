/*
 * Registers a single draw class for the DKIHON form. Its condition handler has an empty body, so
 * every field keeps the text and IsPrint value it arrives with.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintDKIHON : PrintClass
    {
        public PrintDKIHON(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawDKIHON(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawDKIHON : DrawClass
        {
            public DrawDKIHON(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
            }
        }
    }


}
