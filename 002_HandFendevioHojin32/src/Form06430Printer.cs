/*
 * Sets up printing for form C06430 with one drawer. Its zero handler ties each listed field to
 * another cell's C value, and its print handler converts three fields with Utility.GengoFromShort.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class Form06430Printer : PrintClass
    {
        public Form06430Printer(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new Form06430Drawer(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class Form06430Drawer : HojinDrawClass
        {
            public Form06430Drawer(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += this.JyokenPrint;
            }

            /// <summary>
            /// Returns true when the governing cell is nonzero, and false for any unlisted field
            /// name.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    // Both C06430_T_1_1_3 and C06430_T_2_8_12 depend on the single cell
                    // C06430_T_1_1_2.
                    case "C06430_T_1_1_3":
                    case "C06430_T_2_8_12":
                        return dm_["C06430_T_1_1_2"].C != 0;
                    case "C06430_T_2_4_1":
                    case "C06430_T_2_4_2":
                    case "C06430_T_2_4_3":
                    case "C06430_T_2_4_4":
                    case "C06430_T_2_4_5":
                    case "C06430_T_2_4_6":
                    case "C06430_T_2_4_7":
                    case "C06430_T_2_4_8":
                    case "C06430_T_2_4_9":
                    case "C06430_T_2_4_10":
                    case "C06430_T_2_4_11":
                    case "C06430_T_2_4_12":
                    case "C06430_T_2_4_13":
                        // Each T_2_4 field depends on the T_2_3 cell with the same 要素３. The name
                        // is built with string.Format rather than being fixed.
                        return dm_[string.Format("C06430_T_2_3_{0}", fieldname_.要素３)].C != 0;
                    case "C06430_T_2_8_1":
                    case "C06430_T_2_8_2":
                    case "C06430_T_2_8_3":
                    case "C06430_T_2_8_4":
                    case "C06430_T_2_8_5":
                    case "C06430_T_2_8_6":
                    case "C06430_T_2_8_7":
                    case "C06430_T_2_8_8":
                    case "C06430_T_2_8_9":
                    case "C06430_T_2_8_10":
                    case "C06430_T_2_8_11":
                        // Likewise, T_2_8 fields 1 to 11 depend on the T_2_7 cell with the same
                        // 要素３. T_2_8_12 is handled by the first group instead.
                        return dm_[string.Format("C06430_T_2_7_{0}", fieldname_.要素３)].C != 0;
                }
                return false;
            }

            //印字条件
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "C06430_T_4_2_101":
                    case "C06430_T_4_2_105":
                    case "C06430_T_4_2_109":
                        // The value is read through the drawer's DataManager property, not the dm_
                        // argument. The converted string replaces only Text[0].
                        outrec_.Text[0] = Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
