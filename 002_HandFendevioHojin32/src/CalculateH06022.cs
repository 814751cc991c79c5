/*
 * Fills the H06022 form from H06040, H06042 and H06043 fields, builds its subtotals, and converts
 * eight text fields with GengoNo. It ends with two opposite differences between the part-2 total
 * T_2_2_12 and T_1_1_12, and H06020 reads the second one, T_2_2_14.
 */
using System;
using Lambda_ = Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	// 所得税の申告書（変動所得・臨時所得の平均課税の計算書 (確定申告書付表B)）
	public class CalculateH06022 : Lambda_.ICalculate
	{
		#region ICalculate メンバ

		public string FormName { get { return "H06022"; } }

		public void Calculate(Lambda_.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// 1.

				// 現年分の所得の金額
				#region "現年分の所得の金額"
				// 1

				D["H06022_T_1_1_1"].C = D["H06040_T_1_1_1"].C + D["H06043_T_1_1_1"].C;

				// 2

				D["H06022_T_1_1_2"].C = D["H06042_T_1_1_1"].C;

				// 3

				D["H06022_T_1_1_3"].C = D["H06040_T_1_1_2"].C + D["H06043_T_1_1_2"].C;

				// 4

				D["H06022_T_1_1_4"].C = D["H06042_T_1_1_2"].C;

				// 5

				D["H06022_T_1_1_5"].C = D["H06022_T_1_1_1"].C + D["H06022_T_1_1_2"].C + D["H06022_T_1_1_3"].C + D["H06022_T_1_1_4"].C;

				// 10

				D["H06022_T_1_1_10"].C = D["H06022_T_1_1_1"].C + D["H06022_T_1_1_2"].C + D["H06022_T_1_1_9"].C;

				// 11

				D["H06022_T_1_1_11"].C = D["H06022_T_1_1_3"].C + D["H06022_T_1_1_4"].C;

				// 12

				D["H06022_T_1_1_12"].C = D["H06022_T_1_1_10"].C + D["H06022_T_1_1_11"].C;
				#endregion

				// 変動所得を生じた年

				for( int i = 0; i <= 7; i++ )
				{
					// Fields 101 to 108 map to 1, 5, 9 … 29: i=0 reads 101 into 1, and i=7 reads
					// 108 into 29.
					D[ string.Format("H06022_T_2_1_{0}", 1 + 4 * i) ].C = Lambda_.Utility.GengoNo( D[ string.Format("H06022_T_2_1_{0}", 101 + i) ].S );
				}

				D["H06022_T_2_2_1"].C  = D["H06040_T_1_1_3"].C;
				D["H06022_T_2_2_2"].C  = D["H06040_T_1_1_4"].C;
				// T_2_2_5 and T_2_2_7 to T_2_2_10 are not set here and are read as already stored.
				D["H06022_T_2_2_6"].C  = D["H06022_T_2_2_1"].C + D["H06022_T_2_2_2"].C + D["H06022_T_2_2_5"].C;
				D["H06022_T_2_2_11"].C = D["H06022_T_2_2_7"].C + D["H06022_T_2_2_8"].C + D["H06022_T_2_2_9"].C + D["H06022_T_2_2_10"].C;
				D["H06022_T_2_2_12"].C = D["H06022_T_2_2_6"].C + D["H06022_T_2_2_11"].C;

				D["H06022_T_2_2_13"].C = Lambda_.Utility.NegativeToZero( D["H06022_T_2_2_12"].C - D["H06022_T_1_1_12"].C );
				// E.g. T_2_2_12=800 and T_1_1_12=500 give T_2_2_13=300, and T_2_2_14 gets
				// NegativeToZero of −300.
				D["H06022_T_2_2_14"].C = Lambda_.Utility.NegativeToZero( D["H06022_T_1_1_12"].C - D["H06022_T_2_2_12"].C );
			}
			catch ( Exception e )
			{
				throw e;
			}
		}

		#endregion
	}
}
