/*
 * Builds the payment slip print. The id "NHOJIN" sets the document name and adds two draw objects,
 * NHOJI1 then NHOJI2, in that order. Any other id gets one draw object under its own name. Each
 * draw object hides cut-line records. It converts two code fields to narrow characters and pads
 * them on the right to the field's fixed width. It prefixes two amount fields with a backslash and
 * right-aligns them, leaving their text untouched when the amount is zero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32 {
    public class PrintNHOJIN : PrintClass {
        public PrintNHOJIN(string id_, DataManager dm_)
            : base(id_, dm_) {
            if (id_ == "NHOJIN") {
                DocumentName = "法人税・地方法人税納付書";
                drawClasses.Add(new DrawNHOJIN("NHOJI1", PrintHojin.PRINTDATADLL, dm_));
                drawClasses.Add(new DrawNHOJIN("NHOJI2", PrintHojin.PRINTDATADLL, dm_));
            } else {
                drawClasses.Add(new DrawNHOJIN(id_, PrintHojin.PRINTDATADLL, dm_));
            }
        }

        #region DrawClasses

        private class DrawNHOJIN : DrawClass {
            public DrawNHOJIN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_) {
                // 切り取り線の場合はIsPrintをfalseにしてリターンする
                if (outrec_.Jyoken.個別判定要素 == "切り取り線") {
                    outrec_.IsPrint = false;
                    return;
                }

                // 左寄せ項目は桁数にあわせてスペース挿入(電話番号の番号登録・整理番号の整理番号・市名コード・郵便番号）
                string ID = outrec_.FieldName.ToString();
                switch (ID) {
                    case "NHOJIN_T_1_1_1":
                    case "X_SEIRIBANGO":
                        // StrConv Narrow turns wide characters into narrow ones. PadRight then
                        // fills to 固定桁数 and leaves longer strings unchanged.
                        outrec_.Text[0] = Microsoft.VisualBasic.Strings.StrConv(dm_[ID].S, Microsoft.VisualBasic.VbStrConv.Narrow, 0).PadRight(outrec_.OutFormat.固定桁数);
                        break;
                    case "NHOJIN_T_1_1_8":
                    case "NHOJIN_T_1_1_15":
                        // 金額が0の場合は設定しない。
                        if (dm_[ID].C != 0) {
                            // For an amount of 1500 and a width of 8, the text becomes "   \1500".
                            // Concat with a single argument returns that string as is.
                            outrec_.Text[0] = string.Concat(@"\" + dm_[ID].C).PadLeft(outrec_.OutFormat.固定桁数);
                        }
                        break;
                }
            }
        }

        #endregion
    }
}
