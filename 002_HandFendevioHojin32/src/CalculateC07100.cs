/*
 * Fills the C07100 form fields from C07101 fields, from the rows of table C071001 that
 * CalculateC07100Transcription builds, and from the first matching row of table C060001. When
 * CKKISO_T_1_1_11 is not あり, every field it writes is set to 0 instead. Later steps read fields
 * written by earlier ones, so the order of assignments matters.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C07100 の計算ロジック
	/// </summary>
	class CalculateC07100 : ICalculate
	{
		#region ICalculate対応

		/// <summary>
		/// このクラスの計算対象の帳票名を返します。
		/// </summary>
		public string FormName
		{ 
			get { return "C07100"; } 
		}

		/// <summary>
		/// 指定された帳票インスタンスの計算を実行します。
		/// </summary>
		/// <param name="D">計算対象の帳票インスタンス。</param>
		/// <param name="eventArgs_">任意の値。</param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				if (D["CKKISO_T_1_1_11"].S == "あり")
				{
					D["C07100_T_1_2_1"].C
						= D["C07101_T_1_1_3"].C + D["C07101_T_1_1_4"].C;
					// Reads T_1_2_1 set just above; e.g. C07101_T_1_1_2 = 800 and T_1_2_1 = 500
					// pass 300 to NegativeToZero.
					D["C07100_T_1_2_2"].C
						= Utility.NegativeToZero(D["C07101_T_1_1_2"].C - D["C07100_T_1_2_1"].C);

					decimal 課税標準額総額 = 0;
					decimal 従業者数 = 0;
					decimal 課税標準額基準額 = 0;
					decimal 課税標準額実績額 = 0;

					foreach (System.Data.DataRow row in D.T.Tables["C071001"].Rows)
					{
						// When both switches are 1, rows with C7 = 1 (the 計 rows the transcription
						// adds) are left out of the C3 total only; C4 to C6 are summed over every
						// row, and in office mode office rows hold 0 there, so those sums come
						// from the 計 rows.
						if (D["C07100_T_3_1_1"].I == 1
						 && D["CKYOTU_T_12_1_1"].I == 1)
						{
							if ((int)row["C7"] != 1)
							{
								課税標準額総額	+= (decimal)row["C3"];
							}
						}
						else
						{
							課税標準額総額	+= (decimal)row["C3"];
						}
						従業者数			+= (decimal)row["C4"];
						課税標準額基準額	+= (decimal)row["C5"];
						課税標準額実績額	+= (decimal)row["C6"];
					}
					D["C07100_T_2_1_1"].C
						= 課税標準額総額;
					D["C07100_T_2_2_1"].C
						= 従業者数;
					D["C07100_T_2_3_1"].C
						= 課税標準額基準額;
					D["C07100_T_2_4_1"].C
						= 課税標準額実績額;

					{
						decimal 課税標準額の計算の基礎となる法人税額;

						if (D["CKKISO_T_1_1_4"].S == "該当")
						{
							課税標準額の計算の基礎となる法人税額
								= D["C07100_T_2_3_1"].C;
						}
						else
						{
							// The first row by VIEWIDX with C11 or C12 non-zero gives C29 minus
							// C180; with no such row the base is 0.
							System.Data.DataRow[] dr = D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX");
							if (dr.Length > 0)
								課税標準額の計算の基礎となる法人税額
									= Utility.NegativeToZero(
											(decimal)dr[0]["C29"]
											- (decimal)dr[0]["C180"]);
							else
								課税標準額の計算の基礎となる法人税額
									= 0;
						}
						D["C07100_T_1_2_3"].C
							= 課税標準額の計算の基礎となる法人税額;
						// Uses T_2_4_1 when CKKISO_T_1_1_4 is 該当; otherwise the smaller of T_1_2_2
						// and T_1_2_3, e.g. 300 and 250 give 250.
						D["C07100_T_1_2_4"].C
							= D["CKKISO_T_1_1_4"].S == "該当"
								? D["C07100_T_2_4_1"].C
								: Math.Min(D["C07100_T_1_2_2"].C, D["C07100_T_1_2_3"].C);
					}
				}
				else
				{
					// Zeroes every output so no figure from an earlier calculation stays on the
					// form.
					D["C07100_T_1_2_1"].C = 0;
					D["C07100_T_1_2_2"].C = 0;
					D["C07100_T_2_1_1"].C = 0;
					D["C07100_T_2_2_1"].C = 0;
					D["C07100_T_2_3_1"].C = 0;
					D["C07100_T_2_4_1"].C = 0;
					D["C07100_T_1_2_3"].C = 0;
					D["C07100_T_1_2_4"].C = 0;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}
}
