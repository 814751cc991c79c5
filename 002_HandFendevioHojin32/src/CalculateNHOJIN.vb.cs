/*
 * Fills NHOJIN_T_1_1_2 and NHOJIN_T_1_1_9 from amounts held in other forms' fields in the
 * DataManager, then recomputes the two NHOJIN totals from them. Which source fields are read
 * depends on X_SHINKOKUKBNkubunCD and, when that code is not 3, on NKYOTU_T_1_1_1. All reads and
 * writes go through D, and the only state is what D holds.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// NHOJINの計算処理クラスです。
	/// </summary>
	public class CalculateNHOJIN : ICalculate
	{


		#region ICalculate メンバ

		/// <summary>
		/// フォーム名を格納します。
		/// </summary>
		public string FormName
		{
			get
			{
				return "NHOJIN";
			}
		}

		#endregion

		/// <summary>
		/// 計算処理を実装します。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				decimal decNet;		//当期純利益金額（留保）
				decimal decLossCf;	//翌期以後に繰越す欠損金の合計額

				// The code 3 selects the else branch, which reads other H01010 fields and sends
				// both values through Utility.NegativeToZero.
				if (D["X_SHINKOKUKBNkubunCD"].I != 3)
				{
					// When NKYOTU_T_1_1_1 is 3, the LITRAN amounts are subtracted before the
					// values are stored. Otherwise the H01010 amounts are used as they are.
					if (D["NKYOTU_T_1_1_1"].I == 3)
					{
						decNet = Utility.NegativeToZero(D["H01010_T_1_1_16"].C - D["LITRAN_T_2_4_1"].C);
						decLossCf = Utility.NegativeToZero(D["H01010_T_8_1_11"].C - D["LITRAN_T_2_4_19"].C);
					}
					else
					{
						decNet = D["H01010_T_1_1_16"].C;
						decLossCf = D["H01010_T_8_1_11"].C;
					}


					// Fields _2 and _9 must be written before the totals below, because those sums
					// read them back from D.
					D["NHOJIN_T_1_1_2"].C = decNet;
					D["NHOJIN_T_1_1_9"].C = decLossCf;

					//NHOJIN_T_1_1_8  = NHOJIN_T_1_1_2 + NHOJIN_T_1_1_3 + NHOJIN_T_1_1_5 + NHOJIN_T_1_1_6 + NHOJIN_T_1_1_7
					D["NHOJIN_T_1_1_8"].C = D["NHOJIN_T_1_1_2"].C + D["NHOJIN_T_1_1_3"].C + D["NHOJIN_T_1_1_5"].C + D["NHOJIN_T_1_1_6"].C + D["NHOJIN_T_1_1_7"].C;

					//NHOJIN_T_1_1_15  = NHOJIN_T_1_1_9  + NHOJIN_T_1_1_10 + NHOJIN_T_1_1_12 + NHOJIN_T_1_1_13 + NHOJIN_T_1_1_14
					D["NHOJIN_T_1_1_15"].C =
						  D["NHOJIN_T_1_1_9"].C
						+ D["NHOJIN_T_1_1_10"].C
						+ D["NHOJIN_T_1_1_12"].C
						+ D["NHOJIN_T_1_1_13"].C
						+ D["NHOJIN_T_1_1_14"].C;
				}
				else
				{
					D["NHOJIN_T_1_1_2"].C = Utility.NegativeToZero(D["H01010_T_1_2_14"].C);

					// Here decNet carries the H01010_T_10_1_7 value into field _9, while field _2
					// is set directly above.
					decNet = Utility.NegativeToZero(D["H01010_T_10_1_7"].C);

					D["NHOJIN_T_1_1_9"].C = decNet;

					//NHOJIN_T_1_1_8  = NHOJIN_T_1_1_2 + NHOJIN_T_1_1_3 + NHOJIN_T_1_1_5 + NHOJIN_T_1_1_6 + NHOJIN_T_1_1_7
					D["NHOJIN_T_1_1_8"].C = D["NHOJIN_T_1_1_2"].C + D["NHOJIN_T_1_1_3"].C + D["NHOJIN_T_1_1_5"].C + D["NHOJIN_T_1_1_6"].C + D["NHOJIN_T_1_1_7"].C;
					//NHOJIN_T_1_1_15  = NHOJIN_T_1_1_9  + NHOJIN_T_1_1_10 + NHOJIN_T_1_1_12 + NHOJIN_T_1_1_13 + NHOJIN_T_1_1_14
					D["NHOJIN_T_1_1_15"].C =
						  D["NHOJIN_T_1_1_9"].C
						+ D["NHOJIN_T_1_1_10"].C
						+ D["NHOJIN_T_1_1_12"].C
						+ D["NHOJIN_T_1_1_13"].C
						+ D["NHOJIN_T_1_1_14"].C;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
