/*
 * Sets up printing for form C06523 with one drawer. Its zero handler makes four fields each depend
 * on one earlier cell, and its print handler makes K01000_T_1_1_54 depend on K01000_T_4_1_1.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class Form06523Printer : PrintClass
    {
        public Form06523Printer(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new Form06523Drawer(ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class Form06523Drawer : HojinDrawClass
        {
            public Form06523Drawer(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += this.JyokenPrint;
            }

            /// <summary>
            /// Each case reads exactly one cell: T_1_1_3 follows T_1_1_1, T_1_1_5 follows T_1_1_3,
            /// T_2_1_5 follows T_2_1_3, and T_3_1_3 follows T_3_1_1. This makes T_1_1_3 both a
            /// governed field and the governor of T_1_1_5. Any other name gives false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {

                    case "C06523_T_1_1_3":
                        return dm_["C06523_T_1_1_1"].C != 0;
                    case "C06523_T_1_1_5":
                        return dm_["C06523_T_1_1_3"].C != 0;
                    case "C06523_T_2_1_5":
                        return dm_["C06523_T_2_1_3"].C != 0;
                    case "C06523_T_3_1_3":
                        return dm_["C06523_T_3_1_1"].C != 0;
                }
                return false;
            }

            //印字条件
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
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
