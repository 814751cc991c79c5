/*
 * Sets up one drawing class for a form and gives it two callbacks that the base class raises while
 * drawing. Zero links certain fields to a controlling field in the data manager and answers true
 * only when that field's C value is nonzero. JyokenPrint replaces the text of two date fields with
 * the era form of their stored short value.
 */
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class DecimalZeroPrint : Lambda.Print.PrintClass
    {
        public DecimalZeroPrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            DrawClasses.Add(new DecimalZeroDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DecimalZeroDraw : HojinDrawClass
        {
            //開始情報
            public DecimalZeroDraw(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new JyokenZero(Zero);			//ゼロの判定条件
                onJudgeJyoken += JyokenPrint;	// 判定条件
            }

            //ゼロの判定条件 =========================================================
            //  ゼロ出力の出力判定を行う
            //===================================================================
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                // Each listed field is paired with a controlling field. The result is true when
                // that field's C value is nonzero, and any field not listed falls through to
                // false.
                switch (fieldname_.ToString())
                {
                    // ４の控　集計合計額
                    case "C06560_T_1_2_7":
                        return dm_["C06560_T_1_1_1"].C != 0;
                    // ５（１）の控　及び　５（２）の控の該当番号
                    case "C06560_T_3_2_1":
                    // Both of these fields depend on the same controlling field.
                    case "C06560_T_3_4_1":
                        return dm_["C06560_T_3_3_2"].C != 0;
                    // ５（１）の対象取引課税売上げ割合／返還等対価に係る課税売上げ割合
                    case "C06560_T_1_3_4":
                    // Both of these fields depend on the same controlling field.
                    case "C06560_T_1_3_5":
                        return dm_["C06560_T_1_3_2"].C != 0;
                }
                return false;
            }

            //判定条件 =========================================================
            //  個別の出力判定を行う
            //===================================================================
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    // ５（２）の控　課税仕入れに係る返還等を受けた年月日 ／ 課税仕入れを行った年月日（仕入明細書等作成者の場合）
                    case "C06560_T_3_1_101":
                    case "C06560_T_3_1_105":
                        // The value is read from the base class DataManager rather than the dm_
                        // argument. Only Text[0] is overwritten with the GengoFromShort result.
                        outrec_.Text[0] = Lambda.Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                        break;
                }
            }
        }
    }
}
