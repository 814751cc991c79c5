/*
 * Sets up printing of another form with one nested draw class, whose Zero and JokenPrint handlers
 * are hooked onto base class events. Zero answers per field name from DataManager values.
 * JokenPrint first trims whole-number decimals from a few fields. Then, for any record whose 切捨単位
 * is 1000, it appends a comma to non-empty text.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 
{
    class PrintH01012 : PrintClass
    {
        public PrintH01012(string id_, DataManager dm_)
            : base(id_, dm_) 
        {
            drawClasses.Add(new DrawH01012(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH01012 : HojinDrawClass
        {
            private string ID_;
            public DrawH01012(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                    ID_ = id_;
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            #region ゼロチェック
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 返却用
                bool iChk = false;

                switch (fieldname_.ToString())
                {
                    case "H01010_T_2_2_4":

                        // Compares the .C value to 100000000 with <=, so exactly 100000000 falls
                        // in this case. H01010_T_2_2_7 tests the opposite, and when the two K01000
                        // flags hold only 0 or 1, exactly one of the two is true.
                        iChk = dm_["H05010_T_3_5_1"].C <= 100000000 && dm_["K01000_T_1_1_21"].I == 0 && dm_["K01000_T_1_1_48"].I == 0;

                        break;

                    case "H01010_T_2_2_5":

                        iChk = (dm_["K01000_T_1_1_19"].I == 2 && dm_["K01000_T_1_1_22"].I == 1);

                        break;

                    case "H01010_T_2_2_7":

                        iChk = (dm_["H05010_T_3_5_1"].C > 100000000 || dm_["K01000_T_1_1_21"].I == 1 || dm_["K01000_T_1_1_48"].I == 1);

                        break;

                    case "H01010_T_9_3_1":

                        // False only when X_SHINKOKUKBNkubunCD is 2 and H01010_T_11_1_1 is
                        // non-zero.
                        iChk = (dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I == 0);

                        break;

                    case "H01010_T_9_3_2":

                        // Adds the "特定同族会社" test to a variant that is false only for the pair 2
                        // and 1.
                        iChk = (dm_["H02000_T_1_2_8"].S.Equals("特定同族会社") && (dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I != 1));
                        
                        break;

                    case "H01010_T_1_2_7":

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
                    case "H01010_T_2_2_1":
                    case "H01010_T_2_2_2":
                    case "H01010_T_2_2_3":
                    case "H01010_T_9_2_1":
                    case "H01010_T_9_2_2":
                        {
                            // Cuts a fractional part made only of zeros, e.g. "3.0" becomes "3";
                            // "12.05" and text without ".0" are left as is.
                            if (outrec_.Text[0].IndexOf(".0") != -1 && outrec_.Text[0].Substring(outrec_.Text[0].IndexOf(".0") + 1).Trim('0').Length == 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf(".0"));
                            }
                            break;
                        }
                }

                // Runs after the switch and for every field, not only the listed ones, so the
                // trimming above sees the text before the comma is added. For example, "12"
                // becomes "12,", while empty text stays empty.
                if (outrec_.OutFormat.切捨単位.Equals(1000))
                {
                    outrec_.Text[0] += (!string.IsNullOrEmpty(outrec_.Text[0]) ? "," : string.Empty);
                }
            }
            #endregion 
        }
    }
}
