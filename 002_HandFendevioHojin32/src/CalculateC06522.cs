/*
 * Fills the C06522 fields in the shared DataManager D from C06530, C06540, C06550 and C06500
 * cells, and reads back cells it has just written, so the assignment order must be kept. The
 * C06500 MainMenu entry with KUBUN 'TIHOU' gates the values taken from C06500, and a
 * CKYOTU_T_10_1_1 value of 1 zeroes the first block and the 従業者数按分 lines.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateC06522 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "C06522";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				bool externalStandardTaxRateDivision = false;
				DataRow[] r = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
				if (r.Length > 0 && (bool)r[0]["VISIBLE"])
				{
					externalStandardTaxRateDivision = true;
				}
				// When CKYOTU_T_10_1_1 is 1, all three first-block sources become 0.
				D["C06522_T_1_1_1"].C = D["CKYOTU_T_10_1_1"].I != 1 ? D["C06530_T_3_1_3"].C : 0;
				D["C06522_T_1_1_2"].C = D["CKYOTU_T_10_1_1"].I != 1 ? D["C06540_T_2_1_2"].C : 0;
				D["C06522_T_1_1_3"].C = D["CKYOTU_T_10_1_1"].I != 1 ? D["C06550_T_2_1_2"].C : 0;
				D["C06522_T_1_2_1"].C = (externalStandardTaxRateDivision && D["CKYOTU_T_10_1_1"].I != 1) ? D["C06500_T_1_1_16"].C : 0;
				// Only the second and third amounts are clamped at zero before summing, so the
				// first and fourth can still lower the total.
				D["C06522_T_1_2_2"].C = D["C06522_T_1_1_1"].C + Utility.NegativeToZero(D["C06522_T_1_1_2"].C) + Utility.NegativeToZero(D["C06522_T_1_1_3"].C) + D["C06522_T_1_2_1"].C;
				D["C06522_T_2_1_4"].C = externalStandardTaxRateDivision ? D["C06500_T_1_1_17"].C : 0;
				D["C06522_T_2_2_1"].C = D["C06522_T_2_1_1"].C + Utility.NegativeToZero(D["C06522_T_2_1_2"].C) + Utility.NegativeToZero(D["C06522_T_2_1_3"].C) + D["C06522_T_2_1_4"].C;
				// Both lines need C06522_T_2_2_2 to match the literal 従業者数按分 exactly, on top of
				// the gating above.
				if (D["C06522_T_2_2_2"].S == "従業者数按分" && D["CKYOTU_T_10_1_1"].I != 1)
				{
					D["C06522_T_2_2_3"].C = externalStandardTaxRateDivision ? D["C06500_T_1_2_1"].C : 0;
				}
				else
				{
					D["C06522_T_2_2_3"].C = 0;
				}
				if (D["C06522_T_2_2_2"].S == "従業者数按分" && D["CKYOTU_T_10_1_1"].I != 1)
				{
					D["C06522_T_2_2_4"].C = externalStandardTaxRateDivision ? D["C06500_T_1_2_2"].C : 0;
				}
				else
				{
					D["C06522_T_2_2_4"].C = 0;
				}
				D["C06522_T_3_2_4"].C = externalStandardTaxRateDivision ? D["C06500_T_1_2_5"].C : 0;
				D["C06522_T_3_2_5"].C = externalStandardTaxRateDivision ? D["C06500_T_1_2_6"].C : 0;
				// A zero 3_2_4 would be a zero divisor, so all three scaled cells are set to 0 in
				// that case. Example: 3_2_1 = 900, 3_2_5 = 2 and 3_2_4 = 3 give 3_2_6 = 900 * 2 /
				// 3 = 600.
				if (D["C06522_T_3_2_4"].C != 0)
				{
					D["C06522_T_3_2_6"].C = Utility.RoundDown(D["C06522_T_3_2_1"].C * D["C06522_T_3_2_5"].C / D["C06522_T_3_2_4"].C, 0);
					D["C06522_T_3_2_7"].C = Utility.RoundDown(D["C06522_T_3_2_2"].C * D["C06522_T_3_2_5"].C / D["C06522_T_3_2_4"].C, 0);
					D["C06522_T_3_2_8"].C = Utility.RoundDown(D["C06522_T_3_2_3"].C * D["C06522_T_3_2_5"].C / D["C06522_T_3_2_4"].C, 0);
				}
				else
				{
					D["C06522_T_3_2_6"].C = 0;
					D["C06522_T_3_2_7"].C = 0;
					D["C06522_T_3_2_8"].C = 0;
				}
				D["C06522_T_3_1_4"].C = D["C06522_T_3_2_6"].C;
				D["C06522_T_3_1_5"].C = D["C06522_T_3_2_7"].C;
				D["C06522_T_3_1_6"].C = D["C06522_T_3_2_8"].C;
				D["C06522_T_3_1_10"].C = D["C06522_T_3_1_1"].C + D["C06522_T_3_1_4"].C + D["C06522_T_3_1_7"].C;
				D["C06522_T_3_1_11"].C = D["C06522_T_3_1_2"].C + D["C06522_T_3_1_5"].C + D["C06522_T_3_1_8"].C;
				D["C06522_T_3_1_12"].C = D["C06522_T_3_1_3"].C + D["C06522_T_3_1_6"].C + D["C06522_T_3_1_9"].C;
				// 4_1_1 may go negative, while 4_1_2 and 4_2_1 are passed through
				// Utility.NegativeToZero.
				D["C06522_T_4_1_1"].C = D["C06522_T_1_1_1"].C - D["C06522_T_2_1_1"].C - D["C06522_T_3_1_10"].C;
				D["C06522_T_4_1_2"].C = Utility.NegativeToZero(D["C06522_T_1_1_2"].C - D["C06522_T_2_1_2"].C - D["C06522_T_3_1_11"].C);
				D["C06522_T_4_2_1"].C = Utility.NegativeToZero(D["C06522_T_1_1_3"].C - D["C06522_T_2_1_3"].C - D["C06522_T_3_1_12"].C);
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}
	}
}
