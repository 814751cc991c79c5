/*
 * Prints form 06121 through one nested drawer, DrawForm06121, using the same handler pattern as
 * form 06120 but with no IsPrint control. Zero ties each of eleven C06121_T_2_7 fields to whether
 * C of the matching C06121_T_2_5 field is nonzero. JyokenPrint rewrites Text[0] with
 * GengoFromShort for twenty 要素３ values inside four 要素１/要素２ groups and returns early for those
 * groups. Outside them it does the same rewrite for three named fields.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintForm06121 : PrintClass
    {
        public PrintForm06121(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawForm06121(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// 申告書別表の描画処理を行うクラスのクラス
        /// </summary>
        class DrawForm06121 : HojinDrawClass
        {
            public DrawForm06121(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Both handlers are added with +=, keeping any that are already attached.
                onJyokenZero += new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            private bool Zero(FieldNameClass fieldname, DataManager dm, int recno)
            {
                switch (fieldname.ToString())
                {
                    case "C06121_T_2_7_1":
                    case "C06121_T_2_7_2":
                    case "C06121_T_2_7_3":
                    case "C06121_T_2_7_4":
                    case "C06121_T_2_7_5":
                    case "C06121_T_2_7_6":
                    case "C06121_T_2_7_7":
                    case "C06121_T_2_7_8":
                    case "C06121_T_2_7_9":
                    case "C06121_T_2_7_10":
                    case "C06121_T_2_7_99":
                        // When 要素３ is "3", C06121_T_2_7_3 tests C06121_T_2_5_3. Fields outside the
                        // list return false.
                        return dm[string.Format("C06121_T_2_5_{0}", fieldname.要素３)].C != 0;
                }
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Records whose (要素１, 要素２) is (1,2), (1,5), (2,2) or (3,1) are handled only in
                // this block.
                if ((outrec_.FieldName.要素１ == "1" && outrec_.FieldName.要素２ == "2")
                  || (outrec_.FieldName.要素１ == "1" && outrec_.FieldName.要素２ == "5")
                  || (outrec_.FieldName.要素１ == "2" && outrec_.FieldName.要素２ == "2")
                  || (outrec_.FieldName.要素１ == "3" && outrec_.FieldName.要素２ == "1"))
                {
                    switch (outrec_.FieldName.要素３)
                    {
                        // Stepping from 2 to 97 by 5 gives twenty values (2 + 5 × 19 = 97).
                        case "2":
                        case "7":
                        case "12":
                        case "17":
                        case "22":
                        case "27":
                        case "32":
                        case "37":
                        case "42":
                        case "47":
                        case "52":
                        case "57":
                        case "62":
                        case "67":
                        case "72":
                        case "77":
                        case "82":
                        case "87":
                        case "92":
                        case "97":
                            {
                                // The ref record's first text is replaced, and later entries of
                                // Text are left as they are.
                                outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                                break;
                            }
                    }
                    // Unlisted 要素３ values in these groups also return here, with Text unchanged.
                    return;
                }

                switch (outrec_.FieldName.ToString())
                {
                    //代表者の生年月日用（ｶ～ﾜ　共通）
                    case "C06121_T_1_1_3":
                    case "C06121_T_2_1_5":
                    case "C06121_T_2_1_10":
                        {
                            // The value comes from the inherited DataManager, keyed by the
                            // record's full field name, not from dm_.
                            outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        }
                        break;
                }
            }
        }
    }
}
