/*
 * Computes the H10110 amounts on the shared DataManager in two dependent chains. The T_1_2 chain
 * starts from a 5 percent amount rounded down and ends in T_1_2_10. The T_1_1 chain then subtracts
 * T_1_2_10 and takes 90 percent of the difference after NegativeToZero. Every line reads results
 * of earlier lines, so their order must be kept.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// H10110 計算クラスです。
	/// </summary>
	class CalculateH10110 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get { return "H10110"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// 留保控除額を計算する
				D["H10110_T_1_2_2"].C = Utility.RoundDown((D["H10110_T_1_2_1"].C * 5 / 100), 0);
				D["H10110_T_1_2_4"].C = D["H10110_T_1_2_2"].C - D["H10110_T_1_2_3"].C;
				D["H10110_T_1_2_7"].C = D["H10110_T_1_2_5"].C - D["H10110_T_1_2_6"].C;
				D["H10110_T_1_2_9"].C = Utility.NegativeToZero(D["H10110_T_1_2_7"].C - D["H10110_T_1_2_8"].C);
				D["H10110_T_1_2_10"].C = D["H10110_T_1_2_4"].C + D["H10110_T_1_2_9"].C * 2;
				
				// 投資倍率による留保控除額を計算する
				D["H10110_T_1_1_3"].C = D["H10110_T_1_1_1"].C + D["H10110_T_1_1_2"].C;
				D["H10110_T_1_1_7"].C = Utility.RoundDown((D["H10110_T_1_1_6"].C * 70 / 100), 0);
				D["H10110_T_1_1_8"].C = D["H10110_T_1_1_4"].C - D["H10110_T_1_1_5"].C - D["H10110_T_1_1_7"].C;
				D["H10110_T_1_1_9"].C = Utility.NegativeToZero(D["H10110_T_1_1_8"].C - D["H10110_T_1_2_10"].C);
				D["H10110_T_1_1_10"].C = Utility.RoundDown((D["H10110_T_1_1_9"].C * 90 / 100), 0);
				// All or nothing: T_1_1_3 = 500 against T_1_1_10 = 400 gives 500, while a tie at
				// 500 gives 0 because the test is strict.
				D["H10110_T_1_1_11"].C = (D["H10110_T_1_1_3"].C > D["H10110_T_1_1_10"].C) ? D["H10110_T_1_1_3"].C : 0;

				// 留保控除額を計算する
				D["H10110_T_1_1_13"].C = Math.Min(D["H10110_T_1_1_11"].C, D["H10110_T_1_1_12"].C);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		#endregion
	}
}
