/*
 * Sets up printing of a form in the H03010 field range through one nested draw class. Its Zero
 * handler ties each listed field to whether another field's .C value is non-zero. Its JokenPrint
 * handler appends a comma to five fields, only when their 切捨単位 is 1000.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Text;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 
{
    class PrintH03010 : PrintClass
    {
        public PrintH03010(string id_, DataManager dm_)
            : base(id_, dm_) 
        {
            drawClasses.Add(new DrawH03010(base.ID, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH03010 : HojinDrawClass
        {
            public DrawH03010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            #region ゼロチェック
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 返却用
                bool iChk = false;

                // Any field name not listed gets false.
                switch (fieldname_.ToString())
                {
                    case "H03010_T_1_1_30":

                        iChk = dm_["H03010_T_1_1_29"].C != 0;

                        break;

                    case "H03010_T_1_1_8":

                        iChk = dm_["H03010_T_1_1_2"].C != 0;

                        break;

                    // Both fields share one test, so they follow H03010_T_1_1_26 together.
                    case "H03010_T_1_1_28":
                    case "H03010_T_1_1_27":

                        iChk = dm_["H03010_T_1_1_26"].C != 0;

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
                    case "H03010_T_2_1_3":
                    case "H03010_T_2_1_4":
                    case "H03010_T_2_1_5":
                    case "H03010_T_2_1_6":
                    case "H03010_T_1_2_17":
                        //計算措置に該当する為値に「,」を付け加えて調整する
                        if (outrec_.OutFormat.切捨単位.Equals(1000))
                        {
                            // Only the five listed fields are touched; every other field keeps its
                            // text. For example, "500" becomes "500,", and empty text stays empty.
                            outrec_.Text[0] += (!string.IsNullOrEmpty(outrec_.Text[0]) ? "," : string.Empty);
                        }
                        break;
                }
            }
            #endregion
        }
    }
}
