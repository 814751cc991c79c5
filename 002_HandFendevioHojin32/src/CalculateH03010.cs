/*
 * Fills the H03010 form's cells in D from cells of other forms in D, writing every result back
 * under keys beginning "H03010_". It runs as one top-to-bottom pass in which later cells read
 * cells set earlier in the same call (for example _1_1_7 feeds _1_1_25, _1_1_27 and, through
 * _1_1_30, _1_1_8), so reordering statements changes results. Several H03010 cells, such as
 * _1_1_3, _1_1_4, _1_1_12, _1_2_19 and _1_2_31, are read but never assigned here. The final block
 * splits _1_2_17 into three bands and applies a separate percentage to each.
 */
using System;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateH03010 : Hand.Fendevio.Lambda.ICalculate
	{
		
		#region プロパティ

		
		public string FormName
		{
			get
			{
				return "H03010";
			}
		}
		
		#endregion

		
		#region メソッド

		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try {
				// With H06170 selected under "HOJIN", _1_1_24 is moved from Calculate to Output
				// but any other attribute is kept; otherwise it is forced back to Calculate.
				if (Hand.Fendevio.Lambda.MenuUtility.IsFormSelected(D, "H06170", "HOJIN")) {
					if (D["H03010_T_1_1_24"].A == Hand.Fendevio.Lambda.FieldAttribute.Calculate) {
						D["H03010_T_1_1_24"].A = Hand.Fendevio.Lambda.FieldAttribute.Output;
					}
				} else {
					D["H03010_T_1_1_24"].A = Hand.Fendevio.Lambda.FieldAttribute.Calculate;
				}
				// Any one of these conditions zeroes _1_1_17 and _1_1_2; K01000_T_1_1_19 equal to
				// 1 or 2 is enough on its own, whatever _1_1_20 holds.
				if ((D["H03010_T_3_1_1"].C == 1) || (D["X_SHINKOKUKBNkubunCD"].I == 2) || ((D["K01000_T_1_1_19"].C == 0) && (D["K01000_T_1_1_20"].C == 1)) || ((D["K01000_T_1_1_19"].C == 1) || (D["K01000_T_1_1_19"].C == 2) || (D["H02000_T_1_2_8"].S == "同族会社") || (D["H02000_T_1_2_8"].S == "非同族会社"))) {
					D["H03010_T_1_1_17"].C = 0;
					D["H03010_T_1_1_2"].C = 0;
				} else {
					D["H03010_T_1_1_17"].C = D["H04000_T_4_1_15"].C;
					D["H03010_T_1_1_2"].C = D["H04000_T_13_2_1"].C + D["H03010_T_1_1_18"].C;
				}
				if (D["K01000_T_1_1_19"].C == 0) {
					// Each of the three groups is clamped at zero separately, so a negative group
					// cannot offset the others; e.g. with H01010 cells 4+5+7+10 = 100, 12 and
					// 4_1_3 = 0 and H06052 = 30 the result is 70 + 0, but with H06052 = 130 it is
					// 0 + 30, plus the clamped second group in both cases.
					D["H03010_T_1_1_5"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(+ D["H01010_T_1_1_4"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C - D["H01010_T_1_1_12"].C - D["H01010_T_4_1_3"].C - D["H06052_T_1_3_5"].C) + Hand.Fendevio.Lambda.Utility.NegativeToZero((D["H01010_T_8_1_4"].C - D["H01010_T_8_1_7"].C - D["H01010_T_8_1_8"].C)) + Hand.Fendevio.Lambda.Utility.NegativeToZero((D["H06052_T_1_3_5"].C - D["H01010_T_1_1_4"].C - D["H01010_T_1_1_5"].C - D["H01010_T_1_1_7"].C - D["H01010_T_1_1_10"].C));
				} else {
					D["H03010_T_1_1_5"].C = 0;
				}
				// _1_1_6 and _1_1_22 are chosen by H03010_T_4_1_1 being 0 or 1, so at most one of
				// them is nonzero when they are summed for _1_1_7.
				if ((D["K01000_T_1_1_19"].C == 0) && (D["H03010_T_4_1_1"].C == 0)) {
					D["H03010_T_1_1_6"].C = D["H01010_T_1_1_2"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C - D["H01010_T_1_1_12"].C - D["H01010_T_4_1_2"].C - D["H06540_T_1_1_13"].C - D["H06120_T_1_1_7"].C - D["H06090_T_1_1_15"].C - D["H06490_T_1_1_13"].C - D["H06520_T_1_1_14"].C;
				} else {
					D["H03010_T_1_1_6"].C = 0;
				}
				if ((D["K01000_T_1_1_19"].C == 0) && (D["H03010_T_4_1_1"].C == 1)) {
					// Unlike _1_1_6, several deductions here apply only when their own flag is 1
					// or their selector string equals "選択".
					D["H03010_T_1_1_22"].C = D["H01010_T_1_1_2"].C + D["H01010_T_1_1_5"].C + D["H01010_T_1_1_7"].C + D["H01010_T_1_1_10"].C - D["H01010_T_1_1_12"].C - D["H01010_T_4_1_2"].C - (D["H06320_T_4_1_1"].S == "選択" ? D["H06320_T_1_1_9"].C : 0) - (D["H06510_T_3_1_1"].C == 1 ? D["H06510_T_1_2_5"].C : 0) - D["H06540_T_1_1_13"].C - D["H06120_T_1_1_7"].C - D["H06090_T_1_1_15"].C - (D["H06260_T_1_1_1"].C == 1 && D["H06260_T_3_1_1"].S == "選択" ? D["H06260_T_7_1_1"].C : 0) - (D["H06200_T_1_1_1"].C == 1 && D["H06200_T_5_1_1"].S == "選択" ? D["H06200_T_1_4_6"].C : 0) - (D["H06530_T_6_1_1"].S == "選択" ? D["H06530_T_1_2_10"].C : 0) - D["H06490_T_1_1_13"].C - D["H06520_T_1_1_14"].C - (D["H06250_T_4_1_1"].I == 1 ? D["H06250_T_1_1_13"].C : 0) - (D["H06270_T_3_1_1"].I == 1 ? D["H06270_T_1_1_7"].C : 0);
				} else {
					D["H03010_T_1_1_22"].C = 0;
				}
				D["H03010_T_1_1_23"].C = D["K01000_T_2_1_9"].I == 1 ? 10.4m : 16.3m;
				// Example: a base of 1,000,005 at 10.4 gives 104,000.52, rounded down to 104,000;
				// a negative base gives 0.
				D["H03010_T_1_1_7"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown((D["H03010_T_1_1_6"].C + D["H03010_T_1_1_22"].C) * D["H03010_T_1_1_23"].C / 100, 0));
				D["H03010_T_1_1_35"].C = D["K01000_T_2_1_7"].I == 1 ? 40 : 20;
				// _1_1_35 is 40 or 20 depending on K01000_T_2_1_7, so _1_1_24 is that percentage
				// of H06170_T_2_1_1, rounded down.
				D["H03010_T_1_1_24"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H06170_T_2_1_1"].C * D["H03010_T_1_1_35"].C / 100, 0);
				// Left at 0 whenever _1_1_24 is 0; otherwise 20% of _1_1_7 plus the same rate
				// applied to H01010 cells 12 and 4_1_2.
				D["H03010_T_1_1_25"].C = D["H03010_T_1_1_24"].C != 0 ? Hand.Fendevio.Lambda.Utility.RoundDown((D["H03010_T_1_1_7"].C + Hand.Fendevio.Lambda.Utility.RoundDown((D["H01010_T_1_1_12"].C + D["H01010_T_4_1_2"].C) * D["H03010_T_1_1_23"].C / 100, 0)) * 0.2m, 0) : 0;
				// The lesser of _1_1_24 and _1_1_25, floored at zero, is then subtracted from
				// _1_1_7 to give _1_1_27.
				D["H03010_T_1_1_26"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["H03010_T_1_1_24"].C, D["H03010_T_1_1_25"].C));
				D["H03010_T_1_1_27"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H03010_T_1_1_7"].C - D["H03010_T_1_1_26"].C);
				D["H03010_T_1_1_28"].C = D["H03010_T_1_1_27"].C;
				D["H03010_T_1_1_29"].C = D["H04000_T_6_1_9"].C;
				D["H03010_T_1_1_30"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H03010_T_1_1_5"].C + D["H03010_T_1_1_28"].C - D["H03010_T_1_1_29"].C);
				D["H03010_T_1_1_34"].C = D["H03010_T_1_2_31"].C;
				// Same test as for _1_1_17 except that K01000_T_1_1_19 equal to 1 alone does not
				// zero _1_1_8 here.
				if ((D["H03010_T_3_1_1"].C == 1) || (D["X_SHINKOKUKBNkubunCD"].I == 2) || ((D["K01000_T_1_1_19"].C == 0) && (D["K01000_T_1_1_20"].C == 1)) || ((D["K01000_T_1_1_19"].C == 2) || (D["H02000_T_1_2_8"].S == "同族会社") || (D["H02000_T_1_2_8"].S == "非同族会社"))) {
					D["H03010_T_1_1_8"].C = 0;
				} else {
					// Needs _1_1_30 and _1_1_34, both set just above.
					D["H03010_T_1_1_8"].C = D["H03010_T_1_1_2"].C - D["H03010_T_1_1_17"].C + D["H03010_T_1_1_3"].C - D["H03010_T_1_1_4"].C - D["H03010_T_1_1_30"].C + D["H03010_T_1_1_32"].C - D["H03010_T_1_1_33"].C - D["H03010_T_1_1_34"].C;
				}
				D["H03010_T_1_1_9"].C = D["H05010_T_3_5_1"].C;
				D["H03010_T_1_1_10"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H03010_T_1_1_9"].C * 0.25m, 0);
				D["H03010_T_1_1_11"].C = D["H05010_T_2_2_10"].C - D["H03010_T_1_1_3"].C;
				D["H03010_T_1_1_14"].C = D["H03010_T_1_1_11"].C + D["H03010_T_1_1_12"].C - D["H03010_T_1_1_13"].C;
				D["H03010_T_1_1_15"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H03010_T_1_1_10"].C - D["H03010_T_1_1_14"].C);
				D["H03010_T_1_1_1"].C = D["K01000_T_3_1_1"].C;
				// Example: K01000_T_3_1_1 of 12 gives 20,000,000, and 6 gives 10,000,000.
				D["H03010_T_1_1_16"].C = Hand.Fendevio.Lambda.Utility.RoundDown(20000000L * D["H03010_T_1_1_1"].C / 12, 0);
				D["H03010_T_1_2_1"].C = D["H04000_T_13_1_1"].C;
				D["H03010_T_1_2_26"].C = D["H04000_T_8_1_3"].C;
				D["H03010_T_1_2_2"].C = Math.Max(D["H08000_T_1_1_12"].C, D["H08000_T_1_2_12"].C);
				D["H03010_T_1_2_18"].C = D["H04000_T_4_1_13"].C;
				D["H03010_T_1_2_21"].C = D["H04000_T_4_1_14"].C;
				D["H03010_T_1_2_3"].C = D["H04000_T_4_1_5"].C;
				D["H03010_T_1_2_27"].C = D["H07010_T_1_3_99"].C + D["H07020_T_1_2_6"].C + D["H07020_T_2_2_5"].C + D["H07030_T_1_3_2"].C;
				D["H03010_T_1_2_30"].C = D["H04000_T_6_1_10"].C;
				D["H03010_T_1_2_29"].C = D["H04000_T_8_1_4"].C;
				D["H03010_T_1_2_4"].C = D["H04000_T_12_1_1"].C;
				D["H03010_T_1_2_5"].C = D["H04000_T_6_1_2"].C;
				D["H03010_T_1_2_28"].C = D["H04000_T_6_1_6"].C;
				D["H03010_T_1_2_7"].C = D["H04000_T_4_1_19"].C;
				D["H03010_T_1_2_9"].C = D["H04000_T_15_1_2"].C;
				D["H03010_T_1_2_11"].C = D["H03010_T_1_2_1"].C - D["H03010_T_1_2_26"].C + D["H03010_T_1_2_2"].C + D["H03010_T_1_2_18"].C + D["H03010_T_1_2_21"].C + D["H03010_T_1_2_3"].C + D["H03010_T_1_2_27"].C + D["H03010_T_1_2_30"].C - D["H03010_T_1_2_29"].C - D["H03010_T_1_2_31"].C + D["H03010_T_1_2_4"].C + D["H03010_T_1_2_19"].C - D["H03010_T_1_2_20"].C + D["H03010_T_1_2_5"].C + D["H03010_T_1_2_28"].C + D["H03010_T_1_2_6"].C + D["H03010_T_1_2_32"].C - D["H03010_T_1_2_33"].C + D["H03010_T_1_2_7"].C + D["H03010_T_1_2_9"].C - D["H03010_T_1_2_10"].C;
				D["H03010_T_1_2_12"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown(D["H03010_T_1_2_11"].C * 0.4m, 0));
				// The largest of _1_1_15, _1_1_16 and _1_2_12 becomes both _1_2_16 and _1_1_31.
				D["H03010_T_1_2_16"].C = Math.Max(Math.Max(D["H03010_T_1_1_15"].C, D["H03010_T_1_1_16"].C), D["H03010_T_1_2_12"].C);
				D["H03010_T_1_1_31"].C = D["H03010_T_1_2_16"].C;
				// The difference is floored at zero before RoundDown with 3 is applied.
				D["H03010_T_1_2_17"].C = Hand.Fendevio.Lambda.Utility.RoundDown(Hand.Fendevio.Lambda.Utility.NegativeToZero(D["H03010_T_1_1_8"].C - D["H03010_T_1_1_31"].C), 3);
				D["H03010_T_2_1_1"].C = D["K01000_T_3_1_1"].C;
				// First band: the lesser of 30,000,000 times K01000_T_3_1_1 over 12 and _1_2_17.
				D["H03010_T_2_1_3"].C = Hand.Fendevio.Lambda.Utility.RoundDown(Math.Min(30000000L * D["H03010_T_2_1_1"].C / 12, D["H03010_T_1_2_17"].C), 3);
				D["H03010_T_2_1_2"].C = D["K01000_T_3_1_1"].C;
				// Upper limit of the second band; e.g. K01000_T_3_1_1 of 12 gives 100,000,000.
				decimal junbiKin = 100000000L * D["K01000_T_3_1_1"].C / 12;
				// When _1_2_17 is under the limit, the second band takes all of it above the first
				// band and the third band ends up 0.
				if (junbiKin > D["H03010_T_1_2_17"].C) {
					D["H03010_T_2_1_4"].C = D["H03010_T_1_2_17"].C - D["H03010_T_2_1_3"].C;
				} else {
					D["H03010_T_2_1_4"].C = junbiKin - D["H03010_T_2_1_3"].C;
					// Otherwise the second band is rounded up or down by comparing the last three
					// digits of the unrounded excess of _1_1_8 over _1_1_31 with those of
					// junbiKin.
					if (Math.Max(D["H03010_T_1_1_8"].C - D["H03010_T_1_1_31"].C, 0) % 1000 < junbiKin % 1000) {
						D["H03010_T_2_1_4"].C = Hand.Fendevio.Lambda.Utility.RoundUp(D["H03010_T_2_1_4"].C, 3);
					} else {
						D["H03010_T_2_1_4"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H03010_T_2_1_4"].C, 3);
					}
				}
				// The third band takes the remainder, so the three bands always add back to
				// _1_2_17 in _2_1_6.
				D["H03010_T_2_1_5"].C = D["H03010_T_1_2_17"].C - D["H03010_T_2_1_3"].C - D["H03010_T_2_1_4"].C;
				D["H03010_T_2_1_6"].C = D["H03010_T_2_1_3"].C + D["H03010_T_2_1_4"].C + D["H03010_T_2_1_5"].C;
				// The bands are taxed at 10%, 15% and 20%, each rounded down, and _2_2_4 totals
				// them.
				D["H03010_T_2_2_1"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H03010_T_2_1_3"].C * 0.1m, 0);
				D["H03010_T_2_2_2"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H03010_T_2_1_4"].C * 0.15m, 0);
				D["H03010_T_2_2_3"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["H03010_T_2_1_5"].C * 0.2m, 0);
				D["H03010_T_2_2_4"].C = D["H03010_T_2_2_1"].C + D["H03010_T_2_2_2"].C + D["H03010_T_2_2_3"].C;
			} catch (Exception ex) {
				throw ex;
			}
		}

        #endregion
	}
}
