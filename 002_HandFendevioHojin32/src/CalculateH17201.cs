/*
 * Computes the H17201 form from four detail tables and the DataManager's single fields. Rows of
 * H172012 are totalled first. Rows of H172011 and H172013 then get a category code from their C3
 * text plus derived columns, and their totals feed the section 2, 3 and 5 fields. Section 4
 * combines those totals, section 1 builds on section 2 and 4 results, and the H172014 rows read
 * T_2_1_1 and T_1_2_4, so each stage must run after the ones it reads. The local i serves both as
 * a category code and as a loop counter.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17201書式の計算クラス(外国税額)
    /// </summary>
    class CalculateH17201 : Lambda.ICalculate
    {
        #region プロパティ

        /// <summary>
        /// Formの名前
        /// </summary>
        public string FormName { get { return "H17201"; } }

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
                #region  卸売売上のシートの計算

                // These totals are kept until section 3 copies them into T_3_1_1 and T_3_1_2.
                decimal sum7 = 0;
                decimal sumC7 = 0;

                foreach (DataRow dr in D.T.Tables["H172012"].Rows)
                {
                    dr.BeginEdit();
                    // C6 is recomputed only when its input check returns true, as C5 × C4 / C2
                    // (e.g. 1,000 × 400 / 800 = 500), and 0 when C2 is 0. C6 is summed whether or
                    // not it was recomputed.
                    dr["C4"] = Math.Min((decimal)dr["C2"], (decimal)dr["C3"]);
                    if(Utility.DataFieldInputCheck(dr, "C6")) dr["C6"] = (decimal)dr["C2"] == 0 ? 0 : (((decimal)dr["C5"] * (decimal)dr["C4"]) / (decimal)dr["C2"]).RoundDown(0);

                    sum7 += (decimal)dr["C6"];
                    sumC7 += (decimal)dr["C7"];
                    dr.EndEdit();
                }
                #endregion

                #region 各適用割合シートの計算
                int i;
                {   // 区間（1:）
                    decimal sum12 = 0;
                    foreach (DataRow dr in D.T.Tables["H172011"].Rows)
                    {
                        dr.BeginEdit();
                        // Exact text match to a code from 1 to 4; unknown or empty text gives 0,
                        // which is stored in C2.
                        switch (dr["C3"].ToString()) // 第26条第1項第2号に掲げる要件の番号
                        {
                            case "居住者":
                                i = 1;
                                break;
                            case "非居住者":
                                i = 2;
                                break;
                            case "内国法人":
                                i = 3;
                                break;
                            case "外国法人":
                                i = 4;
                                break;
                            default:
                                i = 0;
                                break;
                        }
                        dr["C2"] = i;
                        // C9 and C12 are per-row differences; only C12 is totalled into T_2_1_1.
                        dr["C9"] = (decimal)dr["C5"] - (decimal)dr["C6"] + (decimal)dr["C7"] - (decimal)dr["C8"];
                        dr["C12"] = (decimal)dr["C10"] - (decimal)dr["C11"];
                        sum12 += (decimal)dr["C12"];
                        dr.EndEdit();
                    }
                    D["H17201_T_2_1_1"].C = sum12;
                }
                #endregion

                {   // 区間（3:）

                    D["H17201_T_3_1_1"].C = sum7;
                    D["H17201_T_3_1_2"].C = sumC7;
                }

                #region  取戻し対象租税の額の計算シートの計算

                {   // 区間（5:）

                    decimal sum8 = 0;
                    foreach (DataRow dr in D.T.Tables["H172013"].Rows)
                    {
                        dr.BeginEdit();
                        // The texts for codes 2 and 4 differ from the previous table's mapping, so
                        // the two switches are not interchangeable.
                        switch (dr["C3"].ToString()) // 租税の納付者の区分番号
                        {
                            case "居住者":
                                i = 1;
                                break;
                            case "恒久的施設を有する非居住者":
                                i = 2;
                                break;
                            case "内国法人":
                                i = 3;
                                break;
                            case "恒久的施設を有する外国法人":
                                i = 4;
                                break;
                            default:
                                i = 0;
                                break;
                        }
                        dr["C2"] = i;
                        // C9 caps C7 at C8: for example, C7 = 900 and C8 = 700 give 700. A
                        // negative C7 passes through unchanged.
                        dr["C7"] = (decimal)dr["C4"] - (decimal)dr["C5"] - (decimal)dr["C6"];
                        dr["C9"] = Math.Min((decimal)dr["C7"], (decimal)dr["C8"]);

                        sum8 += (decimal)dr["C9"];
                        dr.EndEdit();
                    }
                    D["H17201_T_5_1_1"].C = sum8;
                }
                #endregion
                #region  控除対象外納付外国所得税額の計算シートの計算

                {   // 区間（4:）

                    // Section 4 reads T_5_1_1, so it must follow the H172013 loop.
                    D["H17201_T_4_1_3"].C = D["H17201_T_4_1_1"].C - D["H17201_T_4_1_2"].C;
                    D["H17201_T_4_1_4"].C = D["H17201_T_5_1_1"].C;
                    D["H17201_T_4_1_5"].C = D["H17201_T_4_1_3"].C + D["H17201_T_4_1_4"].C;
                    // T_3_1_1 is taken only when T_4_1_6 is nonzero, and T_2_1_1 only when T_4_1_8
                    // is nonzero.
                    D["H17201_T_4_1_7"].C = D["H17201_T_4_1_6"].C != 0 ? D["H17201_T_3_1_1"].C : 0;
                    D["H17201_T_4_1_8"].C = D["H17201_T_4_1_6"].C - D["H17201_T_4_1_7"].C;
                    D["H17201_T_4_1_9"].C = D["H17201_T_4_1_8"].C != 0 ? D["H17201_T_2_1_1"].C : 0;
                    // Example: T_4_1_5 = 10,000, T_4_1_9 = 3,000 and T_4_1_8 = 6,000 give 10,000 ×
                    // 3,000 / 6,000 = 5,000. A zero T_4_1_8 yields 0.
                    D["H17201_T_4_1_10"].C = D["H17201_T_4_1_8"].C == 0 ? 0 : ((D["H17201_T_4_1_5"].C * D["H17201_T_4_1_9"].C) / D["H17201_T_4_1_8"].C).RoundDown(0);
                }
                #endregion

                #region 算出税額 控除限度額 本年分の控除余裕額の計算 繰入額の計算シート 翌年度以後の繰入額等の計算

                // Code 1 in these fields forces T_1_2_8 and T_1_2_13 to 0 further down.
                D["H17201_T_1_2_5"].I = ConvertPresence(D["H17201_T_1_2_6"].S); // 外国税額のうち法人税額から控除する金額に含まれないものの額の存否
                D["H17201_T_1_2_11"].I = ConvertPresence(D["H17201_T_1_2_12"].S); // 外国税額のうち控除しきれない金額の繰越しの適用の存否

                D["H17201_T_1_1_1"].C = D["H17201_T_2_1_1"].C;
                D["H17201_T_1_1_2"].C = D["H17201_T_4_1_10"].C;
                D["H17201_T_1_1_3"].C = D["H17201_T_1_1_1"].C - D["H17201_T_1_1_2"].C;
                D["H17201_T_1_1_7"].C = D["H17201_T_1_1_3"].C;
                D["H17201_T_1_1_10"].C = D["H17201_T_1_1_5"].C + D["H17201_T_1_1_6"].C + D["H17201_T_1_1_7"].C + D["H17201_T_1_1_8"].C + D["H17201_T_1_1_9"].C;
                D["H17201_T_1_1_14"].C = D["H17201_T_1_1_11"].C + D["H17201_T_1_1_12"].C + D["H17201_T_1_1_13"].C;
                // T_1_1_4 + T_1_1_10 − T_1_1_14 + T_1_1_15 goes through NegativeToZero. Half of it
                // becomes T_1_2_1: for example, 12,345 gives 6,172.5 before RoundDown.
                D["H17201_T_1_1_16"].C = (D["H17201_T_1_1_4"].C + D["H17201_T_1_1_10"].C - D["H17201_T_1_1_14"].C + D["H17201_T_1_1_15"].C).NegativeToZero();
                D["H17201_T_1_2_1"].C = (D["H17201_T_1_1_16"].C * 0.5M).RoundDown(0);                                                                                                       //基準法人税額の計算
                D["H17201_T_1_2_2"].C = D["H17201_T_1_1_3"].C - D["H17201_T_1_2_1"].C;
                // T_1_2_2 is kept only when T_1_2_3 is nonzero and strictly below it; otherwise
                // the result is 0. T_1_2_10 follows the same rule against T_1_2_9.
                D["H17201_T_1_2_4"].C = D["H17201_T_1_2_3"].C != 0 && D["H17201_T_1_2_2"].C > D["H17201_T_1_2_3"].C ? D["H17201_T_1_2_2"].C : 0;                                                                        // 控除限度額

                {   // 区間（6:）

                    decimal sum15 = 0;
                    foreach (DataRow dr in D.T.Tables["H172014"].Rows)
                    {
                        dr.BeginEdit();
                        // C4 and C9 take GengoNo of C5 and C10, and C14 and C19 take GengoNo of
                        // C15 and C20.
                        for (i = 0; i <= 1; i++) dr[string.Format("C{0}", 4 + 5 * i)] = Utility.GengoNo(dr[string.Format("C{0}", 5 + 5 * i)].ToString()); // 年度
                        for (i = 0; i <= 1; i++) dr[string.Format("C{0}", 14 + 5 * i)] = Utility.GengoNo(dr[string.Format("C{0}", 15 + 5 * i)].ToString()); // 年度
                        // C24 is set from T_2_1_1 when C25 is nonzero. C26 prorates T_1_2_4 by C25
                        // / C24: for example, 20,000 × 30 / 120 = 5,000, and 0 for a zero C24.
                        // Both are written only when their input checks return true.
                        if (Utility.DataFieldInputCheck(dr, "C24")) dr["C24"] = (decimal)dr["C25"] != 0 ? D["H17201_T_2_1_1"].C : 0; // 第26条第3項により計算した所得金額
                        if (Utility.DataFieldInputCheck(dr, "C26")) dr["C26"] = (decimal)dr["C24"] == 0 ? 0 : ((D["H17201_T_1_2_4"].C * (decimal)dr["C25"]) / (decimal)dr["C24"]).RoundDown(0);
                        // C29 is C27 − C28 passed through NegativeToZero. C30, the smaller of C26
                        // and C29, is totalled into T_6_1_1.
                        dr["C29"] = ((decimal)dr["C27"] - (decimal)dr["C28"]).NegativeToZero();
                        dr["C30"] = Math.Min((decimal)dr["C26"], (decimal)dr["C29"]);
                        sum15 += (decimal)dr["C30"];
                        dr.EndEdit();

                    }
                    D["H17201_T_6_1_1"].C = sum15;
                    D["H17201_T_1_2_7"].C = D["H17201_T_6_1_1"].C;
                    // When T_1_2_5 is code 1, this is 0; otherwise it is T_1_2_4 less the row
                    // total, through NegativeToZero.
                    D["H17201_T_1_2_8"].C = D["H17201_T_1_2_5"].I == 1 ? 0 : (D["H17201_T_1_2_4"].C - D["H17201_T_1_2_7"].C).NegativeToZero();
                    D["H17201_T_1_2_10"].C = D["H17201_T_1_2_9"].C != 0 && D["H17201_T_1_2_2"].C > D["H17201_T_1_2_9"].C ? D["H17201_T_1_2_2"].C : 0;
                    D["H17201_T_1_2_13"].C = D["H17201_T_1_2_11"].I == 1 ? 0 : (D["H17201_T_1_2_10"].C).NegativeToZero();
                }
                #endregion
            }
            catch (Exception e) { throw e; }

        }
        #endregion メソッド

        #region privateメソッド

        /// <summary>
        /// 入力の有無を数値に変換
        /// </summary>
        /// <param name="value">入力の有無</param>
        /// <returns>変換後数字</returns>
        private int ConvertPresence(string value)
        {
            // Matching is exact; null or any other text returns 0.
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
