/*
 * Computes the figures of form H06030, reading inputs from keys of other forms (H06020, H06022,
 * H06031, K01000 and X_ keys) through D's string indexer and writing every result under keys that
 * start with H06030. It first works out deduction and carry-forward amounts from a pair of rates
 * chosen by a flag. It then hands a running balance out across eighteen prior-year rows in order,
 * and two more balances across six rows. Column totals follow. Five year rows and the current year
 * are then each tagged with a marker by comparing their start dates with a cutoff two years back.
 * Finally a block of output rows is cleared and refilled according to those markers, so the steps
 * must run in the order written.
 */
using System;


namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Implements Lambda.ICalculate and holds no fields, so each Calculate call depends only on
    /// what D holds when it is called.
    /// </summary>
    public class CalculateH06030 : Lambda.ICalculate
    {

        #region プロパティ
        /// <summary>
        /// The returned name matches the prefix of every key this class writes.
        /// </summary>
        public string FormName
        {
            get { return "H06030"; }
        }

        #endregion

        #region ICalculate メンバ

        /// <summary>
        /// Returns nothing; every result goes back through D. Later steps read keys written by
        /// earlier ones: 2_4 reads 2_3, 2_7 reads 2_6, and the output layout reads the 2_8 markers.
        /// Moving a step ahead of the keys it reads changes the output.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // Any exception is passed on to the caller. Keys written before the failure keep their
            // new values in D.
            try
            {
                //｢1｣欠損金の明細

                //欠損金又は災害損失金の発生事業年度
                D["H06030_T_1_1_1"].C = D["H06020_T_1_1_19"].C;
                //控除年度
                D["H06030_T_1_1_8"].C = D["H06020_T_5_2_3"].C;
                //適用年度における控除率
                if (D["K01000_T_2_1_9"].I == 1)
                {
                    // A flag of 1 stores the rates 1.0 and 6.0. Below, these give RoundDown(1_1_1
                    // × rate / 100, 0) for 1_1_2 and 1_1_3, used only when the matching H06031
                    // value is zero. For example, 1_1_1 = 250,000 gives 2,500 and 15,000 before
                    // rounding.
                    D["H06030_T_1_1_9"].C = 1.0M;
                    D["H06030_T_1_1_10"].C = 6.0M;
                }
                else
                {
                    // Any other flag value, including 0, selects 3.2 and 9.7. With 1_1_1 = 250,000
                    // the products are 8,000 and 24,250 before RoundDown.
                    D["H06030_T_1_1_9"].C = 3.2M;
                    D["H06030_T_1_1_10"].C = 9.7M;
                }
                //所得控除額又は欠損等控除額
                D["H06030_T_1_1_2"].C =
                    D["H06031_T_1_2_2"].C != 0 ?
                    D["H06031_T_1_2_2"].C :
                    Lambda.Utility.RoundDown( D["H06030_T_1_1_1"].C * D["H06030_T_1_1_9"].C / 100, 0);
                //青色欠損金又は白色欠損金控除額
                D["H06030_T_1_1_3"].C =
                    D["H06031_T_1_2_3"].C != 0 ?
                    D["H06031_T_1_2_3"].C :
                    Lambda.Utility.RoundDown( D["H06030_T_1_1_1"].C * D["H06030_T_1_1_10"].C / 100, 0);
                //控除額計
                D["H06030_T_1_1_4"].C = D["H06030_T_1_1_1"].C + D["H06030_T_1_1_8"].C + D["H06030_T_1_1_2"].C + D["H06030_T_1_1_3"].C;
                //当期控除前の所得の金額
                D["H06030_T_1_1_5"].C = D["H06022_T_2_2_14"].C;

                //｢2｣｢1｣のうち次期以降の事業年度へ繰り越される欠損金の明細
                //所得控除額又は欠損等控除額
                D["H06030_T_1_2_1"].C = Lambda.Utility.NegativeToZero(D["H06030_T_1_1_1"].C - D["H06030_T_1_1_5"].C);
                //青色欠損金又は白色欠損金控除額
                D["H06030_T_1_2_2"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_1_1_1"].C + D["H06030_T_1_1_8"].C + D["H06030_T_1_1_2"].C - D["H06030_T_1_1_5"].C, D["H06030_T_1_1_2"].C));
                //災害損失金額
                D["H06030_T_1_2_3"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_1_1_4"].C - D["H06030_T_1_1_5"].C, D["H06030_T_1_1_3"].C));
                //計
                D["H06030_T_1_2_4"].C = D["H06030_T_1_2_1"].C + D["H06030_T_1_2_2"].C + D["H06030_T_1_2_3"].C;
                //当期控除前の所得の金額
                D["H06030_T_1_2_5"].C = Lambda.Utility.NegativeToZero( D["H06030_T_1_1_5"].C - D["H06030_T_1_1_4"].C);

                //｢3｣中小法人等(通算法人を除く。)及び農協等の所得の金額の計算上損金の額に算入した欠損金額又は災害損失金額
                Int32 JJ;
                // Converts the twelve strings 2_1_101 to 2_1_112 with GengoNo into every fourth
                // numeric key. JJ = 0 writes 2_1_1 from 2_1_101, and JJ = 11 writes 2_1_45 from
                // 2_1_112.
                for (JJ = 0; JJ <= 11; JJ++)
                {
                    D[string.Format("H06030_T_2_1_{0}", 1 + (4 * JJ))].C =
                        (decimal)Lambda.Utility.GengoNo(D[string.Format("H06030_T_2_1_{0}", 101 + JJ)].S);
                }


                //控除未済欠損金額
                Decimal kim_wa1 = D["H06030_T_1_2_5"].C;
                //控除超過欠損金額
                D["H06030_T_2_3_1"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_1"].C, kim_wa1));
                // kim_wa1 starts from 1_2_5, which is NegativeToZero(1_1_5 − 1_1_4). Each row
                // takes Math.Min(its 2_2 cap, the remaining balance), passed through
                // NegativeToZero. The written share is subtracted before the next row, so earlier
                // rows are served first. For example, with a balance of 100 and caps 30 and 90,
                // Math.Min gives 30; if 30 is written, the next row gets Math.Min(90, 70).
                kim_wa1 -= D["H06030_T_2_3_1"].C;
                //前１年目
                D["H06030_T_2_3_2"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_2"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_2"].C;
                //前２年目
                D["H06030_T_2_3_3"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_3"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_3"].C;
                //前３年目
                D["H06030_T_2_3_4"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_4"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_4"].C;
                //前４年目
                D["H06030_T_2_3_5"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_5"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_5"].C;
                //前５年目
                D["H06030_T_2_3_6"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_6"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_6"].C;
                //前６年目
                D["H06030_T_2_3_7"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_7"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_7"].C;
                //前７年目
                D["H06030_T_2_3_8"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_8"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_8"].C;
                //前８年目
                D["H06030_T_2_3_9"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_9"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_9"].C;
                //前９年目
                D["H06030_T_2_3_10"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_10"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_10"].C;
                // Rows 11 to 18 follow the same take-then-subtract pattern as the rows above.
                D["H06030_T_2_3_11"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_11"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_11"].C;
                D["H06030_T_2_3_12"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_12"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_12"].C;
                D["H06030_T_2_3_13"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_13"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_13"].C;
                D["H06030_T_2_3_14"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_14"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_14"].C;
                D["H06030_T_2_3_15"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_15"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_15"].C;
                D["H06030_T_2_3_16"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_16"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_16"].C;
                D["H06030_T_2_3_17"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_17"].C, kim_wa1));
                kim_wa1 -= D["H06030_T_2_3_17"].C;
                // The last row's share is not subtracted, and kim_wa1 is not read again after
                // this.
                D["H06030_T_2_3_18"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_2_18"].C, kim_wa1));

                //内国法人である協同組合等が適用した特別控除額
                //控除不足欠損金額から繰り戻しのみを適用した残余の金額
                Decimal kim_wa2 = D["H06022_T_2_2_13"].C;
                // kim_wa2 starts at H06022_T_2_2_13. The six caps 2_5_1 to 2_5_6 get their
                // first-pass shares on the odd keys 2_6_1, 2_6_3 … 2_6_11, leaving the even keys
                // for the second pass.
                D["H06030_T_2_6_1"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_1"].C, kim_wa2));
                kim_wa2 -= D["H06030_T_2_6_1"].C;
                D["H06030_T_2_6_3"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_2"].C, kim_wa2));
                kim_wa2 -= D["H06030_T_2_6_3"].C;
                D["H06030_T_2_6_5"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_3"].C, kim_wa2));
                kim_wa2 -= D["H06030_T_2_6_5"].C;
                D["H06030_T_2_6_7"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_4"].C, kim_wa2));
                kim_wa2 -= D["H06030_T_2_6_7"].C;
                D["H06030_T_2_6_9"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_5"].C, kim_wa2));
                kim_wa2 -= D["H06030_T_2_6_9"].C;
                // This is the last first-pass row; kim_wa2 is not read again after it.
                D["H06030_T_2_6_11"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_6"].C, kim_wa2));

                //控除不足欠損金額
                Decimal kim_wa3 = D["H06030_T_1_2_4"].C;
                // The second pass uses kim_wa3, starting from 1_2_4. Each row is offered only what
                // its cap has left after the first pass. For example, cap 50 with a first-pass
                // share of 20 and kim_wa3 = 100 gives Math.Min(30, 100) = 30.
                D["H06030_T_2_6_2"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_1"].C - D["H06030_T_2_6_1"].C, kim_wa3));
                kim_wa3 -= D["H06030_T_2_6_2"].C;
                //前１年目控除不足欠損金額
                D["H06030_T_2_6_4"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_2"].C - D["H06030_T_2_6_3"].C, kim_wa3));
                kim_wa3 -= D["H06030_T_2_6_4"].C;
                //前２年目繰戻し明細
                D["H06030_T_2_6_6"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_3"].C - D["H06030_T_2_6_5"].C, kim_wa3));
                kim_wa3 -= D["H06030_T_2_6_6"].C;
                //前３年目繰戻し明細
                D["H06030_T_2_6_8"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_4"].C - D["H06030_T_2_6_7"].C, kim_wa3));
                kim_wa3 -= D["H06030_T_2_6_8"].C;
                //前４年目繰戻し明細
                D["H06030_T_2_6_10"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_5"].C - D["H06030_T_2_6_9"].C, kim_wa3));
                kim_wa3 -= D["H06030_T_2_6_10"].C;
                //前５年目繰戻し明細
                D["H06030_T_2_6_12"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06030_T_2_5_6"].C - D["H06030_T_2_6_11"].C, kim_wa3));

                //繰り戻しによる還付請求書|2|
                //所得控除額又は欠損金額等控除額
                D["H06030_T_2_4_1"].C = D["H06030_T_2_2_4"].C - D["H06030_T_2_3_4"].C;
                // Each 2_4_n is 2_2 minus 2_3 for row n + 3. Rows 4 to 18 thus give the fifteen
                // values 2_4_1 to 2_4_15; rows 1 to 3 have no 2_4 entry.
                D["H06030_T_2_4_2"].C = D["H06030_T_2_2_5"].C - D["H06030_T_2_3_5"].C;
                D["H06030_T_2_4_3"].C = D["H06030_T_2_2_6"].C - D["H06030_T_2_3_6"].C;
                D["H06030_T_2_4_4"].C = D["H06030_T_2_2_7"].C - D["H06030_T_2_3_7"].C;
                D["H06030_T_2_4_5"].C = D["H06030_T_2_2_8"].C - D["H06030_T_2_3_8"].C;
                D["H06030_T_2_4_6"].C = D["H06030_T_2_2_9"].C - D["H06030_T_2_3_9"].C;
                D["H06030_T_2_4_7"].C = D["H06030_T_2_2_10"].C - D["H06030_T_2_3_10"].C;
                D["H06030_T_2_4_8"].C = D["H06030_T_2_2_11"].C - D["H06030_T_2_3_11"].C;
                D["H06030_T_2_4_9"].C = D["H06030_T_2_2_12"].C - D["H06030_T_2_3_12"].C;
                D["H06030_T_2_4_10"].C = D["H06030_T_2_2_13"].C - D["H06030_T_2_3_13"].C;
                D["H06030_T_2_4_11"].C = D["H06030_T_2_2_14"].C - D["H06030_T_2_3_14"].C;
                D["H06030_T_2_4_12"].C = D["H06030_T_2_2_15"].C - D["H06030_T_2_3_15"].C;
                D["H06030_T_2_4_13"].C = D["H06030_T_2_2_16"].C - D["H06030_T_2_3_16"].C;
                D["H06030_T_2_4_14"].C = D["H06030_T_2_2_17"].C - D["H06030_T_2_3_17"].C;
                D["H06030_T_2_4_15"].C = D["H06030_T_2_2_18"].C - D["H06030_T_2_3_18"].C;

                //所得控除額の計算(特別控除所得金額)
                //欠損金額等控除額
                D["H06030_T_2_7_1"].C = D["H06030_T_2_5_2"].C - D["H06030_T_2_6_3"].C - D["H06030_T_2_6_4"].C;
                // Like 2_7_1, each 2_7 value is a 2_5 cap minus both passes' shares for rows 2 to
                // 6. The first 2_5 row has no 2_7 entry.
                D["H06030_T_2_7_2"].C = D["H06030_T_2_5_3"].C - D["H06030_T_2_6_5"].C - D["H06030_T_2_6_6"].C;
                D["H06030_T_2_7_3"].C = D["H06030_T_2_5_4"].C - D["H06030_T_2_6_7"].C - D["H06030_T_2_6_8"].C;
                D["H06030_T_2_7_4"].C = D["H06030_T_2_5_5"].C - D["H06030_T_2_6_9"].C - D["H06030_T_2_6_10"].C;
                D["H06030_T_2_7_5"].C = D["H06030_T_2_5_6"].C - D["H06030_T_2_6_11"].C - D["H06030_T_2_6_12"].C;

                //計
                // 欠損事業年度
                D["H06030_T_2_2_19"].C = D["H06030_T_2_2_1"].C + D["H06030_T_2_2_4"].C + D["H06030_T_2_2_7"].C + D["H06030_T_2_2_10"].C + D["H06030_T_2_2_13"].C + D["H06030_T_2_2_16"].C;
                // 欠損事業年度
                D["H06030_T_2_2_20"].C = D["H06030_T_2_2_2"].C + D["H06030_T_2_2_5"].C + D["H06030_T_2_2_8"].C + D["H06030_T_2_2_11"].C + D["H06030_T_2_2_14"].C + D["H06030_T_2_2_17"].C;
                // 欠損事業年度
                D["H06030_T_2_2_21"].C = D["H06030_T_2_2_3"].C + D["H06030_T_2_2_6"].C + D["H06030_T_2_2_9"].C + D["H06030_T_2_2_12"].C + D["H06030_T_2_2_15"].C + D["H06030_T_2_2_18"].C;
                // 欠損事業年度
                D["H06030_T_2_2_22"].C = D["H06030_T_2_2_19"].C + D["H06030_T_2_2_20"].C + D["H06030_T_2_2_21"].C;
                //控除超過
                D["H06030_T_2_3_19"].C = D["H06030_T_2_3_1"].C + D["H06030_T_2_3_4"].C + D["H06030_T_2_3_7"].C + D["H06030_T_2_3_10"].C + D["H06030_T_2_3_13"].C + D["H06030_T_2_3_16"].C;
                //控除超過
                D["H06030_T_2_3_20"].C = D["H06030_T_2_3_2"].C + D["H06030_T_2_3_5"].C + D["H06030_T_2_3_8"].C + D["H06030_T_2_3_11"].C + D["H06030_T_2_3_14"].C + D["H06030_T_2_3_17"].C;
                //控除超過
                D["H06030_T_2_3_21"].C = D["H06030_T_2_3_3"].C + D["H06030_T_2_3_6"].C + D["H06030_T_2_3_9"].C + D["H06030_T_2_3_12"].C + D["H06030_T_2_3_15"].C + D["H06030_T_2_3_18"].C;
                //控除超過
                D["H06030_T_2_3_22"].C = D["H06030_T_2_3_19"].C + D["H06030_T_2_3_20"].C + D["H06030_T_2_3_21"].C;
                // The fifteen 2_4 values form five groups of three. 2_4_16, 2_4_17 and 2_4_18 sum
                // the first, second and third member of each group. 2_4_19 adds those three
                // totals.
                D["H06030_T_2_4_16"].C = D["H06030_T_2_4_1"].C + D["H06030_T_2_4_4"].C + D["H06030_T_2_4_7"].C + D["H06030_T_2_4_10"].C + D["H06030_T_2_4_13"].C;
                //繰戻額欠損金額
                D["H06030_T_2_4_17"].C = D["H06030_T_2_4_2"].C + D["H06030_T_2_4_5"].C + D["H06030_T_2_4_8"].C + D["H06030_T_2_4_11"].C + D["H06030_T_2_4_14"].C;
                D["H06030_T_2_4_18"].C = D["H06030_T_2_4_3"].C + D["H06030_T_2_4_6"].C + D["H06030_T_2_4_9"].C + D["H06030_T_2_4_12"].C + D["H06030_T_2_4_15"].C;
                D["H06030_T_2_4_19"].C = D["H06030_T_2_4_16"].C + D["H06030_T_2_4_17"].C + D["H06030_T_2_4_18"].C;
                //特別控除所得金額の計算
                D["H06030_T_2_5_7"].C = D["H06030_T_2_5_1"].C + D["H06030_T_2_5_2"].C + D["H06030_T_2_5_3"].C + D["H06030_T_2_5_4"].C + D["H06030_T_2_5_5"].C + D["H06030_T_2_5_6"].C;
                // 2_6_13 totals the first-pass (odd) shares, and 2_6_14 below totals the
                // second-pass (even) shares. 2_6_13 is then subtracted from H06022_T_2_2_13 for
                // 2_6_15. 2_6_14 is the amount split across 2_3_23 to 2_3_25.
                D["H06030_T_2_6_13"].C = D["H06030_T_2_6_1"].C + D["H06030_T_2_6_3"].C + D["H06030_T_2_6_5"].C + D["H06030_T_2_6_7"].C + D["H06030_T_2_6_9"].C + D["H06030_T_2_6_11"].C;
                //控除額欠損金額
                D["H06030_T_2_6_14"].C = D["H06030_T_2_6_2"].C + D["H06030_T_2_6_4"].C + D["H06030_T_2_6_6"].C + D["H06030_T_2_6_8"].C + D["H06030_T_2_6_10"].C + D["H06030_T_2_6_12"].C;
                //欠損金額等控除額
                D["H06030_T_2_7_6"].C = D["H06030_T_2_7_1"].C + D["H06030_T_2_7_2"].C + D["H06030_T_2_7_3"].C + D["H06030_T_2_7_4"].C + D["H06030_T_2_7_5"].C;

                //特別控除所得金額
                //所得金額又は災害損失金額
                D["H06030_T_2_5_8"].C = D["H06030_T_1_2_5"].C;

                //残余控除額
                D["H06030_T_2_6_15"].C = D["H06022_T_2_2_13"].C - D["H06030_T_2_6_13"].C;

                //当期控除超過欠損金額
                D["H06030_T_2_6_16"].C = D["H06030_T_2_3_22"].C;
                // 2_5_8 is a copy of 1_2_5, and 2_6_16 is the total of the eighteen first-chain
                // shares. For example, 1_2_5 = 100 with shares totalling 70 gives 2_7_7 = 30.
                D["H06030_T_2_7_7"].C = D["H06030_T_2_5_8"].C - D["H06030_T_2_6_16"].C;


                //中小企業等の控除所得金額
                D["H06030_T_2_2_23"].C = D["H06030_T_1_2_1"].C;
                // 2_2_23 to 2_2_26 repeat the four carry-forward amounts 1_2_1 to 1_2_4 on this
                // part of the form.
                D["H06030_T_2_2_24"].C = D["H06030_T_1_2_2"].C;
                D["H06030_T_2_2_25"].C = D["H06030_T_1_2_3"].C;
                D["H06030_T_2_2_26"].C = D["H06030_T_1_2_4"].C;
                // 2_6_14 is split in order over 2_2_23, 2_2_24 and 2_2_25. Each takes Math.Min(its
                // amount, what the earlier ones left), and 2_3_26 gets all of 2_6_14. For example,
                // 2_6_14 = 50 with amounts 20, 40 and 10 gives 20, 30 and 0.
                D["H06030_T_2_3_23"].C = Math.Min(D["H06030_T_2_2_23"].C, D["H06030_T_2_6_14"].C);
                D["H06030_T_2_3_24"].C = Math.Min(D["H06030_T_2_2_24"].C, D["H06030_T_2_6_14"].C - D["H06030_T_2_3_23"].C);
                D["H06030_T_2_3_25"].C = Math.Min(D["H06030_T_2_2_25"].C, D["H06030_T_2_6_14"].C - D["H06030_T_2_3_23"].C - D["H06030_T_2_3_24"].C);
                D["H06030_T_2_3_26"].C = D["H06030_T_2_6_14"].C;

                //繰戻額れ＝り－に
                D["H06030_T_2_4_20"].C = D["H06030_T_2_2_23"].C - D["H06030_T_2_3_23"].C;
                // Together with 2_4_20, each value here is its amount minus its share. With the
                // example above, this gives 0, 10 and 10. 2_4_23 = 70 − 50 = 20, which is the same
                // as their sum.
                D["H06030_T_2_4_21"].C = D["H06030_T_2_2_24"].C - D["H06030_T_2_3_24"].C;
                D["H06030_T_2_4_22"].C = D["H06030_T_2_2_25"].C - D["H06030_T_2_3_25"].C;
                D["H06030_T_2_4_23"].C = D["H06030_T_2_2_26"].C - D["H06030_T_2_3_26"].C;

                // op1 is the next slot number given to a year not earlier than the cutoff. It
                // starts at 2 because 1 marks earlier years and 0 marks years with nothing to
                // show.
                int op1 = 2;
                // dt_bo is built next from K01000_T_2_1_60 and three K01000 integers, then moved
                // by −2 years. Each row's start date is compared with it.
                DateTime hidateFrom;
                // 第二事業年度期間開始年月日
                DateTime dt_bo = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S,
                                                                                                    D["K01000_T_2_1_1"].I,
                                                                                                    D["K01000_T_2_1_2"].I,
                                                                                                    D["K01000_T_2_1_3"].I), -2);

                // Row op2 counts when any of 2_4_{1+3·op2} to 2_4_{3+3·op2} or 2_7_{1+op2} is
                // nonzero. For op2 = 1 that is 2_4_4 to 2_4_6 and 2_7_2. Its start date comes from
                // 2_1_105 and the integers 2_1_18 to 2_1_20.
                for (int op2 = 0; op2 <= 4; op2++)
                {
                    if ((D[string.Format("H06030_T_2_4_{0}", 1 + (3 * (op2)))].C != 0 ||
                                            D[string.Format("H06030_T_2_4_{0}", 2 + (3 * (op2)))].C != 0 ||
                                            D[string.Format("H06030_T_2_4_{0}", 3 + (3 * (op2)))].C != 0) ||
                                            D[string.Format("H06030_T_2_7_{0}", 1 + op2)].C != 0)
                    {
                        hidateFrom = HojinUtility.ConvertToDateTime(D[string.Format("H06030_T_2_1_{0}", 103 + (2 * (op2)))].S,
                                                                          D[string.Format("H06030_T_2_1_{0}", 10 + (8 * (op2)))].I,
                                                                          D[string.Format("H06030_T_2_1_{0}", 11 + (8 * (op2)))].I,
                                                                          D[string.Format("H06030_T_2_1_{0}", 12 + (8 * (op2)))].I);
                        // A start date strictly before dt_bo gives marker 1. A date on or after
                        // the cutoff gets a slot number.
                        if (hidateFrom.CompareTo(dt_bo) < 0)
                        {
                            D[string.Format("H06030_T_2_8_{0}", 1 + op2)].C = 1;
                        }
                        else
                        {
                            // Each such year takes the current op1 and advances it, so in row
                            // order the first gets 2, the next 3, and so on.
                            D[string.Format("H06030_T_2_8_{0}", 1 + op2)].C = op1++;
                            if (op1 > 6)
                            {
                                op1 = 0;
                            }
                        }
                    }
                    else
                    {
                        // Marker 0 makes the layout loop below skip this row.
                        D[string.Format("H06030_T_2_8_{0}", 1 + op2)].C = 0;
                    }
                }
                // The current year is not compared with the cutoff. It takes the next op1 when any
                // of 2_4_20 to 2_4_22 or 2_7_7 is nonzero. For example, after two rows took 2 and
                // 3, 2_8_6 becomes 4.
                D["H06030_T_2_8_6"].C = ((D["H06030_T_2_4_20"].C != 0 || D["H06030_T_2_4_21"].C != 0 || D["H06030_T_2_4_22"].C != 0 ||
                                        D["H06030_T_2_7_7"].C != 0)) ? op1 : 0;

                // These four totals add up the 2_4 triple and the 2_7 value of every marker-1
                // year. They are written to 2_10_1 to 2_10_3 and 2_11_1 after the loop.
                Decimal ben_budou_to = 0.0M;
                Decimal ben_budou_from = 0.0M;
                Decimal ben_budou_es = 0.0M;
                Decimal ben_budou_to2 = 0.0M;
                // tu_yy is an output slot index, equal to marker − 2.
                Int32 tu_yy = 0;
                // si_no only ever moves from 0 to 1, so row one shows the dates of the first
                // marker-1 year alone.
                Int32 si_no = 0;//計算行
                // Six output rows are cleared so that slots not filled in this call lose earlier
                // values. Row si_yy = 1 covers 2_9_103, 2_9_10 to 2_9_12, 2_9_104, 2_9_14 to
                // 2_9_16, 2_10_4 to 2_10_6 and 2_11_2. That is the slot used for tu_yy = 0.
                for (int si_yy = 0; si_yy < 6; si_yy++)
                {
                    D["H06030_T_2_9_" + Convert.ToString(101 + 2 * si_yy)].S = "";
                    D["H06030_T_2_9_" + Convert.ToString(2 + 8 * si_yy)].C = 0.0M;
                    D["H06030_T_2_9_" + Convert.ToString(3 + 8 * si_yy)].C = 0.0M;
                    D["H06030_T_2_9_" + Convert.ToString(4 + 8 * si_yy)].C = 0.0M;
                    D["H06030_T_2_9_" + Convert.ToString(102 + 2 * si_yy)].S = "";
                    D["H06030_T_2_9_" + Convert.ToString(6 + 8 * si_yy)].C = 0.0M;
                    D["H06030_T_2_9_" + Convert.ToString(7 + 8 * si_yy)].C = 0.0M;
                    D["H06030_T_2_9_" + Convert.ToString(8 + 8 * si_yy)].C = 0.0M;
                    D["H06030_T_2_10_" + Convert.ToString(1 + 3 * si_yy)].C = 0.0M;
                    D["H06030_T_2_10_" + Convert.ToString(2 + 3 * si_yy)].C = 0.0M;
                    D["H06030_T_2_10_" + Convert.ToString(3 + 3 * si_yy)].C = 0.0M;
                    D["H06030_T_2_11_" + Convert.ToString(1 + si_yy)].C = 0.0M;
                }
                //欠損事業年度区分１番号
                for (int op3 = 0; op3 < 5; op3++)
                {
                    // Rows with marker 0 add nothing to the output.
                    if (D["H06030_T_2_8_" + Convert.ToString(1 + op3)].C != 0)
                    {
                        //欠損金額が生じた事業年度が２つ以上ある場合
                        if (D["H06030_T_2_8_" + Convert.ToString(1 + op3)].C == 1)
                        {
                            // For the first marker-1 year, its start and end strings and numbers
                            // are copied to row one. They come from 2_1_{103+2·op3},
                            // 2_1_{104+2·op3} and the integer keys 10 to 12 and 14 to 16 plus
                            // 8·op3.
                            if (si_no == 0)
                            {
                                D["H06030_T_2_9_101"].S = D["H06030_T_2_1_" + Convert.ToString(103 + 2 * op3)].S;
                                D["H06030_T_2_9_2"].C = D["H06030_T_2_1_" + Convert.ToString(10 + 8 * op3)].C;
                                D["H06030_T_2_9_3"].C = D["H06030_T_2_1_" + Convert.ToString(11 + 8 * op3)].C;
                                D["H06030_T_2_9_4"].C = D["H06030_T_2_1_" + Convert.ToString(12 + 8 * op3)].C;
                                D["H06030_T_2_9_102"].S = D["H06030_T_2_1_" + Convert.ToString(104 + 2 * op3)].S;
                                D["H06030_T_2_9_6"].C = D["H06030_T_2_1_" + Convert.ToString(14 + 8 * op3)].C;
                                D["H06030_T_2_9_7"].C = D["H06030_T_2_1_" + Convert.ToString(15 + 8 * op3)].C;
                                D["H06030_T_2_9_8"].C = D["H06030_T_2_1_" + Convert.ToString(16 + 8 * op3)].C;
                                ben_budou_to = ben_budou_to + D["H06030_T_2_4_" + Convert.ToString(1 + 3 * op3)].C;
                                ben_budou_from = ben_budou_from + D["H06030_T_2_4_" + Convert.ToString(2 + 3 * op3)].C;
                                ben_budou_es = ben_budou_es + D["H06030_T_2_4_" + Convert.ToString(3 + 3 * op3)].C;
                                ben_budou_to2 = ben_budou_to2 + D["H06030_T_2_7_" + Convert.ToString(1 + op3)].C;
                                si_no = si_no + 1;
                            }
                            else
                            {
                                // Later marker-1 years add only their amounts; row one keeps the
                                // first year's dates.
                                ben_budou_to = ben_budou_to + D["H06030_T_2_4_" + Convert.ToString(1 + 3 * op3)].C;
                                ben_budou_from = ben_budou_from + D["H06030_T_2_4_" + Convert.ToString(2 + 3 * op3)].C;
                                ben_budou_es = ben_budou_es + D["H06030_T_2_4_" + Convert.ToString(3 + 3 * op3)].C;
                                ben_budou_to2 = ben_budou_to2 + D["H06030_T_2_7_" + Convert.ToString(1 + op3)].C;
                            }
                        }
                        else
                        {
                            //						減額計算対象年度番号
                            tu_yy = (int)D["H06030_T_2_8_" + Convert.ToString(1 + op3)].C - 2;
                            //							繰戻を適用した欠損金額又は災害損失金額が生じた事業年度の始期
                            D["H06030_T_2_9_" + Convert.ToString(103 + 2 * tu_yy)].S = D["H06030_T_2_1_" + Convert.ToString(103 + 2 * op3)].S;
                            //							繰戻を適用した欠損金額又は災害損失金額が生じた事業年度の始期
                            D["H06030_T_2_9_" + Convert.ToString(10 + 8 * tu_yy)].C = D["H06030_T_2_1_" + Convert.ToString(10 + 8 * op3)].C;
                            // A marker m of 2 or more writes to output row m − 1. With marker 2,
                            // tu_yy = 0: dates go to 2_9_103, 2_9_10 to 2_9_12, 2_9_104 and 2_9_14
                            // to 2_9_16, and amounts go to 2_10_4 to 2_10_6 and 2_11_2.
                            D["H06030_T_2_9_" + Convert.ToString(11 + 8 * tu_yy)].C = D["H06030_T_2_1_" + Convert.ToString(11 + 8 * op3)].C;
                            D["H06030_T_2_9_" + Convert.ToString(12 + 8 * tu_yy)].C = D["H06030_T_2_1_" + Convert.ToString(12 + 8 * op3)].C;
                            //							繰戻を適用した欠損金額又は災害損失金額が生じた事業年度の終期
                            D["H06030_T_2_9_" + Convert.ToString(104 + 2 * tu_yy)].S = D["H06030_T_2_1_" + Convert.ToString(104 + 2 * op3)].S;
                            D["H06030_T_2_9_" + Convert.ToString(14 + 8 * tu_yy)].C = D["H06030_T_2_1_" + Convert.ToString(14 + 8 * op3)].C;
                            D["H06030_T_2_9_" + Convert.ToString(15 + 8 * tu_yy)].C = D["H06030_T_2_1_" + Convert.ToString(15 + 8 * op3)].C;
                            D["H06030_T_2_9_" + Convert.ToString(16 + 8 * tu_yy)].C = D["H06030_T_2_1_" + Convert.ToString(16 + 8 * op3)].C;
                            // Amounts in these slots are copied, not added, unlike the marker-1
                            // totals.
                            D["H06030_T_2_10_" + Convert.ToString(4 + 3 * tu_yy)].C = D["H06030_T_2_4_" + Convert.ToString(1 + 3 * op3)].C;
                            D["H06030_T_2_10_" + Convert.ToString(5 + 3 * tu_yy)].C = D["H06030_T_2_4_" + Convert.ToString(2 + 3 * op3)].C;
                            D["H06030_T_2_10_" + Convert.ToString(6 + 3 * tu_yy)].C = D["H06030_T_2_4_" + Convert.ToString(3 + 3 * op3)].C;
                            D["H06030_T_2_11_" + Convert.ToString(2 + tu_yy)].C = D["H06030_T_2_7_" + Convert.ToString(1 + op3)].C;
                        }
                    }
                }
                // Row one's totals are written after the loop, so they include every marker-1
                // year.
                D["H06030_T_2_10_1"].C = ben_budou_to;
                D["H06030_T_2_10_2"].C = ben_budou_from;
                D["H06030_T_2_10_3"].C = ben_budou_es;
                D["H06030_T_2_11_1"].C = ben_budou_to2;
                //繰戻し未適用事業年度
                if (D["H06030_T_2_8_6"].C != 0)
                {
                    // The current year goes into its own slot, using the K01000_T_1_1_60/61
                    // strings, the X_JIGYONENDO numbers, 2_4_20 to 2_4_22 and 2_7_7. For example,
                    // marker 4 gives tu_yy = 2, so the values go to 2_9_107, 2_9_26 to 2_9_28,
                    // 2_9_108, 2_9_30 to 2_9_32, 2_10_10 to 2_10_12 and 2_11_4.
                    tu_yy = (int)D["H06030_T_2_8_6"].C - 2;
                    // 第二事業年度期間開始年月日
                    D["H06030_T_2_9_" + Convert.ToString(103 + 2 * tu_yy)].S = D["K01000_T_1_1_60"].S;
                    // 第二事業年度期間開始年
                    D["H06030_T_2_9_" + Convert.ToString(10 + 8 * tu_yy)].C = D["X_JIGYONENDOFROMyy"].C;
                    // 第二事業年度期間開始月
                    D["H06030_T_2_9_" + Convert.ToString(11 + 8 * tu_yy)].C = D["X_JIGYONENDOFROMmm"].C;
                    // 第二事業年度期間開始日
                    D["H06030_T_2_9_" + Convert.ToString(12 + 8 * tu_yy)].C = D["X_JIGYONENDOFROMdd"].C;
                    // 第二事業年度期間終了年月日
                    D["H06030_T_2_9_" + Convert.ToString(104 + 2 * tu_yy)].S = D["K01000_T_1_1_61"].S;
                    // 第二事業年度期間終了年
                    D["H06030_T_2_9_" + Convert.ToString(14 + 8 * tu_yy)].C = D["X_JIGYONENDOTOyy"].C;
                    // 第二事業年度期間終了月
                    D["H06030_T_2_9_" + Convert.ToString(15 + 8 * tu_yy)].C = D["X_JIGYONENDOTOmm"].C;
                    // 第二事業年度期間終了日
                    D["H06030_T_2_9_" + Convert.ToString(16 + 8 * tu_yy)].C = D["X_JIGYONENDOTOdd"].C;
                    // 欠損事業年度
                    D["H06030_T_2_10_" + Convert.ToString(4 + 3 * tu_yy)].C = D["H06030_T_2_4_20"].C;
                    // 欠損事業年度
                    D["H06030_T_2_10_" + Convert.ToString(5 + 3 * tu_yy)].C = D["H06030_T_2_4_21"].C;
                    // 欠損事業年度
                    D["H06030_T_2_10_" + Convert.ToString(6 + 3 * tu_yy)].C = D["H06030_T_2_4_22"].C;
                    // 欠損事業年度
                    D["H06030_T_2_11_" + Convert.ToString(2 + tu_yy)].C = D["H06030_T_2_7_7"].C;
                }
            }
            catch (Exception ex)
            {
                // The caught exception goes on to the caller, and no writes are undone.
                throw ex;
            }
        }

        #endregion
    }


}
