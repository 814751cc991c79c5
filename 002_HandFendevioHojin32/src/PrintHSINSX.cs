/*
 * Prints form HSINSX through one drawing class whose condition handler matches field names after
 * replacing the current ID with "HSINSX". Because of that, an id such as HSINS2 turns
 * HSINS2_T_1_1_22 into HSINSX_T_1_1_22, and the same cases serve every id that shares this field
 * layout. The handler rewrites four date fields with GengoFromShort and joins two pairs of code
 * fields with a dash. It hides K01000_T_1_1_54 unless K01000_T_4_1_1 is 0. It chooses which of
 * three variants of the X_ZEIRISHI block prints.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    #region"SINGLE32 指定タンデム印刷クラス"
    class PrintHSINSX : PrintClass
    {
        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintHSINSX(string id_, DataManager dm_) : base(id_, dm_) {
            drawClasses.Add(new DrawHSINSX(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion



        class DrawHSINSX : HojinDrawClass
        {
            #region"コンストラクタ..."
            public DrawHSINSX(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_) {
                onJudgeJyoken += JyokenPrint;
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString().Replace(ID, "HSINSX"))
                {
                    case "HSINSX_T_1_1_22":
                    case "HSINSX_T_1_1_23":
                    case "HSINSX_T_1_1_24":
                    case "HSINSX_T_1_1_25":
                        // The value is read under the original field name, not the replaced one,
                        // through the DataManager member rather than dm_.
                        outrec_.Text[0] = Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        break;
                    case "K01000_T_1_1_44":
                        // The text is overwritten only when either part is non-empty; with "12"
                        // and "3456" the width-3 and width-4 alignment gives " 12 － 3456".
                        if (dm_["K01000_T_1_1_44"].S != "" || dm_["K01000_T_1_1_45"].S != "")
                        {
                            outrec_.Text[0] = String.Format("{0, 3} － {1, 4}", dm_["K01000_T_1_1_44"].S, dm_["K01000_T_1_1_45"].S);
                        }
                        break;
                    case "K01000_T_1_1_54":
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                    case "K01000_T_1_1_46":
                        if (dm_["K01000_T_1_1_46"].S != "" || dm_["K01000_T_1_1_47"].S != "")
                        {
                            outrec_.Text[0] = String.Format("{0, 3} － {1, 4}", dm_["K01000_T_1_1_46"].S, dm_["K01000_T_1_1_47"].S);
                        }
                        break;
                    case "X_ZEIRISHIJIMUSYONM":      
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        // The three variants cover three of the four empty or non-empty
                        // combinations of the two fields: this one prints when the office name is
                        // empty and the title is set.
                        if (outrec_.Jyoken.個別判定要素 == "事務所名ブランク")
                        {
                            outrec_.IsPrint = dm_["X_ZEIRISHIJIMUSYONM"].S == "" && dm_["X_ZEIRISHIKATAGAKI"].S != "";
                            break;
                        }
                        if (outrec_.Jyoken.個別判定要素 == "事務所名＆肩書ブランク")
                        {
                            // Prints when both fields are empty.
                            outrec_.IsPrint = dm_["X_ZEIRISHIJIMUSYONM"].S == "" && dm_["X_ZEIRISHIKATAGAKI"].S == "";
                            break;
                        }
                        // Prints when both fields are set, so a set office name with an empty
                        // title prints none of the three variants.
                        outrec_.IsPrint = dm_["X_ZEIRISHIJIMUSYONM"].S != "" && dm_["X_ZEIRISHIKATAGAKI"].S != "";
                        break;
                    default:
                        break;
                }
                return;
            }
            #endregion
        }
    }
    #endregion
}
