/*
 * Sets up printing of one form. The constructor adds one nested draw class to the inherited
 * drawClasses list, and that class hooks Zero and JokenPrint onto its base class's events. Zero
 * returns a yes or no for a field name, worked out from other DataManager values. JokenPrint
 * rewrites an output record's text or IsPrint flag. The only state they keep is isPrintEra, which
 * is set from outside through IsPrintEra and read for the era field.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.VB10.Compatible;

namespace Hand.Fendevio.Hojin32 
{
    class PrintH01011 : PrintClass
    {
        public PrintH01011(string id_, DataManager dm_)
            : base(id_, dm_) 
        {
            drawClasses.Add(new DrawH01011(base.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH01011 : HojinDrawClass, IPrintEraWithOCR
        {
            private string ID_;

            /// <summary>
            /// Starts true, so the era field follows the record's own IsPrint until a caller sets
            /// IsPrintEra to false.
            /// </summary>
            private bool isPrintEra = true;

            public DrawH01011(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                ID_ = id_;
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);

				this.Margin = new PointF(-1.5f, 0);
			}

            #region ゼロチェック
            /// <summary>
            /// Field names not listed, and every case whose test fails, return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 返却用
                bool iChk = false;

                switch (fieldname_.ToString())
                {
                    case "H01010_T_1_1_9":

                        iChk = dm_["H02000_T_1_2_8"].S.Equals("特定同族会社");

                        break;

                    case "H01010_T_8_1_1":
                    case "H01010_T_8_1_4":
                    case "H01010_T_8_1_6":

                        // False only when X_SHINKOKUKBNkubunCD is 2 and H01010_T_11_1_1 is
                        // non-zero; e.g. 2 and 1 give false, while 1 and 1 give true.
                        iChk = (dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I == 0);

                        break;

                    case "H01010_T_8_1_2":
                    case "H01010_T_8_1_5":

                        // Needs the "特定同族会社" text and also rules out the pair X_SHINKOKUKBNkubunCD
                        // 2 with H01010_T_11_1_1 equal to 1. So 2 and 1 give false even with that
                        // text, and 2 and 0 give true.
                        iChk = (dm_["H02000_T_1_2_8"].S.Equals("特定同族会社") && (dm_["X_SHINKOKUKBNkubunCD"].I != 2 || dm_["H01010_T_11_1_1"].I != 1));

                        break;

                    case "H01010_T_4_1_5":

                        iChk = dm_["H01010_T_4_1_4"].C != 0;

                        break;

                    case "H01010_T_1_2_19":

                        iChk = dm_["X_SHINKOKUKBNkubunCD"].I == 3;

                        break;
                }

                return iChk;
            }
            #endregion

            #region 条件印刷
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string strTextTmp;

                switch (outrec_.FieldName.ToString())
                {
                    case "X_SEIRIBANGO":
                        // Each full-width space becomes two half-width spaces before
                        // VbStrConv.Narrow, so it keeps two columns rather than narrowing to one.
                        // The result is then padded on the right to 固定桁数, and PadRight leaves
                        // longer text untouched.
                        strTextTmp = outrec_.Text[0].Replace("　", "  ").StrConv(Microsoft.VisualBasic.VbStrConv.Narrow);
                        outrec_.Text[0] = strTextTmp.PadRight(outrec_.OutFormat.固定桁数);
                        break;
                    
                    case "H02000_T_1_2_8":
                        outrec_.IsPrint = (dm_["K01000_T_1_1_19"].I == 0 && dm_["K01000_T_1_1_20"].I == 0 && dm_["K01000_T_1_1_41"].I == 0);
                        break;
                    
                    case "K01000_T_1_1_1":
                        // A flag of 1 gives "白色申告"; any other value, 0 included, gives "青色申告".
                        outrec_.Text[0] = dm_["K01000_T_1_1_1"].I == 1 ? "白色申告" : "青色申告";
                        break;
                    
                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0 ? true : false;
                        break;
                    
                    case "X_DAIHYONMKN":
                        outrec_.IsPrint = dm_["H01010_T_6_1_4"].C == 0 ? true : false;
                        break;
                    
                    case "X_DAIHYONM":
                        outrec_.IsPrint = dm_["H01010_T_6_1_1"].C == 0 ? true : false;
                        break;
                    
                    case "X_ZEIRISHIJIMUSYONM":
                        outrec_.IsPrint = dm_["H01010_T_6_1_5"].C == 0 ? true : false;
                        break;
                    
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        outrec_.IsPrint = dm_["H01010_T_6_1_3"].C == 0 ? true : false;
                        break;

                    case "H01010_T_5_2_1":
                        // A record tagged "要" prints when the field's value is not 1, and any
                        // other record prints when it is 1, so for one value only one of the two
                        // kinds of record shows.
                        if (outrec_.Jyoken.個別判定要素 == "要")
                        {
                            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I != 1 ? true : false;
                        }
                        else
                        {
                            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I == 1 ? true : false;
                        }
                        break;
                    
                    case "K01000_T_1_1_19":
                        bool bTmp;
                        // bTmp is true when K01000_T_1_1_19 is 0, or when it is 1 with
                        // K01000_T_1_1_42 or K01000_T_1_1_43 equal to 1; e.g. 1 with both at 0, or
                        // a value of 2, gives false.
                        bTmp = ((dm_["K01000_T_1_1_19"].I == 0) ||
                                (dm_["K01000_T_1_1_19"].I == 1 && dm_["K01000_T_1_1_42"].I == 1) ||
                                (dm_["K01000_T_1_1_19"].I == 1 && dm_["K01000_T_1_1_43"].I == 1)
                               ) ? true : false;

                        // Records tagged "普通法人" print on bTmp, and those tagged "普通法人以外" print on
                        // its negation; any other tag keeps IsPrint as it was.
                        if (outrec_.Jyoken.個別判定要素 == "普通法人")
                        {
                            outrec_.IsPrint = bTmp;
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "普通法人以外")
                        {
                            outrec_.IsPrint = !bTmp;
                        }
                        break;

                    case "X_JIGYONENDOFROMera":
                        // IsPrintEra can only hide this field: a record already set not to print
                        // stays hidden, and a printable one follows IsPrintEra.
                        if (outrec_.IsPrint == false)
                            break;

                        outrec_.IsPrint = IsPrintEra;                           
                        break;

                    case "K01000_T_4_1_2":
                        outrec_.IsPrint = dm_["K01000_T_4_1_3"].I == 1;
                        break;
                }
            }
            #endregion

            public bool IsPrintEra
            {
                get { return this.isPrintEra; }
                set { this.isPrintEra = value; }
            }
        }
    }
}
