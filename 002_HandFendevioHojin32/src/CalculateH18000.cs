/*
 * Runs only when X_SHINKOKUKBNkubunCD equals 27. It fills two parallel blocks of H18000 fields,
 * T_1_1_* and T_1_2_*, in the same pattern. Each block subtracts an amount taken from K01000,
 * divides by K01000_T_1_1_11, multiplies by 6, and compares the result with a value in field 6.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateH18000 : ICalculate
	{
		public string FormName
		{
			get { return "H18000"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				if(D["X_SHINKOKUKBNkubunCD"].I != 27)		// 対象の申告区分以外はリターン
					return;

				// Field 8 is set to 5 when field 9 is nonzero and to 0 otherwise.
				D["H18000_T_1_1_8"].C = (D["H18000_T_1_1_9"].I != 0 ? 5m : 0m);
				
				D["H18000_T_1_1_2"].C = D["H18000_T_1_1_1"].C != 0 ? D["K01000_T_1_1_34"].C : 0;
				D["H18000_T_1_1_3"].C = D["H18000_T_1_1_1"].C - D["H18000_T_1_1_2"].C;
				D["H18000_T_1_1_4"].C = D["K01000_T_1_1_11"].C;
				// The quotient is truncated to a whole number before it is multiplied by 6, then
				// truncated with digit argument 2. Example: T_1_1_3=1250 and T_1_1_4=100 give 12*6
				// = 72. A zero divisor gives 0.
				D["H18000_T_1_1_5"].C = D["H18000_T_1_1_4"].C != 0 ? Utility.RoundDown(Utility.RoundDown(D["H18000_T_1_1_3"].C / D["H18000_T_1_1_4"].C, 0) * 6, 2) : 0;
				// Field 6 keeps its own value; only its SS text is rewritten from that value after
				// truncation with digit argument 2.
				D["H18000_T_1_1_6"].SS = Convert.ToString(Utility.RoundDown(D["H18000_T_1_1_6"].C, 2));
				// The difference is produced only when field 6 is nonzero; otherwise it is 0.
				D["H18000_T_1_1_7"].C = D["H18000_T_1_1_6"].C != 0 ? D["H18000_T_1_1_5"].C - D["H18000_T_1_1_6"].C : 0;

				if (D["H18000_T_1_2_1"].C != 0)
				{
					// The rate is 0.103 when K01000_T_2_1_12 is 1 and 0.044 otherwise, and the
					// product is truncated to a whole number. Example: 1000 gives 103 or 44.
					D["H18000_T_1_2_2"].C = D["K01000_T_2_1_12"].C == 1
						? Utility.RoundDown(D["K01000_T_1_1_34"].C * 0.103m, 0)
						: Utility.RoundDown(D["K01000_T_1_1_34"].C * 0.044m, 0);
				}
				else
				{
					D["H18000_T_1_2_2"].C = 0;
				}

				D["H18000_T_1_2_3"].C = D["H18000_T_1_2_1"].C- D["H18000_T_1_2_2"].C;
				D["H18000_T_1_2_4"].C = D["K01000_T_1_1_11"].C;
				D["H18000_T_1_2_5"].C = D["H18000_T_1_2_4"].C != 0 ? Utility.RoundDown(Utility.RoundDown(D["H18000_T_1_2_3"].C / D["H18000_T_1_2_4"].C, 0) * 6, 2) : 0;
				D["H18000_T_1_2_6"].SS = Convert.ToString(Utility.RoundDown(D["H18000_T_1_2_6"].C,2));
				D["H18000_T_1_2_7"].C = D["H18000_T_1_2_6"].C != 0 ? D["H18000_T_1_2_5"].C - D["H18000_T_1_2_6"].C : 0;

			}
			catch(Exception e)
			{
				throw e;
			}
		}
	}
}
