/*
 * Sets up printing for form C06230 by adding one drawer that hooks two callbacks into the base
 * HojinDrawClass. The onJyokenZero handler reports, for group 1 fields, whether a related
 * C06230_T_1_2 cell holds a nonzero C value. The onJudgeJyoken handler rewrites the text of twenty
 * fixed fields through Utility.GengoFromShort before they are drawn.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class Form06230Printer : PrintClass
    {
        public Form06230Printer(string id_,DataManager dm_) : base(id_,dm_)
        {
            drawClasses.Add(new Form06230Drawer(id_, PrintHojin.PRINTDATADLL,dm_));
        }

        class Form06230Drawer : HojinDrawClass
        {
            public Form06230Drawer(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += this.JyokenPrint;
            }

            /// <summary>
            /// Answers only for 要素１ "1". Any other field, and the excluded 要素３ values "11" under
            /// "5" and "10" under "7", yield false. Under 要素２ "5" the same 要素３ is looked up, so 要素３
            /// "3" reads C06230_T_1_2_3.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                if (fieldname_.要素１ == "1")
                {
                    if (fieldname_.要素２ == "5")   //該当年分
                    {
                        if (fieldname_.要素３ != "11")
                        {
                            return dm_["C06230_T_1_2_" + fieldname_.要素３].C != 0;
                        }
                    }
                    else if (fieldname_.要素２ == "7")  //前年分
                    {
                        if (fieldname_.要素３ != "10")
                        {
                            // Under 要素２ "7" the lookup is shifted up by one, so 要素３ "3" reads
                            // C06230_T_1_2_4. int.Parse throws if 要素３ is not an integer.
                            return dm_["C06230_T_1_2_" + Convert.ToString(int.Parse(fieldname_.要素３) + 1)].C != 0;
                        }
                    }
                }
                return false;
            }

            //印字条件
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Only the listed names, 101 through 177 in steps of four, have their first text
                // slot replaced by the converted S value of the same field. Every other field
                // passes through unchanged.
                string fn = outrec_.FieldName.ToString();
                switch (fn)
                {
                    case "C06230_T_1_1_101":
                    case "C06230_T_1_1_105":
                    case "C06230_T_1_1_109":
                    case "C06230_T_1_1_113":
                    case "C06230_T_1_1_117":
                    case "C06230_T_1_1_121":
                    case "C06230_T_1_1_125":
                    case "C06230_T_1_1_129":
                    case "C06230_T_1_1_133":
                    case "C06230_T_1_1_137":
                    case "C06230_T_1_1_141":
                    case "C06230_T_1_1_145":
                    case "C06230_T_1_1_149":
                    case "C06230_T_1_1_153":
                    case "C06230_T_1_1_157":
                    case "C06230_T_1_1_161":
                    case "C06230_T_1_1_165":
                    case "C06230_T_1_1_169":
                    case "C06230_T_1_1_173":
                    case "C06230_T_1_1_177":
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
