/*
 * Prints form 06111 through one nested drawer, DrawForm06111, which hooks two handlers into its
 * base's events. Zero answers for listed fields by testing a related field's C against 0.
 * JyokenPrint rewrites the first text of listed output records. Any other field is left for the
 * base to handle.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintForm06111 : PrintClass
    {
        public PrintForm06111(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawForm06111(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// 申告書別表の描画処理を行うクラスのクラス
        /// </summary>
        class DrawForm06111 : HojinDrawClass
        {
            public DrawForm06111(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Both handlers are subscribed after the base constructor finishes, and += adds to
                // any handlers the base already attached rather than replacing them.
                onJyokenZero += new Hand.Fendevio.Lambda.Print.DrawClass.JyokenZero(Zero);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    // Both fields share one test: they return true only when C of C06111_T_3_3_3
                    // is not 0.
                    case "C06111_T_3_3_4":
                    case "C06111_T_3_3_5":
                        return dm_["C06111_T_3_3_3"].C != 0;
                    case "C06111_T_4_4_1":
                    case "C06111_T_4_4_2":
                    case "C06111_T_4_4_3":
                    case "C06111_T_4_4_4":
                    case "C06111_T_4_4_5":
                    case "C06111_T_4_4_6":
                    case "C06111_T_4_4_7":
                    case "C06111_T_4_4_8":
                    case "C06111_T_4_4_9":
                    case "C06111_T_4_4_10":
                        // The key ends in the field's 要素３, so when 要素３ is "7" the test reads
                        // C06111_T_4_2_7, and each of the ten fields checks its own counterpart.
                        return dm_["C06111_T_4_2_" + fieldname_.要素３].C != 0;
                }
                // Any field not in either list gets false.
                return false;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    //平成◇年
                    case "C06111_T_4_1_101":
                    // These are twenty field numbers, 101 to 177 in steps of 4 (101 + 4 × 19 =
                    // 177).
                    case "C06111_T_4_1_105":
                    case "C06111_T_4_1_109":
                    case "C06111_T_4_1_113":
                    case "C06111_T_4_1_117":
                    case "C06111_T_4_1_121":
                    case "C06111_T_4_1_125":
                    case "C06111_T_4_1_129":
                    case "C06111_T_4_1_133":
                    case "C06111_T_4_1_137":
                    case "C06111_T_4_1_141":
                    case "C06111_T_4_1_145":
                    case "C06111_T_4_1_149":
                    case "C06111_T_4_1_153":
                    case "C06111_T_4_1_157":
                    case "C06111_T_4_1_161":
                    case "C06111_T_4_1_165":
                    case "C06111_T_4_1_169":
                    case "C06111_T_4_1_173":
                    case "C06111_T_4_1_177":
                        {
                            // Text[0] of the ref record is replaced with GengoFromShort of the
                            // field's own S value, read through the inherited DataManager. Records
                            // that are not listed keep their text.
                            outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        } break;
                }
            }
        }
    }
}
