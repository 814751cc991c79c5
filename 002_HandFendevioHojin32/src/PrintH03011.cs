/*
 * Sets up printing of one form through a draw class that hooks only a zero-check handler; no
 * JokenPrint is registered, so records are not adjusted here.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 
{
    class PrintH03011 : PrintClass
    {
        public PrintH03011(string id_, DataManager dm_)
            : base(id_, dm_) 
        {
            drawClasses.Add(new DrawH03011(base.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH03011 : HojinDrawClass
        {
            public DrawH03011(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
            }

            #region ゼロチェック
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 返却用
                bool iChk = false;

                switch (fieldname_.ToString())
                {
                    case "H03010_T_1_1_15":

                        // H03010_T_1_1_15 gets true only while the .C value of H03010_T_1_1_9 is
                        // non-zero; every other name gets false.
                        iChk = dm_["H03010_T_1_1_9"].C != 0;

                        break;
                }

                return iChk;
            }
            #endregion
        }
    }
}
