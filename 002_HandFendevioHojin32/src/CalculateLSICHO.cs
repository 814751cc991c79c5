/*
 * Fills the LSICHO form from table C200001. Each row gets derived columns C501 to C523 from its
 * own columns, and the column sums then go into the LSICHO_T_2_* totals. ClearFields runs first so
 * that an empty table leaves those totals at 0. The value of X_SHINKOKUKBNkubunCD picks the
 * formula: code 27 fills C504 to C513 from C202, C204, C207 and C208 and zeroes the rest. Other
 * codes work from C26 to C53, with extra rules for codes 1 and 3 and for the CKKISO_T_1_1_7 text.
 * Row errors and summing errors are wrapped in LambdaException with different messages.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

//{LSICHO}

#region calcクラス

namespace Hand.Fendevio.Hojin32
{
    public class CalculateLSICHO : ICalculate
    {
        #region ICalculate メンバ



        public string FormName
        {
            get { return "LSICHO"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // This is needed because the summing block is skipped when C200001 has no rows.
                // Without it, the totals from an earlier call would remain.
                ClearFields(D);

                // Any code other than 1, 27 or 3 leaves all three flags false and takes the non-27
                // path with neither the code 1 rule nor the code 3 rule.
                bool KMS = D["X_SHINKOKUKBNkubunCD"].I == 1;
                bool KSM = D["X_SHINKOKUKBNkubunCD"].I == 27;
                bool SSM = D["X_SHINKOKUKBNkubunCD"].I == 3;
                // FSG needs an exact text match. It decides whether C503 copies C27 or the
                // conditional C26.
                bool FSG = D["CKKISO_T_1_1_7"].S == "該当";

                // Each row is edited between BeginEdit and EndEdit. An error inside is rethrown
                // with the loop index i so the failing row can be found.
                for (int i = 0; i < D.T.Tables["C200001"].Rows.Count; i++)
                {
                    DataRow r = D.T.Tables["C200001"].Rows[i];
                    r.BeginEdit();
                    try
                    {
                      if (!KSM)
                      {
                        // These labels depend only on SSM, so rewriting them for every row yields
                        // the same text. They are not cleared, so an empty table leaves them as
                        // they were.
                        D["LSICHO_T_1_1_1"].S = SSM ? "既確定納付額" : "予定中間納付額";
                        D["LSICHO_T_1_1_2"].S = SSM ? "修正申告納付額" : "申告納付額";

                        r["C501"] = r["C1"].ToString();
                        r["C502"] = (decimal)r["C53"];
                        if (FSG)
                        {
                            r["C503"] = (decimal)r["C27"];
                        }
                        else
                        {
                            // C503 takes C26 only when C53 is non-zero, so C53 = 0 gives C503 = 0
                            // whatever C26 holds.
                            r["C503"] = (decimal)r["C53"] != 0 ? (decimal)r["C26"] : 0;
                        }
                        r["C507"] = (decimal)r["C35"];
                        r["C508"] = (decimal)r["C41"];
                        r["C509"] = (decimal)r["C507"] + (decimal)r["C508"];
                        r["C510"] = (decimal)r["C37"];
                        r["C511"] = (decimal)r["C42"];
                        // C512 keeps only the negative parts of C510 and C511, and C513 keeps only
                        // the positive parts, so together they equal C510 + C511. Example: C510 =
                        // -30 and C511 = 50 give C512 = -30 and C513 = 50.
                        r["C512"] = Math.Min((decimal)r["C510"], 0)
                          + Math.Min((decimal)r["C511"], 0);
                        r["C513"] = Math.Max((decimal)r["C510"], 0)
                          + Math.Max((decimal)r["C511"], 0);
                        // C504 to C506 read C507, C508, C510 and C511, which are set above, so
                        // these lines must stay after them.
                        r["C504"] = (decimal)r["C507"]
                          + (decimal)r["C510"];
                        r["C505"] = (decimal)r["C508"]
                          + (decimal)r["C511"];
                        r["C506"] = (decimal)r["C504"]
                          + (decimal)r["C505"];
                        // C514 and C515 are both built from C44 and C42 through
                        // Utility.NegativeToZero, and C517 and C518 below subtract them from C510
                        // and C511. C515 starts from the smaller of C42 and C44; for example, C42
                        // = 60 and C44 = 100 give 60 before NegativeToZero.
                        r["C514"] = Utility.NegativeToZero((decimal)r["C44"] - Utility.NegativeToZero((decimal)r["C42"]));
                        r["C515"] = Utility.NegativeToZero(Math.Min((decimal)r["C42"], (decimal)r["C44"]));
                        r["C516"] = (decimal)r["C514"]
                          + (decimal)r["C515"];
                        // For code 3 both are forced to 0, which makes C519, C520 and their totals
                        // 0 as well. For other codes the differences can be negative, and C519 and
                        // C520 split them by sign as C512 and C513 do.
                        r["C517"] = SSM ? 0 : (decimal)r["C510"] - (decimal)r["C514"];
                        r["C518"] = SSM ? 0 : (decimal)r["C511"] - (decimal)r["C515"];
                        r["C519"] = Math.Min((decimal)r["C517"], 0)
                          + Math.Min((decimal)r["C518"], 0);
                        r["C520"] = Math.Max((decimal)r["C517"], 0)
                          + Math.Max((decimal)r["C518"], 0);
                        // C521 and C522 copy C204 and C207 only for code 1. For every other code,
                        // C521 to C523 are 0.
                        r["C521"] = KMS ? (decimal)r["C204"] : 0;
                        r["C522"] = KMS ? (decimal)r["C207"] : 0;
                        r["C523"] = (decimal)r["C521"]
                          + (decimal)r["C522"];

                      } else {
                        // SSM is always false when the code is 27, so these labels match the ones
                        // the other branch writes when SSM is false.
                        D["LSICHO_T_1_1_1"].S = "予定中間納付額";
                        D["LSICHO_T_1_1_2"].S = "申告納付額";

                        r["C501"] = r["C1"].ToString();
                        r["C502"] = 0;
                        r["C503"] = 0;
                        // Here C504 and C505 are set first, and C507 and C508 are then derived
                        // from them by subtraction, which is the reverse of the other branch.
                        r["C504"] = (decimal)r["C202"];
                        r["C505"] = (decimal)r["C207"];
                        r["C506"] = (decimal)r["C504"]
                          + (decimal)r["C505"];

                        r["C510"] = (decimal)r["C204"];
                        // C511 is the smaller of C207 and C208, so C508 is C207 minus that
                        // minimum. Example: C207 = 90 and C208 = 70 give C511 = 70 and C508 = 20.
                        r["C511"] = Math.Min((decimal)r["C207"], (decimal)r["C208"]);
                        // C512 is fixed at 0 even if C510 or C511 is negative, while C513 still
                        // keeps only their positive parts.
                        r["C512"] = 0;
                        r["C513"] = Math.Max((decimal)r["C510"], 0)
                          + Math.Max((decimal)r["C511"], 0);
                        r["C507"] = (decimal)r["C504"]
                          - (decimal)r["C510"];
                        r["C508"] = (decimal)r["C505"]
                          - (decimal)r["C511"];
                        r["C509"] = (decimal)r["C507"]
                          + (decimal)r["C508"];

                        // These unused columns are zeroed so the row holds no value left over from
                        // an earlier run under another code.
                        r["C514"] = 0;
                        r["C515"] = 0;
                        r["C516"] = 0;
                        r["C517"] = 0;
                        r["C518"] = 0;
                        r["C519"] = 0;
                        r["C520"] = 0;
                        r["C521"] = 0;
                        r["C522"] = 0;
                        r["C523"] = 0;
                      }
                    }
                    catch (Exception exp)
                    {
                        throw new LambdaException("LoopNo i=" + i, exp);
                    }
                    r.EndEdit();
                }
                try
                {
                    // DataTable.Compute returns DBNull for a Sum over no rows, and the decimal
                    // casts cannot unbox that. Summing therefore runs only when rows exist, and
                    // otherwise the cleared zeros stand.
                    if (D.T.Tables["C200001"].Rows.Count > 0)
                    {
                      if (!KSM)
                      {
                        // Each total is the Sum of one row column. C502 goes to T_2_1_1 and C503
                        // to T_2_2_1, then C504 to C523 map in order onto T_2_3_1 through T_2_8_3.
                        D["LSICHO_T_2_1_1"].C = Convert.ToDecimal(D.T.Tables["C200001"].Compute("Sum(C502)", ""));
                        D["LSICHO_T_2_2_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C503)", "");
                        D["LSICHO_T_2_3_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C504)", "");
                        D["LSICHO_T_2_3_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C505)", "");
                        D["LSICHO_T_2_3_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C506)", "");
                        D["LSICHO_T_2_4_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C507)", "");
                        D["LSICHO_T_2_4_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C508)", "");
                        D["LSICHO_T_2_4_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C509)", "");
                        D["LSICHO_T_2_5_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C510)", "");
                        D["LSICHO_T_2_5_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C511)", "");
                        D["LSICHO_T_2_5_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C512)", "");
                        D["LSICHO_T_2_5_4"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C513)", "");
                        D["LSICHO_T_2_6_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C514)", "");
                        D["LSICHO_T_2_6_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C515)", "");
                        D["LSICHO_T_2_6_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C516)", "");
                        D["LSICHO_T_2_7_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C517)", "");
                        D["LSICHO_T_2_7_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C518)", "");
                        D["LSICHO_T_2_7_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C519)", "");
                        D["LSICHO_T_2_7_4"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C520)", "");
                        D["LSICHO_T_2_8_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C521)", "");
                        D["LSICHO_T_2_8_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C522)", "");
                        D["LSICHO_T_2_8_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C523)", "");
                      } else {
                        // For code 27, only the sums of C504 to C511 and of C513 are computed. The
                        // totals of the columns zeroed per row are set to 0 directly.
                        D["LSICHO_T_2_1_1"].C = 0;
                        D["LSICHO_T_2_2_1"].C = 0;
                        D["LSICHO_T_2_3_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C504)", "");
                        D["LSICHO_T_2_3_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C505)", "");
                        D["LSICHO_T_2_3_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C506)", "");
                        D["LSICHO_T_2_4_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C507)", "");
                        D["LSICHO_T_2_4_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C508)", "");
                        D["LSICHO_T_2_4_3"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C509)", "");
                        D["LSICHO_T_2_5_1"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C510)", "");
                        D["LSICHO_T_2_5_2"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C511)", "");
                        D["LSICHO_T_2_5_3"].C = 0;
                        D["LSICHO_T_2_5_4"].C = (decimal)D.T.Tables["C200001"].Compute("Sum(C513)", "");
                        D["LSICHO_T_2_6_1"].C = 0;
                        D["LSICHO_T_2_6_2"].C = 0;
                        D["LSICHO_T_2_6_3"].C = 0;
                        D["LSICHO_T_2_7_1"].C = 0;
                        D["LSICHO_T_2_7_2"].C = 0;
                        D["LSICHO_T_2_7_3"].C = 0;
                        D["LSICHO_T_2_7_4"].C = 0;
                        D["LSICHO_T_2_8_1"].C = 0;
                        D["LSICHO_T_2_8_2"].C = 0;
                        D["LSICHO_T_2_8_3"].C = 0;
                      }
                    }
                }
                catch (Exception exp)
                {
                    // Summing failures are tagged SUM, which sets them apart from the per-row
                    // errors tagged with their loop index.
                    throw new LambdaException("SUM", exp);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        #endregion
        /// <summary>イベント処理で使用するフィールドをクリアします</summary>
        private void ClearFields(DataManager D_)
        {
            // Zeroes the 22 totals that the summing block writes. The label fields LSICHO_T_1_1_1
            // and LSICHO_T_1_1_2 are left alone.
            D_["LSICHO_T_2_1_1"].C = 0; /*中間納付額,期限内納付額･･･金額(計算)*/
            D_["LSICHO_T_2_2_1"].C = 0; /*中間納付額,納期限経過額･･･金額(計算)*/
            D_["LSICHO_T_2_3_1"].C = 0; /*中間納付額,予定の場合･･･金額(計算)*/
            D_["LSICHO_T_2_3_2"].C = 0; /*中間納付額,仮決算の場合･･･金額(計算)*/
            D_["LSICHO_T_2_3_3"].C = 0; /*中間納付額,計･･･金額(計算)*/
            D_["LSICHO_T_2_4_1"].C = 0; /*法人税額,期限内納付額･･･金額(計算)*/
            D_["LSICHO_T_2_4_2"].C = 0; /*法人税額,納期限経過額･･･金額(計算)*/
            D_["LSICHO_T_2_4_3"].C = 0; /*法人税額,計･･･金額(計算)*/
            D_["LSICHO_T_2_5_1"].C = 0; /*差引法人税額,期限内納付額･･･金額(計算)*/
            D_["LSICHO_T_2_5_2"].C = 0; /*差引法人税額,納期限経過額･･･金額(計算)*/
            D_["LSICHO_T_2_5_3"].C = 0; /*差引法人税額,中間納付額の控除不足額･･･金額(計算)*/
            D_["LSICHO_T_2_5_4"].C = 0; /*差引法人税額,計･･･金額(計算)*/
            D_["LSICHO_T_2_6_1"].C = 0; /*所得税額及び外国税額の加算額,期限内納付額･･･金額(計算)*/
            D_["LSICHO_T_2_6_2"].C = 0; /*所得税額及び外国税額の加算額,納期限経過額･･･金額(計算)*/
            D_["LSICHO_T_2_6_3"].C = 0; /*所得税額及び外国税額の加算額,計･･･金額(計算)*/
            D_["LSICHO_T_2_7_1"].C = 0; /*所得税額及び外国税額の控除額,期限内納付額･･･金額(計算)*/
            D_["LSICHO_T_2_7_2"].C = 0; /*所得税額及び外国税額の控除額,納期限経過額･･･金額(計算)*/
            D_["LSICHO_T_2_7_3"].C = 0; /*所得税額及び外国税額の控除額,法人税規定による控除不足額･･･金額(計算)*/
            D_["LSICHO_T_2_7_4"].C = 0; /*所得税額及び外国税額の控除額,計･･･金額(計算)*/
            D_["LSICHO_T_2_8_1"].C = 0; /*差引所得に対する法人税額,期限内納付額･･･金額(計算)*/
            D_["LSICHO_T_2_8_2"].C = 0; /*差引所得に対する法人税額,納期限経過額･･･金額(計算)*/
            D_["LSICHO_T_2_8_3"].C = 0; /*差引所得に対する法人税額,計･･･金額(計算)*/
        }
    }
}

#endregion
