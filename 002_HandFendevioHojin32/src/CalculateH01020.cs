/*
 * Fills the fields of form H01020 in a shared DataManager from values on other forms (keys
 * prefixed H04000, K01000, H06xxx, H07xxx, HKANPU, HSINS1, HSINS2) and the X_ header fields.
 * Calculate first sets display attributes (A) from menu visibility, the X_SHINKOKUKBNkubunCD code
 * and a few input values. It then computes in a fixed order: a banded base amount, banded
 * percentages of it, a chain of totals, the H07 figures, a 4.4 percent line, and label-to-code
 * mappings. Many steps read fields written a few lines earlier in the same call, so moving a block
 * can change results.
 */
namespace Hand.Fendevio.Hojin32
{
    using System;
    using Hand.Fendevio.Lambda;

    /// <summary>
    /// One ICalculate implementation for one form; every field it writes is keyed with the FormName
    /// prefix.
    /// </summary>
    public class CalculateH01020 : ICalculate
    {
        public string FormName
        {
            get
            {
                // Same prefix as the field keys written in Calculate.
                return "H01020";
            }
        }

        /// <summary>
        /// Works only through D. Each field is read and written by key, and each write replaces the
        /// value that field held before.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Looks up menu row H06020 of kind HOJIN. If no row matches or VISIBLE is false,
                // the else branch forces both fields to Blue.
                System.Data.DataRow[] dataRowArray = D.T.Tables["MainMenu"].Select("ID = 'H06020' AND KUBUN = 'HOJIN'");
                if (dataRowArray.Length > 0 && (bool) dataRowArray[0]["VISIBLE"])
                {
                    // Only a Blue attribute is raised to Navy; any other attribute already on the
                    // field is left unchanged. The same pattern recurs below.
                    if (D["H01020_T_3_1_3"].A == FieldAttribute.Blue)
                    {
                        D["H01020_T_3_1_3"].A = FieldAttribute.Navy;
                    }
                    if (D["H01020_T_7_1_3"].A == FieldAttribute.Blue)
                    {
                        D["H01020_T_7_1_3"].A = FieldAttribute.Navy;
                    }
                }
                else
                {
                    D["H01020_T_3_1_3"].A = FieldAttribute.Blue;
                    D["H01020_T_7_1_3"].A = FieldAttribute.Blue;
                }
                // H01020_T_1_2_2 is forced Blue when none of the three forms HKANPU, HSINS1 and
                // HSINS2 is selected, or when the code is 3. Otherwise a Blue value becomes Navy.
                if ((!MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN") && !MenuUtility.IsFormSelected(D, "HSINS1", "HOJIN") && !MenuUtility.IsFormSelected(D, "HSINS2", "HOJIN")) || (D["X_SHINKOKUKBNkubunCD"].I == 3))
                {
                    D["H01020_T_1_2_2"].A = FieldAttribute.Blue;
                }
                else if (D["H01020_T_1_2_2"].A == FieldAttribute.Blue)
                {
                    D["H01020_T_1_2_2"].A = FieldAttribute.Navy;
                }
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    D["H01020_T_7_2_1"].A = FieldAttribute.Blue;
                }
                else if (D["H01020_T_7_2_1"].A == FieldAttribute.Blue)
                {
                    D["H01020_T_7_2_1"].A = FieldAttribute.Navy;
                }
                // A zero H01020_T_3_2_6 gives Blue to the group 7, 14, 8, 16, 9, 10 and Dark to
                // 11–13. Any other value swaps the two groups.
                if ((D["H01020_T_3_2_6"].C == 0M))
                {
                    D["H01020_T_3_2_7"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_14"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_8"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_16"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_9"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_10"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_11"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_12"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_13"].A = FieldAttribute.Dark;
                }
                else
                {
                    D["H01020_T_3_2_7"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_14"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_8"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_16"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_9"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_10"].A = FieldAttribute.Dark;
                    D["H01020_T_3_2_11"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_12"].A = FieldAttribute.Blue;
                    D["H01020_T_3_2_13"].A = FieldAttribute.Blue;
                }
                D["H01020_T_1_1_1"].C = D["H04000_T_13_1_1"].C;
                // Both K01000 flags must match (19 equal to 2 and 22 equal to 1). Then
                // K01000_T_3_1_1 fills 6_1_1..6_1_3 and 6_1_4 is zero; otherwise only 6_1_4 gets
                // it. The same test picks the banding branch further down.
                if ((D["K01000_T_1_1_19"].C == 2M) && (D["K01000_T_1_1_22"].C == 1M))
                {
                    D["H01020_T_6_1_1"].C = D["K01000_T_3_1_1"].C;
                    D["H01020_T_6_1_2"].C = D["K01000_T_3_1_1"].C;
                    D["H01020_T_6_1_3"].C = D["K01000_T_3_1_1"].C;
                    D["H01020_T_6_1_4"].C = 0M;
                }
                else
                {
                    D["H01020_T_6_1_1"].C = 0M;
                    D["H01020_T_6_1_2"].C = 0M;
                    D["H01020_T_6_1_3"].C = 0M;
                    D["H01020_T_6_1_4"].C = D["K01000_T_3_1_1"].C;
                }
                // Era 5 always takes the first rate. Era 4 takes it when the year is above 0x1f
                // (31), or is exactly 31 with month 4 or later. Every other date takes the second
                // rate.
                if (((D["X_JIGYONENDOFROMera"].I == 5) || ((D["X_JIGYONENDOFROMera"].I == 4) && (D["X_JIGYONENDOFROMyy"].I > 0x1f))) || (((D["X_JIGYONENDOFROMera"].I == 4) && (D["X_JIGYONENDOFROMyy"].I == 0x1f)) && (D["X_JIGYONENDOFROMmm"].I >= 4)))
                {
                    D["H01020_T_6_3_1"].S = "19.0";
                    D["H01020_T_6_3_4"].S = "19.0";
                }
                else
                {
                    D["H01020_T_6_3_1"].S = "15.0";
                    D["H01020_T_6_3_4"].S = "15.0";
                }
                // These rate fields are written as text through S. Later steps read them through C
                // and divide by 100.
                D["H01020_T_6_3_2"].S = "19.0";
                D["H01020_T_6_3_3"].S = "22.0";
                D["H01020_T_6_3_5"].S = "19.0";
                if ((D["K01000_T_1_1_19"].C == 2M) && (D["K01000_T_1_1_22"].C == 1M))
                {
                    // Band limit scales with K01000_T_3_1_1. For example, a value of 12 gives
                    // 8000000 × 12 / 12 = 8,000,000, and 6 gives 4,000,000. The Math.Min caps the
                    // limit at H01020_T_1_1_1.
                    decimal num4 = Utility.RoundDown((8000000M * D["K01000_T_3_1_1"].C) / 12M, 0);
                    num4 = Math.Min(D["H01020_T_1_1_1"].C, num4);
                    // This is true only when the amount exceeds the uncapped limit. The rounding
                    // direction then depends on the last three digits. For example, with amount
                    // 5,000,500 and limit 4,000,000, 500 < 0 is false, so RoundDown is used.
                    if (D["H01020_T_1_1_1"].C > num4)
                    {
                        if ((D["H01020_T_1_1_1"].C % 1000M) < (num4 % 1000M))
                        {
                            num4 = Utility.RoundUp(num4, 3);
                        }
                        else
                        {
                            num4 = Utility.RoundDown(num4, 3);
                        }
                    }
                    else
                    {
                        num4 = Utility.RoundDown(num4, 3);
                    }
                    D["H01020_T_6_2_1"].C = Utility.NegativeToZero(num4);
                    // Second band edge, 1,000,000,000 scaled the same way. The amount is then
                    // split into a first band (6_2_1), a middle band up to num3 (6_2_2), and the
                    // part above num3 (6_2_3).
                    decimal num3 = Utility.RoundDown((1000000000M * D["K01000_T_3_1_1"].C) / 12M, 3);
                    // For example, with factor 12 and amount 1,200,000,000, num3 is 1,000,000,000.
                    // The middle band is then 1,000,000,000 − 8,000,000 = 992,000,000 and the top
                    // band is 200,000,000. A non-positive amount gives a zero middle band.
                    if ((num3 >= D["H01020_T_1_1_1"].C) && (D["H01020_T_1_1_1"].C > 0M))
                    {
                        D["H01020_T_6_2_2"].C = Utility.RoundDown((D["H01020_T_1_1_1"].C - D["H01020_T_6_2_1"].C), 3);
                    }
                    else if (num3 < D["H01020_T_1_1_1"].C)
                    {
                        D["H01020_T_6_2_2"].C = num3 - D["H01020_T_6_2_1"].C;
                    }
                    else
                    {
                        D["H01020_T_6_2_2"].C = 0M;
                    }
                    if (num3 <= D["H01020_T_1_1_1"].C)
                    {
                        D["H01020_T_6_2_3"].C = Utility.RoundDown((D["H01020_T_1_1_1"].C - num3), 3);
                    }
                    else
                    {
                        D["H01020_T_6_2_3"].C = 0M;
                    }
                    // In this branch the alternate pair 6_2_5/6_2_6 is zeroed, so the totals below
                    // take only the three bands.
                    D["H01020_T_6_2_5"].C = 0M;
                    D["H01020_T_6_2_6"].C = 0M;
                }
                else
                {
                    // The three-band fields are zeroed here. The amount splits into two parts
                    // instead: a capped first part (same limit and rounding rule as above) and the
                    // remainder.
                    D["H01020_T_6_2_1"].C = 0M;
                    D["H01020_T_6_2_2"].C = 0M;
                    D["H01020_T_6_2_3"].C = 0M;
                    decimal num2 = Utility.RoundDown((8000000M * D["K01000_T_3_1_1"].C) / 12M, 0);
                    decimal num5 = Math.Min(D["H01020_T_1_1_1"].C, num2);
                    if (D["H01020_T_1_1_1"].C > num2)
                    {
                        if ((D["H01020_T_1_1_1"].C % 1000M) < (num2 % 1000M))
                        {
                            num5 = Utility.RoundUp(num5, 3);
                        }
                        else
                        {
                            num5 = Utility.RoundDown(num5, 3);
                        }
                    }
                    else
                    {
                        num5 = Utility.RoundDown(num5, 3);
                    }
                    D["H01020_T_6_2_5"].C = Utility.NegativeToZero(num5);
                    // The remainder is the amount minus the first part, rounded and passed through
                    // NegativeToZero.
                    D["H01020_T_6_2_6"].C = Utility.NegativeToZero(Utility.RoundDown((D["H01020_T_1_1_1"].C - D["H01020_T_6_2_5"].C), 3));
                }
                // Each band total adds both branches' fields. Because one set is always zero, the
                // totals reflect whichever branch ran.
                D["H01020_T_6_2_4"].C = (D["H01020_T_6_2_1"].C + D["H01020_T_6_2_2"].C) + D["H01020_T_6_2_3"].C;
                D["H01020_T_6_2_7"].C = D["H01020_T_6_2_5"].C + D["H01020_T_6_2_6"].C;
                // Each tax line is RoundDown(base × rate / 100, 0). For example, 8,000,000 at 15.0
                // gives 1,200,000.
                D["H01020_T_6_4_1"].C = Utility.RoundDown((D["H01020_T_6_2_1"].C * D["H01020_T_6_3_1"].C) / 100M, 0);
                D["H01020_T_6_4_2"].C = Utility.RoundDown((D["H01020_T_6_2_2"].C * D["H01020_T_6_3_2"].C) / 100M, 0);
                D["H01020_T_6_4_3"].C = Utility.RoundDown((D["H01020_T_6_2_3"].C * D["H01020_T_6_3_3"].C) / 100M, 0);
                D["H01020_T_6_4_4"].C = (D["H01020_T_6_4_1"].C + D["H01020_T_6_4_2"].C) + D["H01020_T_6_4_3"].C;
                D["H01020_T_6_4_5"].C = Utility.RoundDown((D["H01020_T_6_2_5"].C * D["H01020_T_6_3_4"].C) / 100M, 0);
                D["H01020_T_6_4_6"].C = Utility.RoundDown((D["H01020_T_6_2_6"].C * D["H01020_T_6_3_5"].C) / 100M, 0);
                D["H01020_T_6_4_7"].C = D["H01020_T_6_4_5"].C + D["H01020_T_6_4_6"].C;
                D["H01020_T_1_1_7"].C = D["H01020_T_6_4_4"].C + D["H01020_T_6_4_7"].C;
                // Reset to zero before accumulating, so repeated calls do not double the sum. Five
                // sources count only when their marker field equals the quoted literal; the nine
                // in the last sum always count.
                D["H01020_T_1_1_8"].C = 0M;
                if (D["H06310_T_5_1_1"].S == "選択")
                {
                    D["H01020_T_1_1_8"].C += D["H06310_T_1_1_17"].C;
                }
                if (D["H06320_T_4_1_1"].S == "選択")
                {
                    D["H01020_T_1_1_8"].C += D["H06320_T_1_1_9"].C;
                }
                if (D["H06260_T_3_1_1"].S == "選択")
                {
                    D["H01020_T_1_1_8"].C += D["H06260_T_7_1_1"].C;
                }
                if (D["H06200_T_5_1_1"].S == "選択")
                {
                    D["H01020_T_1_1_8"].C += D["H06200_T_1_4_6"].C;
                }
                if (D["H06530_T_6_1_1"].S == "選択")
                {
                    D["H01020_T_1_1_8"].C += D["H06530_T_1_2_10"].C;
                }
                D["H01020_T_1_1_8"].C += D["H06510_T_1_2_5"].C + D["H06330_T_2_2_9"].C + D["H06540_T_1_1_13"].C + D["H06120_T_1_1_7"].C + D["H06090_T_1_1_15"].C + D["H06170_T_1_2_10"].C + D["H06490_T_1_1_13"].C + D["H06520_T_1_1_14"].C + D["H06250_T_1_1_13"].C;
                // The deduction can exceed the computed amount. The difference goes through
                // NegativeToZero before it is stored.
                D["H01020_T_1_1_9"].C = Utility.NegativeToZero(D["H01020_T_1_1_7"].C - D["H01020_T_1_1_8"].C);
                // Each of these lines writes the field's own C, rounded by Utility.RoundDown, back
                // to it as a string through SS.
                D["H01020_T_1_1_11"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_1_1_11"].C, 3));
                D["H01020_T_2_1_1"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_2_1_1"].C, 1));
                D["H01020_T_2_1_2"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_2_1_2"].C, 1));
                D["H01020_T_2_2_1"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_2_2_1"].C, 2));
                D["H01020_T_1_1_12"].C = (D["H01020_T_2_1_1"].C + D["H01020_T_2_1_2"].C) + D["H01020_T_2_2_1"].C;
                D["H01020_T_1_1_13"].SS = Convert.ToString(Utility.RoundDown(D["H01020_T_1_1_13"].C, 2));
                D["H01020_T_1_1_14"].C = (D["H01020_T_1_1_9"].C + D["H01020_T_1_1_10"].C) + D["H01020_T_1_1_12"].C;
                // Difference of two H06010 fields, passed through NegativeToZero.
                D["H01020_T_3_1_1"].C = Utility.NegativeToZero(D["H06010_T_1_3_13"].C - D["H06010_T_1_3_15"].C);
                D["H01020_T_3_1_3"].C = D["H06020_T_1_1_23"].C;
                D["H01020_T_3_1_4"].C = D["H01020_T_3_1_1"].C + D["H01020_T_3_1_3"].C;
                D["H01020_T_1_1_19"].C = D["H01020_T_1_1_18"].C + D["H01020_T_1_1_15"].C;
                // 1_1_16 takes the lesser of the net amount and 3_1_4, and 1_1_17 is what remains.
                // For example, 13+14 = 500, minus 18 = 100 and minus 15 = 50 leaves 350. With
                // 3_1_4 = 200, 1_1_16 is 200 and 1_1_17 is 150.
                D["H01020_T_1_1_16"].C = Utility.NegativeToZero(Math.Min(((D["H01020_T_1_1_13"].C + D["H01020_T_1_1_14"].C) - D["H01020_T_1_1_18"].C) - D["H01020_T_1_1_15"].C, D["H01020_T_3_1_4"].C));
                D["H01020_T_1_1_17"].C = ((((D["H01020_T_1_1_13"].C + D["H01020_T_1_1_14"].C) - D["H01020_T_1_1_18"].C) - D["H01020_T_1_1_15"].C) - D["H01020_T_1_1_16"].C);
                D["H01020_T_1_1_17"].C = Utility.RoundDown(Utility.NegativeToZero(D["H01020_T_1_1_17"].C), 2);
                // The used part is copied back, so 3_1_6 is 3_1_4 minus what 1_1_16 absorbed (0 in
                // the example above).
                D["H01020_T_3_1_5"].C = D["H01020_T_1_1_16"].C;
                D["H01020_T_3_1_6"].C = D["H01020_T_3_1_4"].C - D["H01020_T_3_1_5"].C;
                D["H01020_T_1_2_1"].C = D["H01020_T_3_1_6"].C;
                // Sum of the same field from HKANPU, HSINS1 and HSINS2. This runs regardless of
                // the attribute set on it earlier.
                D["H01020_T_1_2_2"].C = (D["HKANPU_T_2_1_15"].C + D["HSINS1_T_2_1_15"].C) + D["HSINS2_T_2_1_15"].C;
                D["H01020_T_1_2_3"].C = 0M;
                D["H01020_T_1_2_4"].C = D["H01020_T_1_2_2"].C;
                D["H01020_T_1_2_5"].C = D["H01020_T_1_2_1"].C + D["H01020_T_1_2_3"].C;
                D["H01020_T_1_2_6"].C = 0M;
                D["H01020_T_1_2_7"].C = 0M;
                D["H01020_T_1_2_8"].C = 0M;
                D["H01020_T_1_2_9"].C = 0M;
                D["H01020_T_1_2_10"].C = 0M;
                // Since 1_2_9 is zeroed just above, code 3 gives the negative of 1_2_4, which
                // equals 1_2_2. Any other code gives 0.
                D["H01020_T_1_2_11"].C = (D["X_SHINKOKUKBNkubunCD"].I == 3) ? (D["H01020_T_1_2_9"].C - D["H01020_T_1_2_4"].C) : 0M;
                // With 1_2_8 and 1_2_10 both zero, code 3 yields the rounded 1_1_17 when it is
                // nonzero, and otherwise the rounded negative of 1_2_5. Other codes give 0.
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    if (D["H01020_T_1_1_17"].C != 0M)
                    {
                        D["H01020_T_1_2_12"].C = Utility.RoundDown(((D["H01020_T_1_1_17"].C - D["H01020_T_1_2_8"].C) + D["H01020_T_1_2_10"].C), 2);
                    }
                    else
                    {
                        D["H01020_T_1_2_12"].C = Utility.RoundDown((D["H01020_T_1_2_10"].C - D["H01020_T_1_2_5"].C), 2);
                    }
                }
                else
                {
                    D["H01020_T_1_2_12"].C = 0M;
                }
                D["H01020_T_1_2_17"].C = D["H01020_T_1_2_6"].C;
                D["H01020_T_1_2_18"].C = D["H01020_T_1_2_11"].C;
                D["H01020_T_1_2_19"].C = D["H01020_T_1_2_12"].C;
                // Total of four fields from H07010, H07020 and H07030.
                D["H01020_T_1_2_13"].C = (((D["H07010_T_1_3_99"].C + D["H07020_T_1_2_6"].C) + D["H07020_T_2_2_5"].C) + D["H07030_T_1_3_2"].C);
                D["H01020_T_1_2_14"].C = D["H07010_T_2_3_3"].C;
                D["H01020_T_1_2_15"].C = 0M;
                D["H01020_T_1_2_16"].C = 0M;
                // 7_1_1 is the rounded sum of 1_1_14 and 1_1_13. 8_1_1 rounds it again with the
                // same digits.
                D["H01020_T_7_1_1"].C = Utility.RoundDown(D["H01020_T_1_1_14"].C + D["H01020_T_1_1_13"].C, 3);
                D["H01020_T_8_1_1"].C = Utility.RoundDown(D["H01020_T_7_1_1"].C, 3);
                D["H01020_T_8_2_1"].C = 4.4M;
                // For example, 1,000,000 × 4.4 / 100 = 44,000.
                D["H01020_T_8_3_1"].C = Utility.RoundDown((D["H01020_T_8_1_1"].C * D["H01020_T_8_2_1"].C) / 100M, 0);
                D["H01020_T_7_1_2"].C = D["H01020_T_8_3_1"].C;
                D["H01020_T_7_1_3"].C = D["H06020_T_5_2_4"].C;
                D["H01020_T_7_1_7"].C = D["H01020_T_7_1_6"].C + D["H01020_T_7_1_4"].C;
                // Subtracts 7_1_6, 7_1_3 and 7_1_4 from 7_1_2, floors the result with
                // NegativeToZero, then rounds.
                D["H01020_T_7_1_5"].C = Utility.RoundDown(Utility.NegativeToZero((((D["H01020_T_7_1_2"].C - D["H01020_T_7_1_6"].C) - D["H01020_T_7_1_3"].C) - D["H01020_T_7_1_4"].C)), 2);
                // The entered value is kept (rounded into SS) only while the field is Blue. Any
                // other attribute zeroes it.
                if (D["H01020_T_9_1_1"].A == FieldAttribute.Blue)
                {
                    D["H01020_T_9_1_1"].SS = Utility.RoundDown(D["H01020_T_9_1_1"].C, 3).ToString();
                }
                else
                {
                    D["H01020_T_9_1_1"].C = 0M;
                }
                D["H01020_T_9_1_2"].C = 0M;
                D["H01020_T_9_1_3"].C = 0M;
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    // 9_1_2 and 9_1_3 are zero at this point. A nonzero 7_1_5 therefore gives the
                    // rounded 7_1_5, and otherwise the rounded negative of 7_2_1. Here 7_2_1 is
                    // read before the assignment below, so it holds whatever D had for that field
                    // at this point.
                    D["H01020_T_9_1_4"].C = Utility.RoundDown((D["H01020_T_7_1_5"].C != 0M) ? ((D["H01020_T_7_1_5"].C - D["H01020_T_9_1_2"].C) + D["H01020_T_9_1_3"].C) : (D["H01020_T_9_1_3"].C - D["H01020_T_7_2_1"].C), 2);
                }
                else
                {
                    D["H01020_T_9_1_4"].C = 0M;
                }
                // Only code 1 computes this field: 4.4 percent of 1_2_2, capped by HKANPU_T_5_2_1.
                // For example, 500,000 gives 22,000 unless the HKANPU cap is lower.
                D["H01020_T_7_2_1"].C = (D["X_SHINKOKUKBNkubunCD"].I == 1) ? Math.Min(Utility.RoundDown((D["H01020_T_1_2_2"].C * 0.044M), 0), D["HKANPU_T_5_2_1"].C) : 0M;
                // For code 3, 9_1_1 and 9_1_4 are copied into the 7_2 line. For other codes both
                // are zeroed.
                if (D["X_SHINKOKUKBNkubunCD"].I == 3)
                {
                    D["H01020_T_7_2_3"].C = D["H01020_T_9_1_1"].C;
                    D["H01020_T_7_2_4"].C = D["H01020_T_9_1_4"].C;
                }
                else
                {
                    D["H01020_T_7_2_3"].C = 0M;
                    D["H01020_T_7_2_4"].C = 0M;
                }
                D["H01020_T_3_2_1"].C = D["H04000_T_1_3_1"].C;
                // The two label strings 3_2_23 and 3_2_24 are turned into numbers by
                // Utility.GengoNo and stored as decimals.
                D["H01020_T_3_2_2"].C = (decimal) Utility.GengoNo(D["H01020_T_3_2_23"].S);
                D["H01020_T_3_2_19"].C = (decimal) Utility.GengoNo(D["H01020_T_3_2_24"].S);
                // Clears S on 3_2_7 through 3_2_16 (0x10), skipping 15.
                for (int i = 7; i <= 0x10; i++)
                {
                    if (i != 15)
                    {
                        D["H01020_T_3_2_" + i].S = "";
                    }
                }
                // Maps each listed label to a numeric code. A label not listed leaves 3_2_15
                // unchanged; the next two switches behave the same way for 3_2_17 and 3_2_18.
                switch (D["H01020_T_3_2_14"].S)
                {
                    case "":
                        D["H01020_T_3_2_15"].C = 0M;
                        break;
                    case "銀行":
                        D["H01020_T_3_2_15"].C = 1M;
                        break;
                    case "金庫":
                        D["H01020_T_3_2_15"].C = 2M;
                        break;
                    case "組合":
                        D["H01020_T_3_2_15"].C = 3M;
                        break;
                    case "農協":
                        D["H01020_T_3_2_15"].C = 4M;
                        break;
                    case "漁協":
                        D["H01020_T_3_2_15"].C = 5M;
                        break;
                }
                switch (D["H01020_T_3_2_16"].S)
                {
                    case "":
                        D["H01020_T_3_2_17"].C = 0M;
                        break;
                    case "本店":
                        D["H01020_T_3_2_17"].C = 1M;
                        break;
                    case "支店":
                        D["H01020_T_3_2_17"].C = 2M;
                        break;
                    case "本所":
                        D["H01020_T_3_2_17"].C = 3M;
                        break;
                    case "支所":
                        D["H01020_T_3_2_17"].C = 4M;
                        break;
                    case "出張所":
                        D["H01020_T_3_2_17"].C = 5M;
                        break;
                    case "上記以外":
                        D["H01020_T_3_2_17"].C = 9M;
                        break;
                }
                switch (D["H01020_T_3_2_9"].S)
                {
                    case "":
                        D["H01020_T_3_2_18"].C = 0M;
                        break;
                    case "普通":
                        D["H01020_T_3_2_18"].C = 1M;
                        break;
                    case "当座":
                        D["H01020_T_3_2_18"].C = 2M;
                        break;
                    case "納税準備":
                        D["H01020_T_3_2_18"].C = 3M;
                        break;
                    case "通知":
                        D["H01020_T_3_2_18"].C = 4M;
                        break;
                    case "別段":
                        D["H01020_T_3_2_18"].C = 5M;
                        break;
                    case "貯蓄":
                        D["H01020_T_3_2_18"].C = 6M;
                        break;
                    case "その他":
                        D["H01020_T_3_2_18"].C = 9M;
                        break;
                }
                // Code 2 blanks the field. Any other code sets one of two literals, depending on
                // whether some row in the HTEKIY1 table has a nonzero C7.
                if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                {
                    D["H01020_T_4_2_4"].S = "";
                }
                else if (D.T.Tables["HTEKIY1"].Select("C7 <> 0").Length > 0)
                {
                    D["H01020_T_4_2_4"].S = "有";
                }
                else
                {
                    D["H01020_T_4_2_4"].S = "無";
                }
            }
            catch (Exception exception)
            {
                // Rethrows whatever a step raised. Fields written before the failure keep their
                // new values, because nothing is rolled back.
                throw exception;
            }
        }
    }
}
