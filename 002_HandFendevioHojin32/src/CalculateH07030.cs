/*
 * Computes the derived fields of form H07030 inside the shared DataManager, reading its own
 * entries and values kept under the H04000, H05010 and H07010 prefixes. The first part builds the
 * loss amounts T_1_2_4 to T_1_2_8, the income T_1_3_1 and the deductible cap T_1_3_2. The second
 * part blanks the ten-row table and, unless T_5_1_1 is set, refills it with the nonzero rows of
 * H07010. It then totals the row amounts, spreads T_1_3_4 over the rows in order and stores what
 * is left of each. The steps must run in this order because each one reads fields written by
 * earlier ones.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 
{
    public class CalculateH07030 : ICalculate
    {

        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                // Matches the H07030 prefix shared by every field this class writes.
                return "H07030";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // (注意)
                // 下記計算のうち、*.99フィールドはfld.xmlで集計指定しているので
                // 下記で計算する必要はないが、こちらで計算している。
                // 理由としては、前期分データは「過年度決算修正仕訳」入力画面を
                // 使用した時しか計算されない場合があるため。

                D["H07030_T_1_2_4"].C = D["H07030_T_1_2_1"].C
                    + D["H07030_T_1_2_2"].C
                    + D["H07030_T_1_2_3"].C;

                // T_1_2_5 is the negated H05010_T_2_2_10, passed through NegativeToZero, when it
                // is at least H07010_T_1_2_99; otherwise it is that H07010 total. For example, 300
                // against 200 takes the first branch.
                if (D["H07030_T_1_1_1"].I == 1 || D["H07030_T_1_2_4"].C != 0)
                {
                    // (1)：
                    // 法400条が適用になる場合は別表四の計算でが計算され
                    // 法401条が適用される場合は別表五(一)から引き継いだ金額が表示される。
                    // ⇒法第401条でも相手科目が仮払金であれば、別表四の計算で8A.2-1の値が引き継がれる。
                    // ⇒修正的なもので9月末決算の法人で法第401条を適用させる場合、都々逸データではなく、手入力で処理する。
                    // 
                    // (2)：別表五(1)から9月末決算の時0、それ以外は表示する数値が符号反転で引き継がれます。
                    D["H07030_T_1_2_5"].C = -D["H05010_T_2_2_10"].C >= D["H07010_T_1_2_99"].C
                            ? Utility.NegativeToZero(-D["H05010_T_2_2_10"].C)
                            : D["H07010_T_1_2_99"].C;
                }
                else
                {
                    // Written as zero rather than left alone, so a value from an earlier run
                    // cannot feed T_1_2_8.
                    D["H07030_T_1_2_5"].C = 0;
                }
                // (3)：期限切れ欠損金の損金算入
                D["H07030_T_1_2_6"].C = D["H07030_T_1_1_1"].I == 1
                        ? Utility.NegativeToZero(-D["H05010_T_3_5_5"].C)
                        : 0;

                // (4)：青色事業専従者給与不相当額
                D["H07030_T_1_2_7"].C = D["H07030_T_1_1_1"].I == 1 || D["H07030_T_1_2_4"].C != 0
                        ? D["H07010_T_1_3_99"].C
                        : 0;

                // (5)：対象欠損金額
                D["H07030_T_1_2_8"].C = Utility.NegativeToZero(
                        D["H07030_T_1_2_5"].C +
                        D["H07030_T_1_2_6"].C -
                        D["H07030_T_1_2_7"].C
                    );

                // (7)：所得金額
                if (Utility.DataFieldInputCheck(D, "H07030_T_1_3_1"))
                {
                    // Runs only when Utility.DataFieldInputCheck returns true for this field;
                    // otherwise the value already there is kept and still used for T_1_3_2 below.
                    D["H07030_T_1_3_1"].C = D["H07030_T_1_1_1"].I == 1 || D["H07030_T_1_2_4"].C != 0
                            ? Utility.NegativeToZero(D["H04000_T_9_1_1"].C - D["H07030_T_1_2_7"].C)
                            : 0;
                }

                // (8)：控除欠損金額
                // 所属事業年度区分が控除欠損に該当し、かつ、控除欠損金を認識する申告書が
                // 設定されている場合には、
                // 1.(5)がマイナス(欠損が発生)するとき
                // 2.(1)がプラス(所得が発生)ならば
                // (b)(5)と(7)の小さい方の金額
                // 所得金額が0または得金額の範囲内で控除するのが望ましいとのこと。
                D["H07030_T_1_3_2"].C = D["H07030_T_1_1_1"].I == 1
                    ? Math.Min(D["H07030_T_1_2_8"].C, D["H07030_T_1_3_1"].C)
                    : Utility.Smallest(D["H07030_T_1_2_4"].C, D["H07030_T_1_2_8"].C, D["H07030_T_1_3_1"].C);

                // Blanks all ten rows before the copy, so rows the copy does not fill cannot keep
                // older data. Row i uses strings 201+2i and 202+2i, integers 2+8i to 4+8i and 6+8i
                // to 8+8i, and amount T_2_2_(1+i). For i = 1 these are 203, 204, 10 to 12, 14 to
                // 16 and T_2_2_2.
                for (int i = 0; i < 10; i++)
                {
                    D["H07030_T_2_1_" + Convert.ToString(201 + 2 * i)].S = "";
                    D["H07030_T_2_1_" + Convert.ToString(2 + 8 * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(3 + 8 * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(4 + 8 * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(202 + 2 * i)].S = "";
                    D["H07030_T_2_1_" + Convert.ToString(6 + 8 * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(7 + 8 * i)].I = 0;
                    D["H07030_T_2_1_" + Convert.ToString(8 + 8 * i)].I = 0;
                    D["H07030_T_2_2_" + Convert.ToString(1 + i)].I = 0;
                }

                // H07010からコピー
                int n0;
                if (D["H07030_T_5_1_1"].I == 0)  // チェックボックスがオンならコピーしない
                {
                    n0 = 0;
                    // No copy takes place when both T_1_1_1 and T_1_2_4 are zero.
                    if (!(D["H07030_T_1_1_1"].C == 0 && D["H07030_T_1_2_4"].C == 0))
                    {
                        for (int i = 0; i < 10; i++)
                        {

                            // Only source rows with a nonzero amount at T_1_9_(1+2i) are copied,
                            // and n0 packs them into consecutive target rows. If only source rows
                            // 0 and 3 qualify, they land in rows 0 and 1.
                            if (D["H07010_T_1_9_" + Convert.ToString(1 + 2 * i)].C != 0)
                            {
                                D["H07030_T_2_1_" + Convert.ToString(201 + 2 * n0)].S = D["H07010_T_1_1_" + Convert.ToString(201 + 2 * i)].S;
                                D["H07030_T_2_1_" + Convert.ToString(2 + 8 * n0)].C = D["H07010_T_1_1_" + Convert.ToString(2 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(3 + 8 * n0)].C = D["H07010_T_1_1_" + Convert.ToString(3 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(4 + 8 * n0)].C = D["H07010_T_1_1_" + Convert.ToString(4 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(202 + 2 * n0)].S = D["H07010_T_1_1_" + Convert.ToString(202 + 2 * i)].S;
                                D["H07030_T_2_1_" + Convert.ToString(6 + 8 * n0)].C = D["H07010_T_1_1_" + Convert.ToString(6 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(7 + 8 * n0)].C = D["H07010_T_1_1_" + Convert.ToString(7 + 8 * i)].C;
                                D["H07030_T_2_1_" + Convert.ToString(8 + 8 * n0)].C = D["H07010_T_1_1_" + Convert.ToString(8 + 8 * i)].C;
                                D["H07030_T_2_2_" + Convert.ToString(1 + n0)].C = D["H07010_T_1_9_" + Convert.ToString(1 + 2 * i)].C;
                                n0 = n0 + 1;
                            }
                        }
                    }

                }

                // Field 1+4i holds Utility.GengoNo of string 201+i, so each of the twenty strings
                // feeds the field just before the three integers written for it above. For
                // example, i = 0 pairs 201 with field 1, and i = 1 pairs 202 with field 5.
                for (int i = 0; i < 20; i++)
                {
                    D["H07030_T_2_1_" + Convert.ToString(1 + 4 * i)].I = Utility.GengoNo(D["H07030_T_2_1_" + Convert.ToString(201 + i)].S);
                }

                Decimal d = 0;
                for (int i = 0; i < 10; i++)
                {
                    d = d + D["H07030_T_2_2_" + Convert.ToString(1 + i)].C;
                }
                D["H07030_T_2_2_99"].C = d;

                // The table total becomes T_1_3_3, and T_1_3_4 is the smaller of it and T_1_3_2.
                D["H07030_T_1_3_3"].C = D["H07030_T_2_2_99"].C;

                D["H07030_T_1_3_4"].C = Math.Min(D["H07030_T_1_3_2"].C, D["H07030_T_1_3_3"].C);
                Decimal d0 = D["H07030_T_1_3_4"].C;
                Decimal d1 = 0;
                d = 0;
                // Spreads T_1_3_4 over the rows in order. Each row takes the smaller of its amount
                // and what remains, passed through NegativeToZero, and that share is taken off the
                // remainder. With 500 and rows of 300 and 400, the shares are 300 and 200, and
                // later rows get 0.
                for (int i = 0; i < 10; i++)
                {
                    d1 = Utility.NegativeToZero(Math.Min(D["H07030_T_2_2_" + Convert.ToString(1 + i)].C, d0));
                    D["H07030_T_2_3_" + Convert.ToString(1 + i)].C = d1;
                    d0 = d0 - d1;
                    d = d + d1;
                }
                D["H07030_T_2_3_99"].C = d;

                d = 0;
                // Each row's balance is its amount minus its share, so the example gives 0 and
                // 200, and their sum goes to T_2_4_99.
                for (int i = 0; i < 10; i++)
                {
                    d1 = D["H07030_T_2_2_" + Convert.ToString(1 + i)].C - D["H07030_T_2_3_" + Convert.ToString(1 + i)].C;
                    D["H07030_T_2_4_" + Convert.ToString(1 + i)].C = d1;
                    d = d + d1;
                }
                D["H07030_T_2_4_99"].C = d;

            }
            catch (Exception ex)
            {
                // Rethrows to the caller, and fields written before the failure keep their new
                // values.
                throw ex;
            }
        }

        #endregion
    }
}
