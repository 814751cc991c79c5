/*
 * Computes form H06090 by totalling the detail table H060901 into T_1_1_1, then deriving a 7%
 * credit, a cap of 20% of H01010_T_1_1_2 and a carry-forward credit, and splitting carry-forward
 * use across two prior balances. ClearFields must run before the loop because the loop adds into
 * T_1_1_1 with +=. H06490 and H06520 read this form's T_1_1_16 and T_1_1_18, and this form reads
 * their T_1_1_5 and T_1_1_6, so the results depend on the order in which the forms are calculated.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH06390 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H06090"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 計算式
                // The credits below are zero unless K01000_T_1_1_1 is 0.
                bool isGensen = (D["K01000_T_1_1_1"].I == 0);

                // キー金額の初期化
                this.ClearFields(D);

                for (int i = 0; i < D.T.Tables["H060901"].Rows.Count; i++)
                {
                    DataRow row = D.T.Tables["H060901"].Rows[i];
                    row.BeginEdit();
                    row["C5"] = Utility.GengoNo(row["C105"].ToString());
                    row["C9"] = Utility.GengoNo(row["C109"].ToString());
                    row["C15"] = ((string)row["C1"] != "第　４　号") ?
                        (decimal)row["C13"] - (decimal)row["C14"] :
                        Utility.RoundDown(((decimal)row["C13"] - ((decimal)row["C14"])) * 0.75M, 0);

                    // Maps the kind label to a digit code in C20; an unrecognised label gets an
                    // empty string.
                    switch (row["C1"].ToString())
                    {
                        case "第　１　号":
                            row["C20"] = "1";
                            break;
                        case "第　２　号":
                            row["C20"] = "2";
                            break;
                        case "第　３　号":
                            row["C20"] = "3";
                            break;
                        case "第　４　号":
                            row["C20"] = "4";
                            break;
                        default:
                            row["C20"] = "";
                            break;
                    }

                    D["H06090_T_1_1_1"].C += (decimal)row["C15"];
                    row.EndEdit();
                }

                for (int i = 0; i <= 3; i++)
                {
                    // Fills fields 1, 5, 9 and 13 from the era text in fields 101, 105, 109 and
                    // 113.
                    D[string.Format("H06090_T_2_1_{0}", 1 + 4 * i)].C = (decimal)Utility.GengoNo(D[string.Format("H06090_T_2_1_{0}", 101 + 4 * i)].S);       //##20
                }
                D["H06090_T_1_1_2"].C = Utility.RoundDown(D["H06090_T_1_1_1"].C * 7 / 100M, 0);
                D["H06090_T_2_2_3"].C = D["H06090_T_2_2_1"].C + D["H06090_T_2_2_2"].C;
                // The cap base is taken only when there is a current amount or a carry-forward
                // balance; otherwise the cap is zero.
                if (D["H06090_T_1_1_1"].C != 0 || D["H06090_T_2_2_3"].C != 0)
                {
                    D["H06090_T_1_1_3"].C = D["H01010_T_1_1_2"].C;
                }
                else
                {
                    D["H06090_T_1_1_3"].C = 0;
                }
                D["H06090_T_1_1_4"].C = Utility.RoundDown(D["H06090_T_1_1_3"].C * 20.0M / 100M, 0);
                D["H06090_T_1_1_16"].C = isGensen ? Math.Min(D["H06090_T_1_1_2"].C, D["H06090_T_1_1_4"].C) : 0;
                D["H06090_T_1_1_17"].C = D["H06580_T_2_2_9"].C;
                D["H06090_T_1_1_5"].C = Utility.NegativeToZero(D["H06090_T_1_1_16"].C - D["H06090_T_1_1_17"].C);

                D["H06090_T_1_1_13"].C = D["H06090_T_2_2_3"].C;
                if (D["H06090_T_1_1_13"].C != 0)
                {
                    // The carry-forward cap is whatever is left of the 20% cap after this credit
                    // and the current-year credits of H06490 and H06520. A negative result is
                    // clamped to zero.
                    D["H06090_T_1_1_12"].C = Utility.NegativeToZero(D["H06090_T_1_1_4"].C - D["H06090_T_1_1_16"].C - D["H06490_T_1_1_5"].C - D["H06520_T_1_1_6"].C);
                }
                else
                {
                    D["H06090_T_1_1_12"].C = 0;
                }
                D["H06090_T_1_1_18"].C = isGensen ? Math.Min(D["H06090_T_1_1_12"].C, D["H06090_T_1_1_13"].C) : 0;        
                D["H06090_T_1_1_19"].C = D["H06580_T_2_2_8"].C;
                D["H06090_T_1_1_14"].C = Utility.NegativeToZero(D["H06090_T_1_1_18"].C - D["H06090_T_1_1_19"].C);
                D["H06090_T_1_1_15"].C = D["H06090_T_1_1_5"].C + D["H06090_T_1_1_14"].C;
                // #883 かくて明細
                D["H06090_T_2_3_1"].C = Math.Min(D["H06090_T_1_1_18"].C, D["H06090_T_2_2_1"].C);
                D["H06090_T_2_3_3"].C = Math.Min(D["H06090_T_2_2_2"].C, D["H06090_T_1_1_18"].C - D["H06090_T_2_3_1"].C);
                D["H06090_T_2_4_1"].C = D["H06090_T_2_2_2"].C - D["H06090_T_2_3_3"].C;
                D["H06090_T_2_3_4"].C = D["H06090_T_2_3_1"].C + D["H06090_T_2_3_3"].C;
                D["H06090_T_2_4_2"].C = D["H06090_T_2_4_5"].C + D["H06090_T_2_4_1"].C;
                D["H06090_T_2_2_4"].C = D["H06090_T_1_1_2"].C;
                D["H06090_T_2_3_5"].C = D["H06090_T_1_1_16"].C;
                D["H06090_T_2_4_6"].C = D["H06090_T_1_1_17"].C;
                // Unused current-year amount: the computed credit minus the credit taken.
                D["H06090_T_2_4_3"].C = D["H06090_T_2_2_4"].C - D["H06090_T_2_3_5"].C;
                D["H06090_T_2_4_4"].C = D["H06090_T_2_4_2"].C + D["H06090_T_2_4_6"].C + D["H06090_T_2_4_3"].C;
                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void ClearFields(DataManager D_)
        {
            D_["H06090_T_1_1_1"].C = 0;
        }

        #endregion
    }
}
