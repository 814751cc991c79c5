/*
 * Sets up printing for form C06520 with one drawer. It registers a zero handler for three T_2_4
 * fields and hides K01000_T_1_1_54 unless K01000_T_4_1_1 is zero.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class Form06520Printer : PrintClass
    {
        public Form06520Printer(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The drawer receives the base class ID property rather than id_ directly.
            drawClasses.Add(new Form06520Drawer(ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class Form06520Drawer : HojinDrawClass
        {
            public Form06520Drawer(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += this.JyokenPrint;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "C06520_T_2_4_1":
                    case "C06520_T_2_4_3":
                    case "C06520_T_2_4_2":
                        // True when any of the T_2_1, T_2_2 or T_2_3 cells with the same 要素３ is
                        // nonzero. The || chain stops at the first nonzero cell, and the result is
                        // false only when all three are zero.
                        return dm_[string.Format("C06520_T_2_1_{0}", fieldname_.要素３)].C != 0 || dm_[string.Format("C06520_T_2_2_{0}", fieldname_.要素３)].C != 0 || dm_[string.Format("C06520_T_2_3_{0}", fieldname_.要素３)].C != 0;
                }
                return false;
            }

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
