/*
 * Sets up printing of a form in the H01020 field range. The constructor adds one nested draw
 * class, which hooks Zero and JokenPrint onto base class events and shifts its Margin. Zero
 * answers per field name from DataManager values. JokenPrint sets each output record's text or
 * IsPrint flag from other fields and keeps no state between calls.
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
    class PrintH01021 : PrintClass
    {
        public PrintH01021(string id_, DataManager dm_)
            : base(id_, dm_) 
        {
            drawClasses.Add(new DrawH01021(base.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH01021 : HojinDrawClass
        {
            private string ID_;
            public DrawH01021(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                ID_ = id_;
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);

				// Offsets this form's drawing by -1.5 on X and leaves Y at 0.
				this.Margin = new PointF(-1.5f, 0);
			}

            #region ゼロチェック
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 返却用
                bool iChk = false;

                // Any field name not listed gets false.
                switch (fieldname_.ToString())
                {
                    case "H01020_T_1_2_17":
                        iChk = dm_["X_SHINKOKUKBNkubunCD"].I == 3;
                        break;

                    case "H01020_T_3_1_6":
                        iChk = dm_["H01020_T_3_1_5"].C != 0;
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
                        // Full-width spaces become two half-width spaces before VbStrConv.Narrow,
                        // so each keeps two columns. The text is then right-padded to 固定桁数, and
                        // longer text is not cut.
                        strTextTmp = outrec_.Text[0].Replace("　", "  ").StrConv(Microsoft.VisualBasic.VbStrConv.Narrow);
                        outrec_.Text[0] = strTextTmp.PadRight(outrec_.OutFormat.固定桁数);
                        break;

                    case "H02000_T_1_2_8":
                        // The field prints only when all three K01000 flags, _19, _20 and _41, are
                        // 0; any one of them non-zero hides it.
                        outrec_.IsPrint = (dm_["K01000_T_1_1_19"].I == 0 && dm_["K01000_T_1_1_20"].I == 0 && dm_["K01000_T_1_1_41"].I == 0);
                        break;

                    case "K01000_T_1_1_1":
                        outrec_.Text[0] = dm_["K01000_T_1_1_1"].I == 1 ? "白色申告" : "青色申告";
                        break;

                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0 ? true : false;
                        break;

                    case "X_DAIHYONMKN":
                        // Each of these name fields prints only while the .C value of its
                        // H01020_T_5_1 counterpart is 0.
                        outrec_.IsPrint = dm_["H01020_T_5_1_4"].C != 0 ? false : true;
                        break;

                    case "X_DAIHYONM":
                        outrec_.IsPrint = dm_["H01020_T_5_1_1"].C != 0 ? false : true;
                        break;

                    case "X_ZEIRISHIJIMUSYONM":
                        outrec_.IsPrint = dm_["H01020_T_5_1_5"].C != 0 ? false : true;
                        break;

                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        outrec_.IsPrint = dm_["H01020_T_5_1_3"].C != 0 ? false : true;
                        break;

                    case "H01020_T_4_2_3":
                        // A record tagged "要" prints when the field's value is not 1, and any
                        // other record prints when it is 1, so the two kinds never show together.
                        if (outrec_.Jyoken.個別判定要素 == "要")
                        {
                            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I != 1 ? true : false;
                        }
                        else
                        {
                            outrec_.IsPrint = dm_[outrec_.FieldName.ToString()].I == 1 ? true : false;
                        }
                        break;
                }
            }
            #endregion
        }
    }
}
