/*
 * Registers one draw class for the DSOUFU form. Its handler picks which condition entries of a
 * field print by matching each entry's 個別判定要素 against the current data.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintDSOUFU : PrintClass
    {
        public PrintDSOUFU(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawDSOUFU(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawDSOUFU : DrawClass
        {
            public DrawDSOUFU(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string koumoku;
                switch (((string)outrec_.FieldName))
                {
                    case "X_ZEIRISHINM":            //税理士　名前
                    case "X_ZEIRISHITYOKUSETUZYUNIN": //税理士直接受任
                        // The label is 入力あり when either the office name or the title is non-empty;
                        // the entry prints only when its 個別判定要素 equals that label.
                        koumoku = dm_["X_ZEIRISHIJIMUSYONM"].S != "" || dm_["X_ZEIRISHIKATAGAKI"].S != "" ? "入力あり" : "入力なし";
                        outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == koumoku);
                        break;

                    case "DSOUFU_T_1_1_6": //長男汎用
                        // An entry tagged 入力有 prints when DSOUFU_T_1_1_8 has text; an entry with
                        // any other tag prints when that field is empty.
                        if (outrec_.Jyoken.個別判定要素 == "入力有")
                            outrec_.IsPrint = (dm_["DSOUFU_T_1_1_8"].S != "");
                        else
                            outrec_.IsPrint = (dm_["DSOUFU_T_1_1_8"].S == "");
                        break;
                    default:
                        break;
                }

            }
        }


    }
}
