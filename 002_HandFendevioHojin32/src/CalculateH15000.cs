/*
 * Computes form H15000 from per-row differences and column sums over table H150001, followed by a
 * chain of single-cell results. The column sums go into H15000_T_2_1_*, which ClearFields zeroes
 * first because they are built with +=; the H15000_T_1_1_* cells are assigned outright. The final
 * value T_1_1_5 is T_1_1_2 less the larger of a halved sum and a capped amount, floored at 0.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH15000 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "H15000";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                ClearFields(D);

                for (int ri = 0; ri < D.T.Tables["H150001"].Rows.Count; ri++)
                {
                    DataRow R1 = D.T.Tables["H150001"].Rows[ri];
                    R1.BeginEdit();

                    // The first row is always given this label and locked, whatever was typed
                    // there.
                    if (ri == 0)
                    {
                        R1["C1"] = "交際費";
                        R1["A_C1"] = FieldAttribute.Never;
                    }



                    R1["C4"] = (decimal)R1["C2"] - (decimal)R1["C3"];


                    D["H15000_T_2_1_1"].C += (decimal)R1["C2"];
                    D["H15000_T_2_1_2"].C += (decimal)R1["C3"];
                    D["H15000_T_2_1_3"].C += (decimal)R1["C4"];
                    D["H15000_T_2_1_4"].C += (decimal)R1["C5"];



                    R1.EndEdit();
                }


                D["H15000_T_1_1_2"].C = D["H15000_T_2_1_3"].C;
                D["H15000_T_1_1_1"].C = D["K01000_T_3_1_1"].C;

                //************************************************************

                if (D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I > 2 ||
                    D["X_JIGYONENDOFROMera"].I == 5 && D["X_JIGYONENDOFROMyy"].I == 2 && D["X_JIGYONENDOFROMmm"].I >= 04)
                {
                    // This branch is reached for era 5 with a year above 2, or year 2 from month 4
                    // on, since && binds tighter than ||; here an H05010_T_3_5_1 value above
                    // 10000000000 sets T_1_1_6 to 0.
                    if (D["H05010_T_3_5_1"].C > 10000000000)
                    {
                        D["H15000_T_1_1_6"].C = 0;
                    }
                    else
                    {
                        // Half of T_2_1_4, rounded up: 1234567 gives 617283.5, stored as 617284.
                        D["H15000_T_1_1_6"].C = Utility.RoundUp(D["H15000_T_2_1_4"].C * 50.0m / 100.0m, 0);
                    }
                }
                else
                {
                    D["H15000_T_1_1_6"].C = Utility.RoundUp(D["H15000_T_2_1_4"].C * 50.0m / 100.0m, 0);
                }

                //************************************************************

                if (D["H05010_T_3_5_1"].C <= 100000000 && D["K01000_T_1_1_48"].I == 0 && D["K01000_T_1_1_21"].I == 0)
                {
                    // Scales 8000000 by K01000_T_3_1_1 over 12 and rounds down: 12 gives 8000000,
                    // and 7 gives 4666666.
                    D["H15000_T_1_1_3"].C = Utility.RoundDown(8000000.0m * D["K01000_T_3_1_1"].C / 12.0m, 0);
                }
                else
                {
                    D["H15000_T_1_1_3"].C = 0;
                }

                D["H15000_T_1_1_4"].C = Math.Min(D["H15000_T_1_1_2"].C, D["H15000_T_1_1_3"].C);
                D["H15000_T_1_1_7"].C = Math.Max(D["H15000_T_1_1_6"].C, D["H15000_T_1_1_4"].C);
                
                // With T_1_1_2 = 9000000, T_1_1_3 = 8000000 and T_1_1_6 = 3000000, both T_1_1_4
                // and T_1_1_7 are 8000000, and T_1_1_5 is 1000000.
                D["H15000_T_1_1_5"].C = Utility.NegativeToZero(D["H15000_T_1_1_2"].C - D["H15000_T_1_1_7"].C);
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        private void ClearFields(Lambda.DataManager D_)
        {
            //●初期化処理
            D_["H15000_T_2_1_1"].C = 0;
            D_["H15000_T_2_1_2"].C = 0;
            D_["H15000_T_2_1_3"].C = 0;
            D_["H15000_T_2_1_4"].C = 0;
        }
        
        #endregion
    }
}
