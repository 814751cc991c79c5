/*
 * Sets up printing of a form in the H01020 field range through one nested draw class. Its Zero
 * handler answers per field name from K01000 flags and X_SHINKOKUKBNkubunCD. Its JokenPrint
 * handler trims whole-number decimals from six fields, then adds a comma to any non-empty text
 * whose 切捨単位 is 1000.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 
{
    class PrintH01022 : PrintClass
    {
        public PrintH01022(string id_, DataManager dm_)
            : base(id_, dm_) 
        {
            drawClasses.Add(new DrawH01022(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH01022 : HojinDrawClass
        {
            private string ID_;
            public DrawH01022(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                ID_ = id_;
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            #region ゼロチェック
            /// <summary>
            /// Unlisted field names, and failed tests, return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 返却用
                bool iChk = false;

                switch (fieldname_.ToString())
                {
                    case "H01020_T_6_4_4":

                        // With K01000_T_1_1_22 at 1 this case is true and H01020_T_6_4_7 is false;
                        // at 0 it is the reverse. Any other value makes both false.
                        iChk = dm_["K01000_T_1_1_22"].I == 1;

                        break;

                    case "H01020_T_6_4_7":

                        iChk = dm_["K01000_T_1_1_22"].I == 0;

                        break;

                    case "H01020_T_1_2_6":

                        iChk = dm_["X_SHINKOKUKBNkubunCD"].I == 3;

                        break;
                }

                return iChk;
            }
            #endregion

            #region 条件印刷
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

                switch (outrec_.FieldName.ToString())
                {
                    case "H01020_T_6_3_1":
                    case "H01020_T_6_3_2":
                    case "H01020_T_6_3_3":
                    case "H01020_T_6_3_4":
                    case "H01020_T_6_3_5":
                    case "H01020_T_8_2_1":
                        {
                            // Cuts a fractional part made only of zeros, e.g. "2.0" becomes "2";
                            // "2.05" and other text are kept.
                            if (outrec_.Text[0].IndexOf(".0") != -1 && outrec_.Text[0].Substring(outrec_.Text[0].IndexOf(".0") + 1).Trim('0').Length == 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf(".0"));
                            }
                            break;
                        }
                }

                // Applies to every field after the switch, so a trimmed "2.0" ends as "2," when
                // 切捨単位 is 1000, and empty text gets no comma.
                if (outrec_.OutFormat.切捨単位.Equals(1000))
                {
                    outrec_.Text[0] += (!string.IsNullOrEmpty(outrec_.Text[0]) ? "," : string.Empty);
                }
            }
            #endregion
        }
    }
}
