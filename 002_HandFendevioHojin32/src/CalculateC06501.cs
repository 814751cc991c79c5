/*
 * Fills the C06501 fields of the shared DataManager from values already held for other forms
 * (H04000, H06010, H060231, H06023, C06111, C06901, CKYOTU). It first sets which fields carry the
 * AngoFuka attribute, then runs one fixed chain of sums. The order matters because each total
 * reads fields written earlier in the same call. Fields it reads but never writes (such as
 * T_1_1_3, 4, 8, 13, 19, 21 and 22) keep whatever the document already holds.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06501計算クラス
    /// </summary>
    public class CalculateC06501 : ICalculate
    {
        public string FormName
        {
            get { return "C06501"; }
        }

        #region ICalculate メンバ

        /// <summary>
        /// C06501計算処理
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // 収益事業税課税所得金額の計算に関する明細書
                // 適用項目区分
                if (MenuUtility.IsFormSelected(D, "C06101", "TIHOU") || MenuUtility.IsFormSelected(D, "C06111", "TIHOU"))
                {
                    // Either form being selected only lifts T_1_1_26 out of AngoFuka, leaving any
                    // other attribute as it is; with neither form selected the field is forced to
                    // AngoFuka.
                    if (D["C06501_T_1_1_26"].A == FieldAttribute.AngoFuka)
                    {
                        D["C06501_T_1_1_26"].A = FieldAttribute.AngoshoTsujo;
                    }
                }
                else
                {
                    D["C06501_T_1_1_26"].A = FieldAttribute.AngoFuka;
                }

                int[] selectedIds = new int[] { 1, 2, 6, 9, 10, 12, 14, 17, 28, 29, 30, 31, 34, 32, 37, 38 };

                // Only the pair 0 and 1 unlocks the listed fields, and again only those that are
                // AngoFuka change; every other combination forces each listed field to AngoFuka.
                if (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1)
                {
                    // 無し・初沖Ⅰ以外
                    for (int i = 0; i < selectedIds.Length; i++)
                    {
                        if (D[string.Format("C06501_T_1_1_{0}", selectedIds[i])].A == FieldAttribute.AngoFuka)
                        {
                            D[string.Format("C06501_T_1_1_{0}", selectedIds[i])].A = FieldAttribute.AngoshoTsujo;
                        }
                    }
                }
                else
                {
                    // 上記以外
                    for (int i = 0; i < selectedIds.Length; i++)
                    {
                        D[string.Format("C06501_T_1_1_{0}", selectedIds[i])].A = FieldAttribute.AngoFuka;
                    }
                }

                D["C06501_T_1_1_1"].C = D["H04000_T_7_1_1"].C;
                D["C06501_T_1_1_2"].C = D["H06010_T_1_2_13"].C - D["H06010_T_1_3_13"].C;
                D["C06501_T_1_1_6"].C = Utility.NegativeToZero(D["H04000_T_8_1_3"].C);
                // T_1_1_7 adds T_1_1_2 and T_1_1_6 to four fields not written here, so those two
                // must be set before this line.
                D["C06501_T_1_1_7"].C = D["C06501_T_1_1_2"].C + D["C06501_T_1_1_36"].C + D["C06501_T_1_1_3"].C + D["C06501_T_1_1_4"].C + D["C06501_T_1_1_35"].C + D["C06501_T_1_1_6"].C;

                // Sums column C7 over every row of H060231; with no rows Compute returns DBNull,
                // which becomes 0 here. psum is reused below for T_1_1_17.
                object obj = D.T.Tables["H060231"].Compute("Sum(C7)", "");
                decimal psum = (obj == DBNull.Value) ? 0 : (decimal)obj;

                D["C06501_T_1_1_10"].C = psum;
                // T_1_1_10 must already be written because T_1_1_9 subtracts it: H04000_T_6_1_4 =
                // 1,000 and psum = 300 give 700.
                D["C06501_T_1_1_9"].C = Utility.NegativeToZero(D["H04000_T_6_1_4"].C - D["C06501_T_1_1_10"].C);
                D["C06501_T_1_1_12"].C = D["H04000_T_8_1_2"].C;
                // Mirrors T_1_1_6: -500 in H04000_T_8_1_3 gives T_1_1_6 = 0 and T_1_1_14 = 500, a
                // positive value the reverse.
                D["C06501_T_1_1_14"].C = D["H04000_T_8_1_3"].C < 0 ? -D["H04000_T_8_1_3"].C : 0;
                D["C06501_T_1_1_15"].C = D["C06501_T_1_1_8"].C + D["C06501_T_1_1_9"].C + D["C06501_T_1_1_10"].C + D["C06501_T_1_1_12"].C + D["C06501_T_1_1_13"].C + D["C06501_T_1_1_14"].C;
                D["C06501_T_1_1_16"].C = D["C06501_T_1_1_1"].C + D["C06501_T_1_1_7"].C - D["C06501_T_1_1_15"].C;
                // A zero T_1_2_2 yields 0 instead of dividing; otherwise (1,000 + 200) * 1 / 7 =
                // 171.43 is cut to 171.
                if (D["C06501_T_1_2_2"].C != 0)
                {
                    D["C06501_T_1_2_3"].C = Utility.RoundDown((D["C06501_T_1_1_16"].C + D["C06501_T_1_1_9"].C) * D["C06501_T_1_2_1"].C / D["C06501_T_1_2_2"].C, 0);
                }
                else
                {
                    D["C06501_T_1_2_3"].C = 0;
                }
                // With form H06023 selected, T_1_1_17 is H06023_T_2_1_1 less the same psum;
                // otherwise it takes the T_1_2_3 just computed.
                D["C06501_T_1_1_17"].C = MenuUtility.IsFormSelected(D, "H06023", "HOJIN") ? D["H06023_T_2_1_1"].C - psum : D["C06501_T_1_2_3"].C;
                D["C06501_T_1_1_18"].C = D["C06501_T_1_1_16"].C - D["C06501_T_1_1_17"].C;
                D["C06501_T_1_2_7"].C = D["C06501_T_1_2_5"].C != 0 ? Utility.RoundDown(D["C06501_T_1_2_4"].C * D["C06501_T_1_2_6"].C / D["C06501_T_1_2_5"].C, 0) : 0;
                D["C06501_T_1_1_20"].C = D["C06501_T_1_2_7"].C;
                D["C06501_T_1_1_23"].C = D["C06501_T_1_1_19"].C + D["C06501_T_1_1_20"].C + D["C06501_T_1_1_21"].C + D["C06501_T_1_1_22"].C;
                // When CKYOTU_T_13_1_1 is 1, both T_1_1_24 and T_1_1_33 are 0.
                D["C06501_T_1_1_24"].C = D["CKYOTU_T_13_1_1"].I == 1 ? 0 : D["C06501_T_1_1_18"].C - D["C06501_T_1_1_23"].C;
                // For JigyozeiKubun.外形標準課税法人 both T_1_1_25 and T_1_1_26 are 0.
                D["C06501_T_1_1_25"].C = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() ? 0 : D["C06901_T_1_3_11"].C;
                D["C06501_T_1_1_26"].C = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString() ? 0 : D["C06111_T_1_2_4"].C + D["C06111_T_2_2_5"].C + D["C06111_T_3_3_7"].C;
                D["C06501_T_1_1_27"].C = D["C06501_T_1_1_24"].C - D["C06501_T_1_1_25"].C - D["C06501_T_1_1_26"].C;
                D["C06501_T_1_1_28"].C = D["H04000_T_12_1_1"].C;
                D["C06501_T_1_1_29"].C = D["H04000_T_12_1_2"].C;
                D["C06501_T_1_1_30"].C = D["H04000_T_12_1_3"].C;
                D["C06501_T_1_1_31"].C = D["H04000_T_12_1_4"].C;
                D["C06501_T_1_1_34"].C = D["H04000_T_12_1_7"].C;
                D["C06501_T_1_1_32"].C = D["H04000_T_12_1_5"].C;
                D["C06501_T_1_1_37"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C);
                D["C06501_T_1_1_38"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C * -1);
                if (D["CKYOTU_T_13_1_1"].I == 1)
                {
                    D["C06501_T_1_1_33"].C = 0;
                }
                else
                {
                    // Starts from T_1_1_27, subtracts six copied H04000 amounts and applies the
                    // sign split of H04000_T_12_1_9: -40 adds 0 and subtracts 40.
                    D["C06501_T_1_1_33"].C = D["C06501_T_1_1_27"].C - D["C06501_T_1_1_28"].C - D["C06501_T_1_1_29"].C - D["C06501_T_1_1_30"].C - D["C06501_T_1_1_31"].C - D["C06501_T_1_1_32"].C - D["C06501_T_1_1_34"].C + D["C06501_T_1_1_37"].C - D["C06501_T_1_1_38"].C;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
