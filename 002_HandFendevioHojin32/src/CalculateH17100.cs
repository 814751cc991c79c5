/*
 * Computes the H17100 form in two stages. First, each detail row of table H171001 is recalculated
 * in four column blocks by CalculateDetailBlock, which writes back into the same row, and the row
 * values of C81, C82 and C83 are totalled. Then the foreign-tax sheet fields held by the
 * DataManager are derived from inputs and from those totals. The sheet statements depend on one
 * another: T_1_1_4, T_2_1_5, T_2_1_7 and T_5_1_5 must be set before the excess and carry-forward
 * lines that read them, and T_5_1_9 to T_5_1_12 must be set before T_5_1_16.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17100書式の計算クラス
    /// </summary>
    class CalculateH17100 : Lambda.ICalculate
    {
        #region プロパティ

        /// <summary>
        /// Formの名前
        /// </summary>
        public string FormName { get { return "H17100"; } }

        #endregion プロパティ


        #region メソッド

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region  基礎シートの計算

                // Running totals over all detail rows; a cell whose text does not parse as a
                // decimal adds nothing instead of throwing.
                decimal sum81 = 0.0M;
                decimal sum82 = 0.0M;
                decimal sum83 = 0.0M;

                foreach (DataRow dr in D.T.Tables["H171001"].Rows)
                {
                    decimal tmp;
                    // BeginEdit and EndEdit bracket the row's writes. Block offsets 0, 200, 400
                    // and 600 cover columns C221 to C920, and the blocks run before C81 to C83 are
                    // read.
                    dr.BeginEdit();
                    for (int block = 0; block < 4; block++) CalculateDetailBlock(dr, block * 200);
                    if (decimal.TryParse(dr["C81"].ToString(), out tmp)) sum81 += tmp;
                    if (decimal.TryParse(dr["C82"].ToString(), out tmp)) sum82 += tmp;
                    if (decimal.TryParse(dr["C83"].ToString(), out tmp)) sum83 += tmp;
                    dr.EndEdit();
                }

                #endregion

                #region 外国税額シートの計算
                D["H17100_T_4_1_5"].I = D["H17100_T_4_1_6"].S.GengoNo();
                D["H17100_T_4_1_10"].I = D["H17100_T_4_1_11"].S.GengoNo();

                // ConvertPresence turns "有" into 1, "無" into 2 and any other text into 0. The
                // resulting code in T_4_1_1 later selects the ratio for T_5_1_5.
                D["H17100_T_4_1_1"].I = ConvertPresence(D["H17100_T_4_1_2"].S); // 本邦租税に課される地方税の存否
                D["H17100_T_5_1_14"].I = ConvertPresence(D["H17100_T_5_1_15"].S); // 適用時期
                

                D["H17100_T_1_1_4"].C = D["H17100_T_1_1_1"].C + D["H17100_T_1_1_2"].C + D["H17100_T_1_1_3"].C;       // 法人税額＋地方法人税額＋所得税額
                D["H17100_T_2_1_3"].C = D["H17100_T_2_1_1"].C - D["H17100_T_2_1_2"].C;                                     // 中小所得計算時相殺所得金額 外国税額控除の適用が無い場合の本邦所得金額
                D["H17100_T_2_1_5"].C = Math.Max(D["H17100_T_2_1_3"].C, D["H17100_T_2_1_4"].C);                             // 控除限度額計算用調整所得金額 中小所得計算時相殺所得金額と中小課税対象所得金額のうち何れか多い金額が望しい
                // Uses the row totals from the loop above, so this line must stay after that loop.
                D["H17100_T_2_1_6"].C = sum81 + sum82 + sum83;                                                                                 // 法人税割額+利子割額+配当割額
                // T_2_1_6 is read as text through ConvDeci. Example: T_2_1_5 = 1,000,000 with
                // T_2_1_6 parsing to 10 gives 1,000,000 × 10 / 100 = 100,000 before RoundDown.
                D["H17100_T_2_1_7"].C = (D["H17100_T_2_1_5"].C * D["H17100_T_2_1_6"].S.ConvDeci() / 100.0M).RoundDown(0);   // 本邦租税に課される地方税を含めた法人税法の規定による所得金額の計算に準ずる
                // A zero divisor yields 0 instead of a DivideByZeroException; the next two ratios
                // use the same guard.
                D["H17100_T_2_1_8"].C = D["H17100_T_2_1_7"].C != 0 ? (D["H17100_T_1_1_4"].C / D["H17100_T_2_1_7"].C).RoundDown(-2) : 0; // 本邦租税に課される地方税を含めた本邦所得税額等の割合

                D["H17100_T_3_1_2"].C = D["H17100_T_2_1_5"].C != 0 ? (D["H17100_T_3_1_1"].C / D["H17100_T_2_1_5"].C).RoundDown(-2) : 0; // 中小控除限度額

                // Unlike the ratios above, this one goes through RoundUp rather than RoundDown.
                D["H17100_T_4_1_17"].C = D["H17100_T_4_1_16"].C != 0 ? (D["H17100_T_4_1_15"].C / D["H17100_T_4_1_16"].C).RoundUp(-2) : 0; // 【外国税額】中小控除限度額の計算 本邦租税に課される地方税の存否を含めた外国租税相当額割合

                D["H17100_T_5_1_4"].C = D["H17100_T_5_1_1"].C + D["H17100_T_5_1_2"].C + D["H17100_T_5_1_3"].C;     // 繰入額合計

                // When T_4_1_1 is code 1, the computed ratio T_4_1_17 is used. Otherwise the value
                // is 2 if T_5_1_17 is 1, and 3 in any other case. The lines below read this value
                // back through ConvDeci as a multiplier.
                D["H17100_T_5_1_5"].C = D["H17100_T_4_1_1"].I == 1 ? D["H17100_T_4_1_17"].C : ( D["H17100_T_5_1_17"].I == 1 ? 2 : 3); // 適用割合の番号
                // Example: T_1_1_4 = 500,000, T_2_1_7 = 100,000 and a ratio of 3 give 500,000 −
                // 300,000 = 200,000, which then goes through RoundDown and NegativeToZero.
                D["H17100_T_5_1_6"].C = (D["H17100_T_1_1_4"].C - D["H17100_T_2_1_7"].C * D["H17100_T_5_1_5"].S.ConvDeci()).RoundDown(0).NegativeToZero();      // 直接控除限度超過額の計算 外国法人税額合計の基準割合超過額
                D["H17100_T_5_1_7"].C = (D["H17100_T_3_1_1"].C - D["H17100_T_2_1_5"].C * D["H17100_T_5_1_5"].S.ConvDeci()).RoundDown(0).NegativeToZero();      // 間接控除限度超過額の計算 外国資源開発等事業法人税額の基準割合超過額
                D["H17100_T_5_1_8"].C = D["H17100_T_5_1_5"].C;                                                                                                                  // 繰越限度額の計算 適用割合

                // Only one side is filled. When the direct excess is at least the indirect one
                // (ties included), T_5_1_9 and T_5_1_10 are computed and T_5_1_11 and T_5_1_12 are
                // zeroed; otherwise the reverse happens.
                if (D["H17100_T_5_1_6"].C >= D["H17100_T_5_1_7"].C)
                {
                    if (D["H17100_T_1_1_4"].C - D["H17100_T_1_1_3"].C <= D["H17100_T_2_1_7"].C * D["H17100_T_5_1_8"].S.ConvDeci()) // 繰越限度額の計算 控除限度超過額における比例按分計算
                    {
                        // Example: T_5_1_3 = 30,000, T_5_1_6 = 20,000 and T_1_1_3 = 60,000 give
                        // 30,000 × 20,000 / 60,000 = 10,000. A zero T_1_1_3 yields 0.
                        D["H17100_T_5_1_9"].C = D["H17100_T_1_1_3"].C == 0 ? 0 : (D["H17100_T_5_1_3"].C * D["H17100_T_5_1_6"].C / D["H17100_T_1_1_3"].C).RoundDown(0).NegativeToZero();
                        D["H17100_T_5_1_10"].C = 0;
                    }
                    else
                    {
                        D["H17100_T_5_1_9"].C = 0;
                        // If T_1_1_4 equals T_1_1_3, the divisor is zero and only T_5_1_3 is kept,
                        // without the prorated part of T_5_1_4 − T_5_1_3.
                        decimal divisor = D["H17100_T_1_1_4"].C - D["H17100_T_1_1_3"].C;
                        D["H17100_T_5_1_10"].C = (D["H17100_T_5_1_3"].C + (divisor == 0 ? 0 : (D["H17100_T_5_1_4"].C - D["H17100_T_5_1_3"].C) * (D["H17100_T_5_1_6"].C - D["H17100_T_1_1_3"].C) / divisor)).RoundDown(0).NegativeToZero();
                    }
                    D["H17100_T_5_1_11"].C = 0;
                    D["H17100_T_5_1_12"].C = 0;
                }
                else
                {
                    D["H17100_T_5_1_9"].C = 0;
                    D["H17100_T_5_1_10"].C = 0;

                    // Mirrors the direct branch, but compares T_3_1_1 less T_1_1_3 with T_2_1_5
                    // times the ratio.
                    if (D["H17100_T_3_1_1"].C - D["H17100_T_1_1_3"].C <= D["H17100_T_2_1_5"].C * D["H17100_T_5_1_8"].S.ConvDeci())
                    {
                        D["H17100_T_5_1_11"].C = D["H17100_T_1_1_3"].C == 0 ? 0 : (D["H17100_T_5_1_3"].C * D["H17100_T_5_1_7"].C / D["H17100_T_1_1_3"].C).RoundDown(0).NegativeToZero();
                        D["H17100_T_5_1_12"].C = 0;
                    }
                    else
                    {
                        D["H17100_T_5_1_11"].C = 0;
                        // Uses the same divisor as the direct branch, T_1_1_4 − T_1_1_3, with the
                        // same zero guard.
                        decimal divisor = D["H17100_T_1_1_4"].C - D["H17100_T_1_1_3"].C;
                        D["H17100_T_5_1_12"].C = (D["H17100_T_5_1_3"].C + (divisor == 0 ? 0 : (D["H17100_T_5_1_4"].C - D["H17100_T_5_1_3"].C) * (D["H17100_T_5_1_7"].C - D["H17100_T_1_1_3"].C) / divisor)).RoundDown(0).NegativeToZero();
                    }
                }

                // T_5_1_14 was set from T_5_1_15 by ConvertPresence above, so code 1 means that
                // text was "有".
                if (D["H17100_T_5_1_14"].I == 1) // 適用時期が平成28年4月1日前の場合
                {
                    D["H17100_T_5_1_16"].C = 0;
                }
                else
                {
                    // The four carry amounts are summed, and the sum becomes 0 when T_5_1_13 is
                    // nonzero and larger. Example: T_5_1_13 = 50,000 with a sum of 40,000 gives 0,
                    // while a sum of 60,000 stays 60,000.
                    decimal tmp = D["H17100_T_5_1_9"].C + D["H17100_T_5_1_10"].C + D["H17100_T_5_1_11"].C + D["H17100_T_5_1_12"].C;
                    D["H17100_T_5_1_16"].C = D["H17100_T_5_1_13"].C != 0 && tmp < D["H17100_T_5_1_13"].C ? 0 : tmp;
                }

                #endregion
            }
            catch (Exception e) { throw e; }
        }
        #endregion メソッド

        #region privateメソッド

        /// <summary>
        /// 明細行の一区分（5列分）を計算
        /// </summary>
        /// <param name="dr">明細行</param>
        /// <param name="offset">列番号のずれ</param>
        private void CalculateDetailBlock(DataRow dr, int offset)
        {
            // For each of five columns k, C(261+offset+k) becomes the smaller of C(221+offset+k)
            // and C(241+offset+k). Their sum is written to C(280+offset) only when
            // Utility.DataFieldInputCheck returns true for it. The input cells must hold decimals,
            // or the casts throw.
            decimal sumMin = 0;
            for (int k = 0; k <= 4; k++)
            {
                string col = string.Format("C{0}", 261 + offset + k);
                dr[col] = Math.Min((decimal)dr[string.Format("C{0}", 221 + offset + k)], (decimal)dr[string.Format("C{0}", 241 + offset + k)]);
                sumMin += (decimal)dr[col];
            }
            string minTotal = string.Format("C{0}", 280 + offset);
            if (Utility.DataFieldInputCheck(dr, minTotal)) dr[minTotal] = sumMin;

            // Each C(301+offset+k) is C(281+offset+k) × the minimum / C(221+offset+k), for example
            // 50,000 × 80,000 / 100,000 = 40,000, and 0 when the basis is 0. When the check is
            // false, the existing cell value is still added to the total.
            decimal sumRatio = 0;
            for (int k = 0; k <= 4; k++)
            {
                string col = string.Format("C{0}", 301 + offset + k);
                if (Utility.DataFieldInputCheck(dr, col))
                {
                    decimal basis = (decimal)dr[string.Format("C{0}", 221 + offset + k)];
                    dr[col] = basis == 0 ? 0 : ((decimal)dr[string.Format("C{0}", 281 + offset + k)] * (decimal)dr[string.Format("C{0}", 261 + offset + k)] / basis).RoundDown(0);
                }
                sumRatio += (decimal)dr[col];
            }
            string ratioTotal = string.Format("C{0}", 320 + offset);
            if (Utility.DataFieldInputCheck(dr, ratioTotal)) dr[ratioTotal] = sumRatio;
        }

        /// <summary>
        /// 入力の有無を数値に変換
        /// </summary>
        /// <param name="value">入力の有無</param>
        /// <returns>変換後数字</returns>
        private int ConvertPresence(string value)
        {
            // Matching is exact; null or any other text falls to 0.
            switch (value)
            {
                case "有":
                    return 1;
                case "無":
                    return 2;
                default:
                    return 0;
            }
        }
        #endregion privateメソッド
    }
}
