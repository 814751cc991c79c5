/*
 * Recomputes every row of table H080201 and totals two of its columns into the H08020 form. For
 * each row, the code fills C26 and C27 from proportional formulas, then picks C28 to C31 according
 * to whether C20 holds "有". It then derives C16, C32, C18, C34 and C36 in that order, because each
 * step reads columns written by the one before. The sums of C18 and C36 are kept in locals and
 * assigned, not added, to H08020_T_1_1_1 and H08020_T_1_1_2, so repeated calls do not accumulate.
 */
#define Necessary_Codes
#define Classes_And_Methods_0_Jobs_Calculate

using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32 {
    /// <summary>
    /// 計算書
    /// </summary>
    public class CalculateH08020 : ICalculate {

    #region properties

        public string FormName {
            get { return "H08020"; }
        }

    #endregion

    #region methods

        /// <summary>
        /// 計算する
        /// </summary>
        /// <param name="D">データマネージャ：切込処理（入力フィールド以外にNothingが設定可能）</param>
        /// <param name="eventArgs_">イベント引数（Nothingの場合がある）</param>
        public void Calculate(DataManager D, EventArgs eventArgs_) {
            try {
                decimal l_kazc210 = 0;
                decimal l_chaget110 = 0;

                foreach (DataRow row in D.T.Tables["H080201"].Rows) {

                    row.BeginEdit();
                    row["C6"] = Utility.GengoNo(row["C37"].ToString());

                    // Columns guarded by Utility.DataFieldInputCheck are recalculated only when
                    // that call returns true for them; otherwise the stored value stays. C26 is
                    // held as text: C12 times C24 over C22, passed to RoundDown with -2. A result
                    // of 0, including the case of a zero C22, is stored as an empty string.
                    if (Utility.DataFieldInputCheck(row, "C26")) {
                        decimal c12 = HojinUtility.ConvDeci(row["C22"]);
                        decimal c13 = HojinUtility.ConvDeci(row["C12"]);
                        decimal c25 = HojinUtility.ConvDeci(row["C24"]);
                        decimal l_torihiki = (c12 != 0) ? Utility.RoundDown((c13 * c25) / c12, -2) : 0;
                        row["C26"] = (l_torihiki == 0) ? "" : l_torihiki.ToString();
                    }

                    if (Utility.DataFieldInputCheck(row, "C27")) {
                        row["C27"] = ((decimal)row["C23"] != 0) ? Utility.RoundDown(((decimal)row["C13"] * (decimal)row["C25"]) / (decimal)row["C23"], 0) : 0;
                    }

                    // With C20 equal to "有", C28 takes C26 when it is neither empty nor "0" and
                    // otherwise falls back to C12. C29 takes C27 when it is non-zero and otherwise
                    // falls back to C13. Any other C20 value clears both.
                    if ((string)row["C20"] == "有") {
                        if ((string)row["C26"] != "0" && (string)row["C26"] != "") {
                            row["C28"] = row["C26"];
                        } else {
                            row["C28"] = row["C12"];
                        }
                        if ((decimal)row["C27"] != 0) {
                            row["C29"] = row["C27"];
                        } else {
                            row["C29"] = row["C13"];
                        }
                    } else {
                        row["C28"] = "";
                        row["C29"] = 0;
                    }

                    if (Utility.DataFieldInputCheck(row, "C30")) {
                        if ((string)row["C20"] == "有") {
                            if ((string)row["C26"] != "0" && (string)row["C26"] != "") {
                                decimal l_torik1 = HojinUtility.ConvDeci(row["C22"]);
                                decimal l_toshiho = HojinUtility.ConvDeci(row["C14"]);
                                decimal l_hitsuyo = HojinUtility.ConvDeci(row["C24"]);
                                decimal l_torihiki = (l_torik1 != 0) ? Utility.RoundDown((l_toshiho * l_hitsuyo) / l_torik1, -2) : 0;
                                row["C30"] = (l_torihiki == 0) ? "" : l_torihiki.ToString();
                            } else {
                                row["C30"] = row["C14"];
                            }
                        } else {
                            row["C30"] = "";
                        }
                    }

                    if (Utility.DataFieldInputCheck(row, "C31")) {
                        if ((string)row["C20"] == "有") {
                            // C31 scales C15 by C25 over C23 only when C27 is non-zero, matching
                            // the way C29 chose C27. Otherwise C31 takes C15 as it is, and a zero
                            // C23 gives 0.
                            row["C31"] = ((decimal)row["C27"] != 0) ? ((decimal)row["C23"] != 0 ? Utility.RoundDown(((decimal)row["C15"] * (decimal)row["C25"]) / (decimal)row["C23"], 0) : 0) : row["C15"];
                        } else {
                            row["C31"] = 0;
                        }
                    }

                    if (Utility.DataFieldInputCheck(row, "C16")) {
                        // C16 is (C13 - C29) times 0.05, passed through RoundDown and
                        // NegativeToZero. For example, C13 = 1000 and C29 = 0 give 50, and then
                        // C32 = 950.
                        row["C16"] = Utility.NegativeToZero(Utility.RoundDown(((decimal)row["C13"] - (decimal)row["C29"]) * 0.05M, 0));
                    }

                    row["C32"] = Utility.NegativeToZero((decimal)row["C13"] - (decimal)row["C29"] - (decimal)row["C16"]);
                    row["C18"] = (decimal)row["C32"] + (decimal)row["C17"] + (decimal)row["C33"];

                    row["C34"] = Utility.NegativeToZero((decimal)row["C15"] - (decimal)row["C31"]);
                    row["C36"] = Utility.NegativeToZero((decimal)row["C34"] - (decimal)row["C35"]);

                    row.EndEdit();

                    //合計額
                    l_kazc210 += (decimal)row["C18"];
                    l_chaget110 += (decimal)row["C36"];
                }

                D["H08020_T_1_1_1"].C = l_kazc210;
                D["H08020_T_1_1_2"].C = l_chaget110;

            } catch(Exception ex) {
                throw ex;
            }
        }

    #endregion
            }
}
