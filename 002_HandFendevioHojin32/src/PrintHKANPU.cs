/*
 * Prints form HKANPU through one drawing class with two handlers. The zero handler returns false
 * for every field. The condition handler rewrites four date fields with Utility.GengoFromShort. It
 * shows K01000_T_1_1_54 only when K01000_T_4_1_1 is 0 and K01000_T_4_1_2 only when K01000_T_4_1_3
 * is 1.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Hojin32
{
    class PrintHKANPU : PrintClass
    {

        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintHKANPU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Passes base.ID rather than id_ to the drawing class.
            drawClasses.Add(new DrawHKANPU(base.ID, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion

        class DrawHKANPU : HojinDrawClass
        {
            #region"コンストラクタ..."
            public DrawHKANPU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += Zero;
                onJudgeJyoken += JyokenPrint;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {
                // Ignores all arguments.
                return false;
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString() ) {
                    case "HKANPU_T_1_1_22":
                    case "HKANPU_T_1_1_23":
                    case "HKANPU_T_1_1_24":
                    case "HKANPU_T_1_1_25":
                        {
                            // The text comes from the string value stored under the same field
                            // name.
                            outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        }
                        break;
                    case "K01000_T_1_1_54":
                        {
                            outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        }
                        break;
                    case "K01000_T_4_1_2":
                        {
                            outrec_.IsPrint = dm_["K01000_T_4_1_3"].I == 1;
                        }
                        break;
                    default:
                        // All other fields keep their text and IsPrint unchanged.
                        break;
                }
                return;
            }
            #endregion
        }
    }

}
