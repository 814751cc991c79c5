/*
 * Updates the C06500 fields in D in one pass. It first sets field attributes according to which
 * forms are selected and to CKYOTU settings, then builds a chain of amounts from H04000, H06010,
 * H06023, H060231, CIRYOU, C06110 and C06900 values. Fields written early, such as 16, 18, 24 and
 * 27, are read by later formulas, so the steps must keep their order. When CKYOTU_T_10_1_1 or
 * CKYOTU_T_13_1_2 is 1, fields 24 and 33 are forced to 0.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// ICalculate implementation reporting FormName C06500.
    /// </summary>
    public class CalculateC06500 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "C06500";
            }
        }

        public void Calculate(
            DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Field 21 becomes 不可 when CIRYOU is not selected. When it is selected, only a 不可
                // attribute is lifted to 計算可, so any other attribute already set is kept.
                if (MenuUtility.IsFormSelected(D, "CIRYOU", "TIHOU"))
                {
                    if (D["C06500_T_1_1_21"].A == FieldAttribute.不可)
                    {
                        D["C06500_T_1_1_21"].A = FieldAttribute.計算可;
                    }
                }
                else
                {
                    D["C06500_T_1_1_21"].A = FieldAttribute.不可;
                }
                // Same pattern for field 26, keyed on either C06100 or C06110 being selected.
                if (MenuUtility.IsFormSelected(D, "C06100", "TIHOU")
                    || MenuUtility.IsFormSelected(D, "C06110", "TIHOU"))
                {
                    if (D["C06500_T_1_1_26"].A == FieldAttribute.不可)
                    {
                        D["C06500_T_1_1_26"].A = FieldAttribute.計算可;
                    }
                }
                else
                {
                    D["C06500_T_1_1_26"].A = FieldAttribute.不可;
                }
                // Field numbers whose attributes are switched together; each is handled alone, so
                // their order has no effect.
                int[] ガード項目 = new int[]{1,2,6,9,10,12,14,
                    17,28,29,30,31,34,32,37,38};
                // Locks every listed field when CKYOTU_T_10_1_1 is 2, or when CKYOTU_T_13_1_1 is 0
                // and CKYOTU_T_13_1_2 is not 1; otherwise it lifts only the fields now at 不可.
                if (D["CKYOTU_T_10_1_1"].I == 2 ||
                    (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I != 1))
                {
                    for (int i = 0; i < ガード項目.Length; i++)
                    {
                        D[string.Format(@"C06500_T_1_1_{0}", ガード項目[i])].A = FieldAttribute.不可;
                    }
                }
                else
                {
                    for (int i = 0; i < ガード項目.Length; i++)
                    {
                        if (D[string.Format(@"C06500_T_1_1_{0}", ガード項目[i])].A == FieldAttribute.不可)
                        {
                            D[string.Format(@"C06500_T_1_1_{0}", ガード項目[i])].A = FieldAttribute.計算可;
                        }
                    }
                }

                D["C06500_T_1_1_1"].C = D["H04000_T_7_1_1"].C;
                D["C06500_T_1_1_2"].C = D["H06010_T_1_2_13"].C - D["H06010_T_1_3_13"].C;
                // H04000_T_8_1_3 is split by sign: this field passes it through
                // Utility.NegativeToZero, and field 14 below takes its magnitude when it is
                // negative, so -300 puts 300 in field 14.
                D["C06500_T_1_1_6"].C = Utility.NegativeToZero(D["H04000_T_8_1_3"].C);
                D["C06500_T_1_1_7"].C = D["C06500_T_1_1_2"].C + D["C06500_T_1_1_36"].C +
                    D["C06500_T_1_1_3"].C + D["C06500_T_1_1_4"].C + D["C06500_T_1_1_35"].C + D["C06500_T_1_1_6"].C;

                // DataTable.Compute returns DBNull when there is nothing to sum, and that is
                // mapped to 0. The sum is kept in a local because field 17 reuses it.
                object オブジェクト = D.T.Tables["H060231"].Compute("Sum(C7)", "");
                decimal 繰越欠損金 = オブジェクト == System.DBNull.Value ? 0 : (decimal)オブジェクト;
                D["C06500_T_1_1_10"].C = 繰越欠損金;

                // Field 10 is written just above because field 9 subtracts it.
                D["C06500_T_1_1_9"].C = Utility.NegativeToZero(D["H04000_T_6_1_4"].C - D["C06500_T_1_1_10"].C);
                D["C06500_T_1_1_12"].C = D["H04000_T_8_1_2"].C;
                D["C06500_T_1_1_14"].C = D["H04000_T_8_1_3"].C < 0 ? -D["H04000_T_8_1_3"].C : 0;
                D["C06500_T_1_1_15"].C = D["C06500_T_1_1_8"].C + 
                    D["C06500_T_1_1_9"].C + D["C06500_T_1_1_10"].C +
                    D["C06500_T_1_1_12"].C + D["C06500_T_1_1_13"].C + D["C06500_T_1_1_14"].C;

                // Field 16 combines field 1 with the subtotals 7 and 15 built above.
                D["C06500_T_1_1_16"].C = D["C06500_T_1_1_1"].C + D["C06500_T_1_1_7"].C - D["C06500_T_1_1_15"].C;

                
                // Guards the division, so a 0 in T_1_2_2 gives a share of 0. Example: 1000 from
                // fields 16 and 9, with T_1_2_1 at 3 and T_1_2_2 at 4, gives 750 before
                // Utility.RoundDown.
                if (D["C06500_T_1_2_2"].C != 0)
                {
                    D["C06500_T_1_2_3"].C = Utility.RoundDown(
                        (D["C06500_T_1_1_16"].C + D["C06500_T_1_1_9"].C) * D["C06500_T_1_2_1"].C / D["C06500_T_1_2_2"].C, 0);
                }
                else
                {
                    D["C06500_T_1_2_3"].C = 0;
                }

                // With H06023 selected under HOJIN, field 17 is H06023_T_2_1_1 less the summed C7,
                // and T_1_2_3 goes unused.
                D["C06500_T_1_1_17"].C = MenuUtility.IsFormSelected(D, @"H06023", "HOJIN") ?
                    D["H06023_T_2_1_1"].C - 繰越欠損金 :
                    D["C06500_T_1_2_3"].C;
                D["C06500_T_1_1_18"].C = D["C06500_T_1_1_16"].C - D["C06500_T_1_1_17"].C;

                // 2
                D["C06500_T_1_2_7"].C = D["C06500_T_1_2_5"].C != 0 ?
                    Utility.RoundDown(D["C06500_T_1_2_4"].C * D["C06500_T_1_2_6"].C / D["C06500_T_1_2_5"].C, 0) : 0; 

                // 3
                D["C06500_T_1_1_20"].C = D["C06500_T_1_2_7"].C;
                D["C06500_T_1_1_21"].C = D["CIRYOU_T_1_1_7"].C;
                D["C06500_T_1_1_23"].C = D["C06500_T_1_1_19"].C + D["C06500_T_1_1_20"].C +
                    D["C06500_T_1_1_21"].C + D["C06500_T_1_1_22"].C;

                // 4
                D["C06500_T_1_1_24"].C = D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_13_1_2"].I == 1 ?
                    0 : D["C06500_T_1_1_18"].C - D["C06500_T_1_1_23"].C;

                D["C06500_T_1_1_25"].C = D["C06900_T_1_3_11"].C;
                D["C06500_T_1_1_26"].C = D["C06110_T_1_2_4"].C + D["C06110_T_2_2_5"].C + D["C06110_T_3_3_7"].C;
                // Field 27 reads 24 after its forced-zero rule, so in that case it equals minus
                // fields 25 and 26.
                D["C06500_T_1_1_27"].C = D["C06500_T_1_1_24"].C - D["C06500_T_1_1_25"].C - D["C06500_T_1_1_26"].C;

                D["C06500_T_1_1_28"].C = D["H04000_T_12_1_1"].C;
                D["C06500_T_1_1_29"].C = D["H04000_T_12_1_2"].C;
                D["C06500_T_1_1_30"].C = D["H04000_T_12_1_3"].C;
                D["C06500_T_1_1_31"].C = D["H04000_T_12_1_4"].C;
                D["C06500_T_1_1_34"].C = D["H04000_T_12_1_7"].C;
                D["C06500_T_1_1_32"].C = D["H04000_T_12_1_5"].C;
                D["C06500_T_1_1_37"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C);
                // Fields 37 and 38 split H04000_T_12_1_9 by sign: the second passes the negated
                // value, so -500 yields 500 there.
                D["C06500_T_1_1_38"].C = Utility.NegativeToZero(D["H04000_T_12_1_9"].C*-1);

                // 連結申告の場合は不要
                if (D["CKYOTU_T_10_1_1"].I==1 || D["CKYOTU_T_13_1_2"].I==1)
                {
                    // Uses the same condition as field 24 and clears the final result.
                    D["C06500_T_1_1_33"].C = 0;
                }
                else
                {
                    D["C06500_T_1_1_33"].C = D["C06500_T_1_1_27"].C - D["C06500_T_1_1_28"].C -
                       D["C06500_T_1_1_29"].C - D["C06500_T_1_1_30"].C - D["C06500_T_1_1_31"].C -
                       D["C06500_T_1_1_32"].C - D["C06500_T_1_1_34"].C + D["C06500_T_1_1_37"].C - D["C06500_T_1_1_38"].C;
                }
 
            }
            catch (System.Exception e_)
            {
                throw e_;
            }
        }

        #endregion
    }
}
