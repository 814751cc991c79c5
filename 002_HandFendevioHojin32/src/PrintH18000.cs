/*
 * Prints form H18000 through one drawing class built from base.ID, whose condition handler adjusts
 * single fields. Three date fields are rewritten with Utility.GengoFromShort. A reference-number
 * field is narrowed to half-width, padded to its fixed width and shown only when K01000_T_4_1_1 is
 * 0. Six amount fields are hidden when zero, and their bracket records are shifted left by the
 * amount's length. A summary record prints only if any of those six amounts is non-zero.
 */
using System;
using System.Linq;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Microsoft.VisualBasic;

namespace Hand.Fendevio.Hojin32
{
    class PrintH18000 : PrintClass
    {
        #region"コンストラクタ、初期化⇒GenPrintへ"

        #region"コンストラクタ"
        public PrintH18000(string id_, DataManager dm_) : base(id_, dm_) {
            drawClasses.Add(new DrawH18000(base.ID, PrintHojin.PRINTDATADLL, dm_));
        }
        #endregion
        #endregion

        class DrawH18000 : HojinDrawClass
        {
            #region"コンストラクタ..."
            public DrawH18000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJudgeJyoken += JokenPrint;
            }

            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_65":
                    case "K01000_T_1_1_66":
                    case "H18000_T_1_1_108":
                        // Replaces the text with GengoFromShort applied to the string value stored
                        // under the same field name.
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;
                    case "K01000_T_1_1_54":
                        {
                            // Each full-width space becomes two half-width spaces so the width is
                            // kept, then StrConv with Narrow turns the rest to half-width and
                            // PadRight fills the field's fixed digit count.
                            var val = Strings.StrConv(outrec_.Text[0].Replace("　", "  "), VbStrConv.Narrow, 0);
                            outrec_.Text[0] = val.PadRight(outrec_.OutFormat.固定桁数);
                            outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        }
                        break;
                    case "H18000_T_1_2_1":
                    case "H18000_T_1_2_2":
                    case "H18000_T_1_2_3":
                    case "H18000_T_1_2_5":
                    case "H18000_T_1_2_6":
                    case "H18000_T_1_2_7":
                        {
                            // A zero amount hides the field, and the break leaves the switch
                            // before the bracket shift below.
                            if (dm_[outrec_.FieldName.ToString()].C == 0)
                            {
                                outrec_.IsPrint = false;
                                break;
                            }
                            if (outrec_.Jyoken.個別判定要素 == "左括弧")
                            {
                                // The shift grows with the amount's text length minus one, capped
                                // at 11: an amount printed as 12345 gives 4 and moves X left by 4
                                // × 3.08 = 12.32 Range units.
                                int digits = Math.Min(11, dm_[outrec_.FieldName.ToString()].C.ToString().Length - 1);
                                outrec_.Range = new RectangleF(outrec_.Range.X - digits * 3.08f, outrec_.Range.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        break;
                    case "H18000_T_999_1_1":
                        {
                            bool hasValue = false;
                            // Checks numbers 1 to 7 except 4, the same six amounts as the cases
                            // above, and stops at the first non-zero one.
                            for (int no = 1; no <= 7; no++)
                            {
                                if (no != 4 && dm_[string.Format("H18000_T_1_2_{0}", no)].C != 0)
                                {
                                    hasValue = true;
                                    break;
                                }
                            }
                            outrec_.IsPrint = hasValue;
                        }
                        break;
                    default:
                        break;
                }
                return;
            }
            #endregion
        }
    }
}
