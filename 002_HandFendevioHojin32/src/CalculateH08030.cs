/*
 * Fills derived columns on each row of table H080301 and writes no form-level totals. Text columns
 * are first turned into codes: GengoNo for C4 and C10, and ConvertPresence for C20 and C22. A
 * chain of arithmetic then runs from C26 to C28 through C29, C30, C31 and C33 to C34, each step
 * reading the one before.
 */
#define Necessary_Codes
#define Classes_And_Methods_0_Jobs_Calculate

using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
    /// <summary>
    /// 計算書
    /// </summary>
    internal class CalculateH08030 : ICalculate {

    #region properties

        public string FormName {
            get { return "H08030"; }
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
                foreach (System.Data.DataRow row in D.T.Tables["H080301"].Rows) {
                    row.BeginEdit();
                    row["C3"] = Utility.GengoNo(row["C4"].ToString());
                    row["C9"] = Utility.GengoNo(row["C10"].ToString());
                    row["C19"] = ConvertPresence(row["C20"].ToString());
                    row["C21"] = ConvertPresence(row["C22"].ToString());
                    row["C16"] = (decimal)row["C8"] + (decimal)row["C14"];

                    if (Utility.DataFieldInputCheck(row, "C18")) {
                        row["C18"] = Utility.RoundDown((decimal)row["C17"] * 0.1M, 0);
                    }

                    row["C29"] = Utility.NegativeToZero((decimal)row["C26"] + (decimal)row["C27"] - (decimal)row["C28"]);

                    row["C30"] = Utility.NegativeToZero((decimal)row["C24"] - (decimal)row["C29"]);

                    if (Utility.DataFieldInputCheck(row, "C31")) {
                        decimal l_wa24 = (decimal)row["C24"];
                        // C31 is C25 scaled by C30 / C24, and it is 0 when C24 is 0. For example,
                        // C24 = 1000, C29 = 200 and C25 = 500 give C30 = 800 and C31 = 400. With
                        // C32 = 100 and C8 + C15 = 250, C34 = min(250, 300) = 250.
                        row["C31"] = (l_wa24 == 0) ? 0 : Utility.RoundDown((decimal)row["C30"] * (decimal)row["C25"] / l_wa24, 0);
                    }

                    row["C33"] = Utility.NegativeToZero((decimal)row["C31"] - (decimal)row["C32"]);
                    row["C34"] = Math.Min((decimal)row["C8"] + (decimal)row["C15"], (decimal)row["C33"]);

                    row.EndEdit();
                }

            } catch(Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Maps the exact string "有" to 1 and "無" to 2. Anything else, including the empty text of
        /// a DBNull cell, gives 0.
        /// </summary>
        int ConvertPresence(string value) {
            switch(value) {
                case "有": return 1;
                case "無": return 2;
            }
            return 0;
        }

    #endregion
            }
}
