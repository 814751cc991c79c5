/*
 * Fills the C06430 fields held in D from entries on the same form and from K01000 and CKYOTU
 * fields, in numbered steps. Step 1 chooses T_1_1_2 and copies T_1_2_1 into T_1_1_3. Step 2 totals
 * two interleaved series, and steps 3 and 4 copy three text fields and pass three others through
 * Utility.GengoNo. Step 5 picks seven base amounts from tiered tables keyed on either
 * K01000_T_1_1_53 or CKYOTU_T_8_1_6 and prorates each over 12, often times a count. Step 13 sums
 * those rows and, outside code 27, builds a second total at a fixed factor of 6; later steps read
 * fields written by earlier ones, so the blocks must keep their order.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// ICalculate implementation whose state lives entirely in the DataManager handed to Calculate.
    /// </summary>
    public class CalculateC06430_2 : ICalculate
	{
		#region ICalculate メンバ

		/// <summary>
		/// Reports C06430, without the _2 suffix of the class name.
		/// </summary>
		public string FormName
		{
			get
			{
                return "C06430";
			}
		}

		/// <summary>
		/// Works only through D and does not read eventArgs_. Each accumulated total is reset at
		/// the start of its step, so running it again on the same inputs does not pile onto the
		/// earlier results.
		/// </summary>
		public void Calculate(
			DataManager D, EventArgs eventArgs_)
		{
			try
			{
                // 1
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    // T_1_2_6 wins whenever it is nonzero; only when it is 0 does code 27 fall
                    // back to the constant 6.
                    if (D["C06430_T_1_2_6"].C == 0)
                    {
                        D["C06430_T_1_1_2"].C = 6;
                    }
                    else
                    {
                        D["C06430_T_1_1_2"].C = D["C06430_T_1_2_6"].C;
                    }
                }
                else
                {
                    // Outside code 27 the fallback for a 0 in T_1_2_6 is K01000_T_3_1_2, so an
                    // empty entry takes over that field's value.
                    if (D["C06430_T_1_2_6"].C == 0)
                    {
                        D["C06430_T_1_1_2"].C = D["K01000_T_3_1_2"].C;
                    }
                    else
                    {
                        D["C06430_T_1_1_2"].C = D["C06430_T_1_2_6"].C;
                    }
                }
                // T_1_1_3 must be set here, because step 2 uses it as the starting value of its
                // total.
                D["C06430_T_1_1_3"].C = D["C06430_T_1_2_1"].C;

                // 2
                D["C06430_T_2_8_12"].C = D["C06430_T_1_2_2"].C == 0 ? 0 : D["C06430_T_1_1_3"].C;
                // The total starts at T_1_1_3, or at 0 when T_1_2_2 is 0, then adds T_2_4_1 to
                // T_2_4_12 and T_2_8_1 to T_2_8_11 in turn. The break after T_2_4_12 keeps
                // T_2_8_12, the total itself, from being added into itself. Example: a start of 0,
                // every T_2_4_i at 10 and every T_2_8_i at 5 give 12*10 + 11*5 = 175.
                for (int i = 1; i <= 12; i++)
                {
                    D["C06430_T_2_8_12"].C += D["C06430_T_2_4_" + System.Convert.ToString(i)].C;
                    if (i == 12) break;
                    D["C06430_T_2_8_12"].C += D["C06430_T_2_8_" + System.Convert.ToString(i)].C;
                }

                // 3
                D["C06430_T_3_1_1"].S = D["C06430_T_1_2_3"].S;
                D["C06430_T_3_1_2"].S = D["C06430_T_1_2_4"].S;
                D["C06430_T_3_1_3"].S = D["C06430_T_1_2_5"].S;

                // 4
                D["C06430_T_4_2_1"].C = Utility.GengoNo(D["C06430_T_4_2_101"].S);
                // Each Utility.GengoNo result lands one hundred field numbers below its text
                // source: 101 goes to 1, 105 to 5 and 109 to 9.
                D["C06430_T_4_2_5"].C = Utility.GengoNo(D["C06430_T_4_2_105"].S);
                D["C06430_T_4_2_9"].C = Utility.GengoNo(D["C06430_T_4_2_109"].S);

                // 5
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    // Under code 27 the tier comes from K01000_T_1_1_53, and the K01000_T_1_1_19
                    // test below is never reached. Comparisons are strict, so exactly 10000000
                    // falls through to the lowest tier, 140000.
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                    {
                        D["C06430_T_5_1_1"].C = 3800000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                    {
                        D["C06430_T_5_1_1"].C = 2290000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                    {
                        D["C06430_T_5_1_1"].C = 530000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                    {
                        D["C06430_T_5_1_1"].C = 200000;
                    }
                    else
                    {
                        D["C06430_T_5_1_1"].C = 140000;
                    }
                }
                else if (D["K01000_T_1_1_19"].C == 1)
                {
                    // 事業年度が１年に満たない場合または連結法人が営む事業年度が連結親法人の事業年度と異なる場合(国税庁別表)
                    D["C06430_T_5_1_1"].C = 70000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                {
                    // Outside code 27 the same thresholds apply to CKYOTU_T_8_1_6, but only after
                    // the K01000_T_1_1_19 == 1 case has taken the flat amount. Example: 1000000000
                    // is not above 1000000000, so it gets 530000.
                    D["C06430_T_5_1_1"].C = 3800000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                {
                    D["C06430_T_5_1_1"].C = 2290000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                {
                    D["C06430_T_5_1_1"].C = 530000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                {
                    D["C06430_T_5_1_1"].C = 200000;
                }
                else
                {
                    D["C06430_T_5_1_1"].C = 140000;
                }
                // Prorates the base by T_5_2_1 over 12 and passes the result to Utility.RoundDown
                // with 2. For a base of 140000 and a factor of 6, the product is 840000 and the
                // quotient 70000. T_5_4_1 and T_5_4_2 share the base T_5_1_1 but take separate
                // factors.
                D["C06430_T_5_4_1"].C = Utility.RoundDown(
                   D["C06430_T_5_1_1"].C * D["C06430_T_5_2_1"].C / 12, 2);
                D["C06430_T_5_4_2"].C = Utility.RoundDown(
                   D["C06430_T_5_1_1"].C * D["C06430_T_5_2_2"].C / 12, 2);
                // Second table with the same tier scheme; here the flat case, 70000, equals the
                // lowest tier.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                    {
                        D["C06430_T_5_1_2"].C = 1210000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                    {
                        D["C06430_T_5_1_2"].C = 950000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                    {
                        D["C06430_T_5_1_2"].C = 290000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                    {
                        D["C06430_T_5_1_2"].C = 180000;
                    }
                    else
                    {
                        D["C06430_T_5_1_2"].C = 70000;
                    }
                }
                else if (D["K01000_T_1_1_19"].C == 1)
                {
                    // 事業年度が１年に満たない場合または連結法人が営む事業年度が連結親法人の事業年度と異なる場合(国税庁別表)
                    D["C06430_T_5_1_2"].C = 70000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                {
                    D["C06430_T_5_1_2"].C = 1210000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                {
                    D["C06430_T_5_1_2"].C = 950000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                {
                    D["C06430_T_5_1_2"].C = 290000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                {
                    D["C06430_T_5_1_2"].C = 180000;
                }
                else
                {
                    D["C06430_T_5_1_2"].C = 70000;
                }
                // Rows T_5_4_3 and T_5_4_4 prorate T_5_1_2 by T_5_2_3 and T_5_2_4, with no
                // multiplier.
                D["C06430_T_5_4_3"].C = Utility.RoundDown(
                    D["C06430_T_5_1_2"].C * D["C06430_T_5_2_3"].C / 12, 2);
                D["C06430_T_5_4_4"].C = Utility.RoundDown(
                    D["C06430_T_5_1_2"].C * D["C06430_T_5_2_4"].C / 12, 2);
                // Third table; here the flat case, 50000, is below the lowest tier of 120000.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                    {
                        D["C06430_T_5_1_3"].C = 3000000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                    {
                        D["C06430_T_5_1_3"].C = 1750000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                    {
                        D["C06430_T_5_1_3"].C = 400000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                    {
                        D["C06430_T_5_1_3"].C = 150000;
                    }
                    else
                    {
                        D["C06430_T_5_1_3"].C = 120000;
                    }
                }
                else if (D["K01000_T_1_1_19"].C == 1)
                {
                    // 事業年度が１年に満たない場合または連結法人が営む事業年度が連結親法人の事業年度と異なる場合(国税庁別表)
                    D["C06430_T_5_1_3"].C = 50000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                {
                    D["C06430_T_5_1_3"].C = 3000000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                {
                    D["C06430_T_5_1_3"].C = 1750000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                {
                    D["C06430_T_5_1_3"].C = 400000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                {
                    D["C06430_T_5_1_3"].C = 150000;
                }
                else
                {
                    D["C06430_T_5_1_3"].C = 120000;
                }
                // Unlike the first four rows, these multiply the rounded prorated amount by
                // T_5_3_1 and T_5_3_2, so a 0 there zeroes the row. Example: a base of 120000, a
                // factor of 12 and a multiplier of 2 give 120000 and then 240000.
                D["C06430_T_5_4_5"].C = Utility.RoundDown(
                    D["C06430_T_5_1_3"].C * D["C06430_T_5_2_5"].C / 12, 2) * D["C06430_T_5_3_1"].C;
                D["C06430_T_5_4_6"].C = Utility.RoundDown(
                    D["C06430_T_5_1_3"].C * D["C06430_T_5_2_6"].C / 12, 2) * D["C06430_T_5_3_2"].C;
                // In this table the top two tiers share 410000, so only the three lower thresholds
                // change the result.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                    {
                        D["C06430_T_5_1_4"].C = 410000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                    {
                        D["C06430_T_5_1_4"].C = 410000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                    {
                        D["C06430_T_5_1_4"].C = 160000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                    {
                        D["C06430_T_5_1_4"].C = 130000;
                    }
                    else
                    {
                        D["C06430_T_5_1_4"].C = 50000;
                    }
                }
                else if (D["K01000_T_1_1_19"].C == 1)
                {
                    // 事業年度が１年に満たない場合または連結法人が営む事業年度が連結親法人の事業年度と異なる場合(国税庁別表)
                    D["C06430_T_5_1_4"].C = 50000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                {
                    D["C06430_T_5_1_4"].C = 410000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                {
                    D["C06430_T_5_1_4"].C = 410000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                {
                    D["C06430_T_5_1_4"].C = 160000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                {
                    D["C06430_T_5_1_4"].C = 130000;
                }
                else
                {
                    D["C06430_T_5_1_4"].C = 50000;
                }
                // Rounded prorated T_5_1_4, times T_5_3_3 and T_5_3_4 respectively.
                D["C06430_T_5_4_7"].C = Utility.RoundDown(
                    D["C06430_T_5_1_4"].C * D["C06430_T_5_2_7"].C / 12, 2) * D["C06430_T_5_3_3"].C;
                D["C06430_T_5_4_8"].C = Utility.RoundDown(
                    D["C06430_T_5_1_4"].C * D["C06430_T_5_2_8"].C / 12, 2) * D["C06430_T_5_3_4"].C;
                // The T_5_5 bases feed the T_5_8 rows; T_5_5_1 has a single row and no multiplier.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                    {
                        D["C06430_T_5_5_1"].C = 800000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                    {
                        D["C06430_T_5_5_1"].C = 540000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                    {
                        D["C06430_T_5_5_1"].C = 130000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                    {
                        D["C06430_T_5_5_1"].C = 50000;
                    }
                    else
                    {
                        D["C06430_T_5_5_1"].C = 20000;
                    }
                }
                else if (D["K01000_T_1_1_19"].C == 1)
                {
                    // 事業年度が１年に満たない場合または連結法人が営む事業年度が連結親法人の事業年度と異なる場合(国税庁別表)
                    D["C06430_T_5_5_1"].C = 20000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                {
                    D["C06430_T_5_5_1"].C = 800000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                {
                    D["C06430_T_5_5_1"].C = 540000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                {
                    D["C06430_T_5_5_1"].C = 130000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                {
                    D["C06430_T_5_5_1"].C = 50000;
                }
                else
                {
                    D["C06430_T_5_5_1"].C = 20000;
                }
                // Example: the lowest tier of 20000 with a factor of 6 gives 20000 * 6 / 12 =
                // 10000.
                D["C06430_T_5_8_1"].C = Utility.RoundDown(
                    D["C06430_T_5_5_1"].C * D["C06430_T_5_6_1"].C / 12, 2);
                // T_5_5_2 takes the same amounts as T_5_1_3 in every branch, including the flat
                // 50000.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                    {
                        D["C06430_T_5_5_2"].C = 3000000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                    {
                        D["C06430_T_5_5_2"].C = 1750000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                    {
                        D["C06430_T_5_5_2"].C = 400000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                    {
                        D["C06430_T_5_5_2"].C = 150000;
                    }
                    else
                    {
                        D["C06430_T_5_5_2"].C = 120000;
                    }
                }
                else if (D["K01000_T_1_1_19"].C == 1)
                {
                    // 事業年度が１年に満たない場合または連結法人が営む事業年度が連結親法人の事業年度と異なる場合(国税庁別表)
                    D["C06430_T_5_5_2"].C = 50000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                {
                    D["C06430_T_5_5_2"].C = 3000000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                {
                    D["C06430_T_5_5_2"].C = 1750000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                {
                    D["C06430_T_5_5_2"].C = 400000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                {
                    D["C06430_T_5_5_2"].C = 150000;
                }
                else
                {
                    D["C06430_T_5_5_2"].C = 120000;
                }
                // Multiplied by T_5_7_1 and T_5_7_2, like the T_5_3 pairs above.
                D["C06430_T_5_8_2"].C = Utility.RoundDown(
                    D["C06430_T_5_5_2"].C * D["C06430_T_5_6_2"].C / 12, 2) * D["C06430_T_5_7_1"].C;
                D["C06430_T_5_8_3"].C = Utility.RoundDown(
                    D["C06430_T_5_5_2"].C * D["C06430_T_5_6_3"].C / 12, 2) * D["C06430_T_5_7_2"].C;
                // T_5_5_3 takes the same amounts as T_5_1_4 in every branch, including the shared
                // 410000 at the top.
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    if (D["K01000_T_1_1_53"].C > 5000000000)
                    {
                        D["C06430_T_5_5_3"].C = 410000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 1000000000)
                    {
                        D["C06430_T_5_5_3"].C = 410000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 100000000)
                    {
                        D["C06430_T_5_5_3"].C = 160000;
                    }
                    else if (D["K01000_T_1_1_53"].C > 10000000)
                    {
                        D["C06430_T_5_5_3"].C = 130000;
                    }
                    else
                    {
                        D["C06430_T_5_5_3"].C = 50000;
                    }
                }
                else if (D["K01000_T_1_1_19"].C == 1)
                {
                    // 事業年度が１年に満たない場合または連結法人が営む事業年度が連結親法人の事業年度と異なる場合(国税庁別表)
                    D["C06430_T_5_5_3"].C = 50000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 5000000000)
                {
                    D["C06430_T_5_5_3"].C = 410000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 1000000000)
                {
                    D["C06430_T_5_5_3"].C = 410000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 100000000)
                {
                    D["C06430_T_5_5_3"].C = 160000;
                }
                else if (D["CKYOTU_T_8_1_6"].C > 10000000)
                {
                    D["C06430_T_5_5_3"].C = 130000;
                }
                else
                {
                    D["C06430_T_5_5_3"].C = 50000;
                }
                D["C06430_T_5_8_4"].C = Utility.RoundDown(
                    D["C06430_T_5_5_3"].C * D["C06430_T_5_6_4"].C / 12, 2) * D["C06430_T_5_7_3"].C;
                D["C06430_T_5_8_5"].C = Utility.RoundDown(
                    D["C06430_T_5_5_3"].C * D["C06430_T_5_6_5"].C / 12, 2) * D["C06430_T_5_7_4"].C;
                
                // 13
                D["C06430_T_5_8_6"].C = 0;
                // Adds T_5_4_1 to T_5_4_8 and T_5_8_1 to T_5_8_5. The i <= 5 test stops before
                // T_5_8_6, which would otherwise add the running total into itself.
                for (int i = 1; i <= 8; i++)
                {
                    D["C06430_T_5_8_6"].C += D["C06430_T_5_4_" + System.Convert.ToString(i)].C;
                    if (i <= 5)
                    {
                        D["C06430_T_5_8_6"].C += D["C06430_T_5_8_" + System.Convert.ToString(i)].C;
                    }
                }

                // Under code 27 this total is left at 0.
                D["C06430_T_5_10_1"].C = 0;
                if (D["X_SHINKOKUKBNkubunCD"].I != 27)
                {
                    // Adds half of T_5_1_1 once when either T_5_2_1 or T_5_2_2 is nonzero,
                    // whatever their values. Because += binds last, the sum is compared with 0
                    // first. Example: a base of 140000 adds 70000.
                    D["C06430_T_5_10_1"].C += D["C06430_T_5_2_1"].C + D["C06430_T_5_2_2"].C != 0 ?
                        Utility.RoundDown(D["C06430_T_5_1_1"].C * 6 / 12, 2) : 0;
                    D["C06430_T_5_10_1"].C += D["C06430_T_5_2_3"].C + D["C06430_T_5_2_4"].C != 0 ?
                        Utility.RoundDown(D["C06430_T_5_1_2"].C * 6 / 12, 2) : 0;
                    // Rows with multipliers add the half amount times the sum of both counts, so
                    // counts of 0 contribute nothing without a separate test.
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(
                        D["C06430_T_5_1_3"].C * 6 / 12, 2) * (D["C06430_T_5_3_1"].C + D["C06430_T_5_3_2"].C);
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(
                        D["C06430_T_5_1_4"].C * 6 / 12, 2) * (D["C06430_T_5_3_3"].C + D["C06430_T_5_3_4"].C);
                    // Only T_5_6_1 is tested for T_5_5_1, matching its single row in step 5.
                    D["C06430_T_5_10_1"].C += D["C06430_T_5_6_1"].C != 0 ?
                        Utility.RoundDown(D["C06430_T_5_5_1"].C * 6 / 12, 2) : 0;
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(
                        D["C06430_T_5_5_2"].C * 6 / 12, 2) * (D["C06430_T_5_7_1"].C + D["C06430_T_5_7_2"].C);
                    D["C06430_T_5_10_1"].C += Utility.RoundDown(
                        D["C06430_T_5_5_3"].C * 6 / 12, 2) * (D["C06430_T_5_7_3"].C + D["C06430_T_5_7_4"].C);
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
