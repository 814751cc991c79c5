/*
 * Runs the H06200 calculation for the data held by a DataManager, whose fields are read and
 * written by string key. It first sets whether field H06200_T_5_1_4 can be edited, then derives
 * amounts, ratios and a deduction limit that feed one another in a fixed order, so a later step
 * reads values an earlier step has just written. Finally it numbers up to four dated rows plus one
 * optional extra entry, and copies them into numbered output slots. Those slots are cleared first,
 * so every run rebuilds them.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH06200 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H06200"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {

            try
            {
                // When form H06201 is selected, the field is editable (New). Otherwise it is set
                // to Auto and forced to 1, which the dialog shows as the locked "無" choice.
                if (MenuUtility.IsFormSelected(D, "H06201", "HOJIN"))
                {
                    D["H06200_T_5_1_4"].A = FieldAttribute.New;
                }
                else 
                {
                    D["H06200_T_5_1_4"].A = FieldAttribute.Auto;
                    D["H06200_T_5_1_4"].I = 1;
                }

                int i;
                for (i = 0; i <= 1; i++)
                {
                    // Each numeric field takes the GengoNo of the text field 100 above it. For
                    // example, i = 1 fills T_3_1_5 from T_3_1_105.
                    D[string.Format("H06200_T_3_1_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[string.Format("H06200_T_3_1_{0}", 101 + 4 * i)].S);
                    D[string.Format("H06200_T_6_1_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[string.Format("H06200_T_6_1_{0}", 101 + 4 * i)].S);
                    D[string.Format("H06200_T_6_1_{0}", 9 + 4 * i)].I = Utility.GengoNo(D[string.Format("H06200_T_6_1_{0}", 109 + 4 * i)].S);
                }

                for (i = 0; i <= 7; i++)
                {
                    D[string.Format("H06200_T_8_1_{0}", 1 + 4 * i)].I = Utility.GengoNo(D[string.Format("H06200_T_8_1_{0}", 101 + 4 * i)].S);
                }

                // The multiplier is copied only when the divisor T_3_3_2 is nonzero, so the
                // division on the next line has a usable pair.
                D["H06200_T_3_3_1"].C = D["H06200_T_3_3_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0;
                // Worked example: (300 + 200) * 3 / 4 = 375, passed to RoundDown with 0 digits.
                // This runs only when DataFieldInputCheck accepts the field.
                if (Utility.DataFieldInputCheck(D, "H06200_T_3_4_1")) 
                    D["H06200_T_3_4_1"].C = Utility.RoundDown(Utility.CalcDivision((D["H06200_T_3_2_1"].C + D["H06200_T_3_2_2"].C) * D["H06200_T_3_3_1"].C, D["H06200_T_3_3_2"].C), 0);

                D["H06200_T_6_2_1"].C = D["H06200_T_1_2_1"].C;
                D["H06200_T_6_5_1"].C = D["H06200_T_6_3_1"].C;

                D["H06200_T_6_2_2"].C = D["H06200_T_6_2_3"].C == 0 ? D["H06200_T_3_2_1"].C : 0;
                D["H06200_T_6_5_2"].C = D["H06200_T_6_3_2"].C;

                D["H06200_T_6_4_1"].C = D["H06200_T_6_4_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0;
                // Prorates T_6_3_3 by T_6_4_1 / T_6_4_2, and gives 0 when the divisor is zero.
                D["H06200_T_6_5_3"].C = D["H06200_T_6_4_2"].C != 0 ? Utility.RoundDown(D["H06200_T_6_3_3"].C * D["H06200_T_6_4_1"].C / D["H06200_T_6_4_2"].C, 0) : 0;

                D["H06200_T_7_1_3"].C = D["H06200_T_7_1_1"].C + D["H06200_T_7_1_2"].C;

                int kaisu = 0;
                for (i = 0; i <= 3; i++)
                {
                    // Each of the four rows uses a pair of T_8_3 fields: odd index as numerator
                    // and even index as divisor. The numerator is filled only when the divisor is
                    // nonzero.
                    D[string.Format("H06200_T_8_3_{0}", 1 + 2 * i)].C = D[string.Format("H06200_T_8_3_{0}", 2 + 2 * i)].C != 0 ? D["K01000_T_3_1_1"].C : 0;
                    D[string.Format("H06200_T_8_4_{0}", 1 + i)].C = D[string.Format("H06200_T_8_3_{0}", 2 + 2 * i)].C != 0 ? Utility.RoundDown(D[string.Format("H06200_T_8_2_{0}", 1 + i)].C * D[string.Format("H06200_T_8_3_{0}", 1 + 2 * i)].C / D[string.Format("H06200_T_8_3_{0}", 2 + 2 * i)].C, 0) : 0;

                    // kaisu counts only the rows with a nonzero divisor, and it is used as the
                    // averaging count below.
                    if (D[string.Format("H06200_T_8_3_{0}", 2 + 2 * i)].C != 0) kaisu++;
                }

                D["H06200_T_8_4_5"].C = D["H06200_T_8_4_1"].C + D["H06200_T_8_4_2"].C + D["H06200_T_8_4_3"].C + D["H06200_T_8_4_4"].C;
                // Averages over the counted rows only. For example, 400 + 301 + 0 + 0 with kaisu =
                // 2 gives 350.5 before RoundDown.
                D["H06200_T_8_4_6"].C = kaisu != 0 ? Utility.RoundDown(D["H06200_T_8_4_5"].C / kaisu, 0) : 0;

                D["H06200_T_1_5_1"].C = D["H06200_T_6_5_1"].C;
                // Falls back to T_6_5_2 when the prorated amount T_6_5_3 is zero.
                D["H06200_T_1_5_2"].C = D["H06200_T_6_5_3"].C != 0 ? D["H06200_T_6_5_3"].C : D["H06200_T_6_5_2"].C;
                D["H06200_T_1_5_3"].C = Utility.NegativeToZero(D["H06200_T_1_5_1"].C - D["H06200_T_1_5_2"].C);
                // The increase over the base is divided by the base and passed to RoundDown with
                // -4 digits. The result is compared against 0.03 further down.
                D["H06200_T_1_5_4"].C = D["H06200_T_1_5_2"].C != 0 ? Utility.RoundDown(D["H06200_T_1_5_3"].C / D["H06200_T_1_5_2"].C, -4) : 0;
                D["H06200_T_1_5_6"].C = D["H06200_T_1_5_5"].C != 0 ? D["H06200_T_7_1_3"].C : 0;
                // The rate is 95 when K01000_T_2_1_7 is 1, and 90 otherwise. T_1_5_13 records
                // which rate was chosen.
                D["H06200_T_1_5_12"].C = D["K01000_T_2_1_7"].I == 1 ? 95 : 90;
                D["H06200_T_1_5_13"].C = D["H06200_T_1_5_12"].C == 95 ? 1 : 0;
                // Example: 1,000,000 * 95 / 100 = 950,000.
                D["H06200_T_1_5_7"].C = Utility.RoundDown(D["H06200_T_1_5_6"].C * D["H06200_T_1_5_12"].C / 100, 0);
                D["H06200_T_1_5_9"].C = D["H06200_T_1_5_8"].C != 0 ? D["H06200_T_8_4_6"].C : 0;
                D["H06200_T_1_5_10"].C = Utility.NegativeToZero(D["H06200_T_1_5_8"].C - D["H06200_T_1_5_9"].C);
                D["H06200_T_1_5_11"].C = D["H06200_T_1_5_9"].C != 0 ? Utility.RoundDown(D["H06200_T_1_5_10"].C / D["H06200_T_1_5_9"].C, -4) : 0;

                //納付税額等
                D["H06200_T_1_2_2"].C = D["H06200_T_3_4_1"].C;
                // NegativeToZero keeps this remainder at 0 or above, so later percentages never
                // work on a negative base.
                D["H06200_T_1_2_3"].C = Utility.NegativeToZero(D["H06200_T_1_2_1"].C - D["H06200_T_1_2_2"].C);
                D["H06200_T_1_4_2"].C = D["H06200_T_1_2_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0;

                D["H06200_T_1_6_1"].C = D["H06201_T_1_3_10"].C;
                D["H06200_T_1_6_2"].C = Utility.NegativeToZero(D["H06200_T_1_2_3"].C - D["H06200_T_1_6_1"].C);

                decimal Z_Kapa = 0;
                // Z_Kapa and P_Kapa test the same condition with opposite outcomes, so at most one
                // of them is nonzero. With T_1_6_2 = 1,000,000, this branch gives 200,000.
                if (D["H06200_T_1_5_11"].C >= 0.2M || (D["H06200_T_1_5_10"].C != 0 && D["H06200_T_1_5_9"].C == 0))
                {
                    Z_Kapa = Utility.RoundDown(D["H06200_T_1_6_2"].C * 0.2M, 0);
                }

                D["H06200_T_1_6_3"].C = Z_Kapa;

                decimal P_Kapa;
                if (D["H06200_T_1_5_11"].C >= 0.2M || (D["H06200_T_1_5_10"].C != 0 && D["H06200_T_1_5_9"].C == 0))
                {
                    P_Kapa = 0;
                }
                else
                {
                    // Example: 1,000,000 * 0.15 = 150,000.
                    P_Kapa = Utility.RoundDown(D["H06200_T_1_6_2"].C * 0.15M, 0);
                }

                D["H06200_T_1_6_4"].C = P_Kapa;

                // The sum is kept only when all three tests pass: the ratio is at least 0.03,
                // T_1_5_5 is nonzero, and T_1_5_5 is at least T_1_5_7.
                if (D["H06200_T_1_5_4"].C >= 0.03M && D["H06200_T_1_5_5"].C != 0 && D["H06200_T_1_5_5"].C >= D["H06200_T_1_5_7"].C)
                {
                    D["H06200_T_1_6_8"].C = D["H06200_T_1_6_3"].C + D["H06200_T_1_6_4"].C;
                }
                else
                {
                    D["H06200_T_1_6_8"].C = 0;
                }

                D["H06200_T_1_6_5"].C = Utility.RoundDown(D["H06200_T_1_4_2"].C * 0.2M, 0);
                // Takes the smaller of the amount and 20% of T_1_4_2, but only when K01000_T_1_1_1
                // is 0.
                D["H06200_T_1_6_7"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06200_T_1_6_8"].C, D["H06200_T_1_6_5"].C) : 0;

                D["H06200_T_1_4_5"].C = D["H06580_T_2_2_23"].C;
                D["H06200_T_1_4_6"].C = Utility.NegativeToZero(D["H06200_T_1_6_7"].C - D["H06200_T_1_4_5"].C);

                D["H06200_T_9_1_1"].C = D["H06200_T_1_5_8"].C;

                //2年前の翌日の取得ー＞ 7/1/2007 ⇒ 6/30/2007になるから
                DateTime dt = HojinUtility.DateTimeAddYears(HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I), -2);
                
                // tei is the next slot number handed out. It starts at 1 for the first qualifying
                // row.
                int tei = 1;

                for (i = 0; i < 4; i++)
                {
                    if (D[string.Format("H06200_T_8_2_{0}", 1 + i)].C != 0)
                    {
                        // A row whose date falls before dt (two years before the K01000 date) gets
                        // slot 0, meaning it is not placed.
                        if (HojinUtility.ConvertToDateTime(D[string.Format("H06200_T_8_1_{0}", 101 + i * 8)].S, D[string.Format("H06200_T_8_1_{0}", 2 + i * 8)].I, D[string.Format("H06200_T_8_1_{0}", 3 + i * 8)].I, D[string.Format("H06200_T_8_1_{0}", 4 + i * 8)].I).CompareTo(dt) < 0)
                            D[string.Format("H06200_T_8_5_{0}", 1 + i)].I = 0;
                        else
                        {
                            D[string.Format("H06200_T_8_5_{0}", 1 + i)].I = tei++;
                            // After the fourth slot is handed out, tei becomes 5 and is reset to
                            // 0.
                            if (tei > 4) tei = 0;
                        }
                    }
                    else
                        D[string.Format("H06200_T_8_5_{0}", 1 + i)].I = 0;
                }

                // The extra entry takes the next free slot. When all four slots are used, tei is 0
                // and the entry is not placed.
                D["H06200_T_8_5_5"].I = D["H06200_T_9_1_1"].C != 0 ? tei : 0;


                // Clears numeric slot fields 2–4, 6–8, 10–12 and so on up to 32. Without this,
                // slots left empty by this run would keep values from an earlier run.
                for (int j = 0; j < 8; j++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        D[string.Format("H06200_T_8_6_{0}", 2 + k + 4 * j)].C = 0;
                    }
                }

                for (i = 0; i < 4; i++)
                {
                    D[string.Format("H06200_T_8_6_{0}", 101 + 2 * i)].S = "";
                    D[string.Format("H06200_T_8_6_{0}", 102 + 2 * i)].S = "";
                    D[string.Format("H06200_T_8_7_{0}", 1 + i)].C = 0;
                    D[string.Format("H06200_T_8_8_{0}", 1 + i)].C = 0;
                }

                for (i = 0; i <= 3; i++)
                {

                    if (D[string.Format("H06200_T_8_5_{0}", 1 + i)].I != 0)
                    {
                        // The slot number is 1-based. ctn is the 0-based slot, so each slot spans
                        // 8 numeric fields and 2 text fields.
                        int ctn = D[string.Format("H06200_T_8_5_{0}", 1 + i)].I - 1;

                        D[string.Format("H06200_T_8_6_{0}", 101 + 2 * ctn)].S = D[string.Format("H06200_T_8_1_{0}", 101 + 8 * i)].S;
                        // Source rows are 8 fields apart, so row i = 1 reads fields 10–12 and
                        // 14–16.
                        D[string.Format("H06200_T_8_6_{0}", 2 + 8 * ctn)].C = D[string.Format("H06200_T_8_1_{0}", 2 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 3 + 8 * ctn)].C = D[string.Format("H06200_T_8_1_{0}", 3 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 4 + 8 * ctn)].C = D[string.Format("H06200_T_8_1_{0}", 4 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 102 + 2 * ctn)].S = D[string.Format("H06200_T_8_1_{0}", 105 + 8 * i)].S;
                        D[string.Format("H06200_T_8_6_{0}", 6 + 8 * ctn)].C = D[string.Format("H06200_T_8_1_{0}", 6 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 7 + 8 * ctn)].C = D[string.Format("H06200_T_8_1_{0}", 7 + 8 * i)].C;
                        D[string.Format("H06200_T_8_6_{0}", 8 + 8 * ctn)].C = D[string.Format("H06200_T_8_1_{0}", 8 + 8 * i)].C;
                        D[string.Format("H06200_T_8_7_{0}", 1 + ctn)].C = D[string.Format("H06200_T_8_2_{0}", 1 + i)].C;
                        D[string.Format("H06200_T_8_8_{0}", 1 + ctn)].C = D[string.Format("H06200_T_8_3_{0}", 2 + 2 * i)].C;
                    }
                }

                //認定経営改善計画
                if (D["H06200_T_8_5_5"].I != 0)
                {
                    // The extra entry fills its slot from K01000 and X_JIGYONENDO fields instead
                    // of from a source row.
                    int ctn = D["H06200_T_8_5_5"].I - 1;

                    D[string.Format("H06200_T_8_6_{0}", 101 + 2 * ctn)].S = D["K01000_T_1_1_60"].S;
                    D[string.Format("H06200_T_8_6_{0}", 2 + 8 * ctn)].C = D["X_JIGYONENDOFROMyy"].C;
                    D[string.Format("H06200_T_8_6_{0}", 3 + 8 * ctn)].C = D["X_JIGYONENDOFROMmm"].C;
                    D[string.Format("H06200_T_8_6_{0}", 4 + 8 * ctn)].C = D["X_JIGYONENDOFROMdd"].C;
                    D[string.Format("H06200_T_8_6_{0}", 102 + 2 * ctn)].S = D["K01000_T_1_1_61"].S;
                    D[string.Format("H06200_T_8_6_{0}", 6 + 8 * ctn)].C = D["X_JIGYONENDOTOyy"].C;
                    D[string.Format("H06200_T_8_6_{0}", 7 + 8 * ctn)].C = D["X_JIGYONENDOTOmm"].C;
                    D[string.Format("H06200_T_8_6_{0}", 8 + 8 * ctn)].C = D["X_JIGYONENDOTOdd"].C;
                    D[string.Format("H06200_T_8_7_{0}", 1 + ctn)].C = D["H06200_T_9_1_1"].C;
                    D[string.Format("H06200_T_8_8_{0}", 1 + ctn)].C = D["K01000_T_3_1_1"].C;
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
