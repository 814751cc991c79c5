/*
 * Runs the same Schedule 6 totals as the C06600 form, but on the C06601 keys. The first and second
 * subtotals give the total, which then gives the net figure.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表六の各計の計算
	/// </summary>
	public class CalculateC06601 : ICalculate
	{
		/// <summary>
		/// 対象帳票の帳票コード
		/// </summary>
		public string FormName { get { return "C06601"; } }

		/// <summary>
		/// 計算処理
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				//①計
				D["C06601_T_1_2_8"].C = D["C06601_T_1_2_1"].C
										+ D["C06601_T_1_2_2"].C
										+ D["C06601_T_1_2_3"].C
										+ D["C06601_T_1_2_4"].C
										+ D["C06601_T_1_2_5"].C
										+ D["C06601_T_1_2_6"].C
										+ D["C06601_T_1_2_7"].C;

				//②計
				D["C06601_T_1_2_14"].C = D["C06601_T_1_2_9"].C
										 + D["C06601_T_1_2_10"].C
										 + D["C06601_T_1_2_11"].C
										 + D["C06601_T_1_2_12"].C
										 + D["C06601_T_1_2_13"].C;

				//③合計
				D["C06601_T_1_2_15"].C = D["C06601_T_1_2_8"].C - D["C06601_T_1_2_14"].C;

				// The net figure is computed only when CKYOTU_T_7_1_10 is 0, and is 0 for any
				// other value. Item 22 comes from stored data and is not computed here.
				D["C06601_T_1_2_21"].C = (D["CKYOTU_T_7_1_10"].I == 0) ? D["C06601_T_1_2_15"].C - D["C06601_T_1_2_16"].C
																							   - D["C06601_T_1_2_17"].C
																							   - D["C06601_T_1_2_18"].C
																							   - D["C06601_T_1_2_19"].C
																							   - D["C06601_T_1_2_20"].C
																							   - D["C06601_T_1_2_22"].C : 0;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
}
