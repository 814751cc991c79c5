/*
 * Sets up printing for form C06500 with one drawer. Its only hook is a print-condition handler for
 * field K01000_T_1_1_54.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class Form06500Printer : PrintClass
    {
        public Form06500Printer(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new Form06500Drawer(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class Form06500Drawer : HojinDrawClass
        {
            public Form06500Drawer(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += this.JyokenPrint;
            }

            //印字条件
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
