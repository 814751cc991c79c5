/*
 * Computes form H06490 with the same steps as H06090, except that every detail row counts the full
 * C13 − C14. The total is kept in a local and written once, so no field needs clearing first. Its
 * cap is 20% of H01010_T_1_1_2 less H06090's current credit. Its carry-forward cap also subtracts
 * H06090's carry-forward credit and H06520's current credit, so the result reflects whatever those
 * fields hold when this runs.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class CalculateH06490 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H06490"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 計算式
                decimal C;

                C = 0;

                for (int i = 0; i < D.T.Tables["H064901"].Rows.Count; i++)
                {
                    DataRow row = D.T.Tables["H064901"].Rows[i];
                    row.BeginEdit();
                    row["C5"] = Utility.GengoNo(row["C105"].ToString());
                    row["C9"] = Utility.GengoNo(row["C109"].ToString());
                    row["C15"] = (decimal)row["C13"] - (decimal)row["C14"];
                    C += (decimal)row["C15"];
                    row.EndEdit();
                }

                for (int i = 0; i <= 3; i++)
                {
                    // Unlike H06090, the era number is stored through .I rather than .C.
                    D[string.Format("H06490_T_2_1_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[string.Format("H06490_T_2_1_{0}", 101 + 4 * i)].S);       //##20 変数を数値に
                }

                D["H06490_T_1_1_1"].C = C;
                D["H06490_T_1_1_2"].C = Utility.RoundDown(D["H06490_T_1_1_1"].C * 7.0M / 100M, 0);
                D["H06490_T_2_2_3"].C = D["H06490_T_2_2_1"].C + D["H06490_T_2_2_2"].C;
                // The base is zero only when both the total and the carry-forward sum are zero.
                if (!(D["H06490_T_1_1_1"].C == 0 && D["H06490_T_2_2_3"].C == 0))
                {
                    D["H06490_T_1_1_3"].C = D["H01010_T_1_1_2"].C;
                }
                else
                {
                    D["H06490_T_1_1_3"].C = 0;
                }

                // A base of 10,000,000 gives a 2,000,000 cap; with an H06090 credit of 500,000
                // this leaves 1,500,000, and never less than zero.
                D["H06490_T_1_1_4"].C = Utility.NegativeToZero(Utility.RoundDown(D["H06490_T_1_1_3"].C * 20.0M / 100M, 0) - D["H06090_T_1_1_16"].C);

                D["H06490_T_1_1_5"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06490_T_1_1_2"].C, D["H06490_T_1_1_4"].C) : 0;
                D["H06490_T_1_1_6"].C = D["H06580_T_2_2_20"].C;
                D["H06490_T_1_1_7"].C = Utility.NegativeToZero(D["H06490_T_1_1_5"].C - D["H06490_T_1_1_6"].C);

                D["H06490_T_1_1_9"].C = D["H06490_T_2_2_3"].C;
                // Clamped at zero, so the carry-forward cap never passes a negative into the Min
                // below.
                D["H06490_T_1_1_8"].C = (D["H06490_T_1_1_9"].C != 0) ? Utility.NegativeToZero(D["H06490_T_1_1_4"].C - D["H06490_T_1_1_5"].C - D["H06090_T_1_1_18"].C - D["H06520_T_1_1_6"].C) : 0;

                D["H06490_T_1_1_10"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06490_T_1_1_8"].C, D["H06490_T_1_1_9"].C) : 0;
                D["H06490_T_1_1_11"].C = D["H06580_T_2_2_19"].C;
                D["H06490_T_1_1_12"].C = Utility.NegativeToZero(D["H06490_T_1_1_10"].C - D["H06490_T_1_1_11"].C);
                D["H06490_T_1_1_13"].C = D["H06490_T_1_1_7"].C + D["H06490_T_1_1_12"].C;
                // #881 かくて明細
                D["H06490_T_2_3_1"].C = Math.Min(D["H06490_T_1_1_10"].C, D["H06490_T_2_2_1"].C);
                D["H06490_T_2_3_3"].C = Math.Min(D["H06490_T_2_2_2"].C, D["H06490_T_1_1_10"].C - D["H06490_T_2_3_1"].C);
                D["H06490_T_2_4_1"].C = D["H06490_T_2_2_2"].C - D["H06490_T_2_3_3"].C;
                D["H06490_T_2_3_4"].C = D["H06490_T_2_3_1"].C + D["H06490_T_2_3_3"].C;
                D["H06490_T_2_4_2"].C = D["H06490_T_2_4_5"].C + D["H06490_T_2_4_1"].C;
                D["H06490_T_2_2_4"].C = D["H06490_T_1_1_2"].C;
                D["H06490_T_2_3_5"].C = D["H06490_T_1_1_5"].C;
                D["H06490_T_2_4_6"].C = D["H06490_T_1_1_6"].C;
                D["H06490_T_2_4_3"].C = D["H06490_T_2_2_4"].C - D["H06490_T_2_3_5"].C;
                // Sums the carried balances T_2_4_2, the H06580 amount copied to T_2_4_6 and the
                // unused current amount T_2_4_3.
                D["H06490_T_2_4_4"].C = D["H06490_T_2_4_2"].C + D["H06490_T_2_4_6"].C + D["H06490_T_2_4_3"].C;
                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
