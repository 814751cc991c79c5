/*
 * Computes the C07101 form fields from other fields, from sums of table C071011, and from the
 * first matching row of C060001 or C200001. When CKKISO_T_1_1_10 is 東京都なし, every output is zeroed
 * instead. Columns C3 to C6 and C7 to C10 feed two parallel field sets, each split into a table
 * sum (_1), a remainder (_2) and their total (_3). These lead to the final amounts T_1_2_5 and
 * T_1_2_6. Many steps read fields written just before, so the order of assignments must be kept.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C07101 の計算ロジック
	/// </summary>
	class CalculateC07101 : ICalculate
	{
		#region ICalculate対応

		/// <summary>
		/// このクラスの計算対象の帳票名を返します。
		/// </summary>
		public string FormName
		{ 
			get { return "C07101"; } 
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
				string 都内区分 = D["CKKISO_T_1_1_9"].S;
				string 本社所在地の区分 = D["CKKISO_T_1_1_10"].S;

				if (本社所在地の区分 != "東京都なし")
				{
					D["C07101_T_1_1_5"].C
						= D["C07101_T_1_1_3"].C + D["C07101_T_1_1_4"].C;
					// Reads T_1_1_5 set on the line above, so these two steps cannot be swapped.
					D["C07101_T_1_2_1"].C
						= Utility.NegativeToZero(D["C07101_T_1_1_2"].C - D["C07101_T_1_1_5"].C);

					decimal 課税標準額の分割の基礎となる法人税額 = 0;
					decimal 従業者数 = 0;
					decimal 課税標準額基準額 = 0;
					decimal 課税標準額実績額 = 0;
					decimal 列7合計 = 0;
					decimal 列8合計 = 0;
					decimal 列9合計 = 0;
					decimal 列10合計 = 0;

					foreach (System.Data.DataRow row in D.T.Tables["C071011"].Rows)
					{
						// When both switches are 1, rows with C11 = 1 are left out of the C3 total
						// only; the other columns sum every row.
						if (D["C07101_T_3_1_1"].I == 1
						 && D["CKYOTU_T_12_1_1"].I == 1)
						{
							if ((int)row["C11"] != 1)
							{
								課税標準額の分割の基礎となる法人税額 += (decimal)row["C3"];
							}
						}
						else
						{
							課税標準額の分割の基礎となる法人税額 += (decimal)row["C3"];
						}

						従業者数 += (decimal)row["C4"];
						課税標準額基準額 += (decimal)row["C5"];
						課税標準額実績額 += (decimal)row["C6"];
						列7合計 += (decimal)row["C7"];
						列8合計 += (decimal)row["C8"];
						列9合計 += (decimal)row["C9"];
						列10合計 += (decimal)row["C10"];
					}

					D["C07101_T_2_4_1"].C = 従業者数;
					D["C07101_T_2_5_1"].C = 課税標準額基準額;
					D["C07101_T_2_6_1"].C = 課税標準額実績額;
					// Set only when T_2_3_2 is non-zero and not passed through NegativeToZero, so
					// it can be negative; e.g. T_1_2_1 = 1000 and T_2_4_1 = 700 give 300.
					D["C07101_T_2_4_2"].C
						= D["C07101_T_2_3_2"].C != 0
							? D["C07101_T_1_2_1"].C - D["C07101_T_2_4_1"].C
							: 0;
					D["C07101_T_2_6_2"].C
						= Math.Min(D["C07101_T_2_4_2"].C, D["C07101_T_2_5_2"].C);
					// Column 3 total adds the local C3 sum, since T_2_3_1 is not written here.
					D["C07101_T_2_3_3"].C = 課税標準額の分割の基礎となる法人税額 + D["C07101_T_2_3_2"].C;
					D["C07101_T_2_4_3"].C = D["C07101_T_2_4_1"].C + D["C07101_T_2_4_2"].C;
					D["C07101_T_2_5_3"].C = D["C07101_T_2_5_1"].C + D["C07101_T_2_5_2"].C;
					D["C07101_T_2_6_3"].C = D["C07101_T_2_6_1"].C + D["C07101_T_2_6_2"].C;

					decimal o課税標準額確定申告書額;
					// && binds tighter than ||; inside this branch the 東京都なし test always holds, so
					// the field is used when CKKISO_T_1_1_4 is 該当, or 東京都外のみ with CKKISO_T_1_1_7
					// 該当.
					if (本社所在地の区分 != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当"
						|| 本社所在地の区分 == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当")
					{
						o課税標準額確定申告書額 = D["C07101_T_2_5_3"].C;
					}
					else
					{
						System.Data.DataRow[] dr = D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX");
						if (dr.Length > 0)
							o課税標準額確定申告書額 = Utility.NegativeToZero(
								(decimal)dr[0]["C29"]
								- (decimal)dr[0]["C180"]);
						else
							o課税標準額確定申告書額 = 0;
					}
					D["C07101_T_1_2_3"].C = o課税標準額確定申告書額;

					// Needs T_1_2_3 from just above; e.g. 1000 − 200 − 300 passes 500 to
					// NegativeToZero, and 東京都特別区のみ gives 0.
					D["C07101_T_1_2_2"].C
						= 都内区分 == "東京都特別区のみ"
							? 0
							: Utility.NegativeToZero(D["C07101_T_1_1_2"].C - D["C07101_T_1_1_5"].C - D["C07101_T_1_2_3"].C);

					D["C07101_T_2_8_1"].C = 列8合計;
					D["C07101_T_2_9_1"].C = 列9合計;
					D["C07101_T_2_10_1"].C = 列10合計;
					// Follows the T_2_4_2 pattern for column 8, using T_1_2_2 in place of T_1_2_1.
					D["C07101_T_2_8_2"].C
						= D["C07101_T_2_3_2"].C != 0
							? D["C07101_T_1_2_2"].C - D["C07101_T_2_8_1"].C
							: 0;
					D["C07101_T_2_10_2"].C
						= Math.Min(D["C07101_T_2_8_2"].C, D["C07101_T_2_9_2"].C);
					D["C07101_T_2_7_3"].C = 列7合計 + D["C07101_T_2_7_2"].C;
					D["C07101_T_2_8_3"].C = D["C07101_T_2_8_1"].C + D["C07101_T_2_8_2"].C;
					D["C07101_T_2_9_3"].C = D["C07101_T_2_9_1"].C + D["C07101_T_2_9_2"].C;
					D["C07101_T_2_10_3"].C = D["C07101_T_2_10_1"].C + D["C07101_T_2_10_2"].C;

					decimal d第二基礎額;
					if (都内区分 == "東京都特別区のみ")
					{
						d第二基礎額 = 0;
					}
					else if (D["CKKISO_T_1_1_7"].S == "該当")
					{
						d第二基礎額 = D["C07101_T_2_9_3"].C;
					}
					else
					{
						// The first C200001 row by VIEWIDX with C18 + C19 non-zero gives C30 minus
						// C112, or 0 when none matches.
						System.Data.DataRow[] dr = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
						if (dr.Length > 0)
							d第二基礎額 = Utility.NegativeToZero(
								(decimal)dr[0]["C30"]
								- (decimal)dr[0]["C112"]);
						else
							d第二基礎額 = 0;
					}
					D["C07101_T_1_2_4"].C = d第二基礎額;

					decimal d第一欄額;
					// Only 東京都特別区のみ, or 東京都外のみ with CKKISO_T_1_1_7 exactly 非該当, take the smaller
					// of T_1_2_1 and T_1_2_3; every other case takes T_2_6_3.
					if (都内区分 == "東京都特別区のみ"
						|| 都内区分 == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "非該当")
					{
						d第一欄額 = Math.Min(D["C07101_T_1_2_1"].C, D["C07101_T_1_2_3"].C);
					}
					else
					{
						d第一欄額 = D["C07101_T_2_6_3"].C;
					}
					D["C07101_T_1_2_5"].C = d第一欄額;

					decimal d第二欄額;
					if (都内区分 == "東京都特別区のみ")
					{
						d第二欄額 = 0;
					}
					else
					{
						// Both choices read fields set above: T_2_10_3 when 該当, otherwise the
						// smaller of T_1_2_2 and T_1_2_4.
						d第二欄額 = D["CKKISO_T_1_1_7"].S == "該当"
							? D["C07101_T_2_10_3"].C
							: Math.Min(D["C07101_T_1_2_2"].C, D["C07101_T_1_2_4"].C);
					}
					D["C07101_T_1_2_6"].C = d第二欄額;
				}
				else
				{
					// Zeroes every field the other branch writes, so no earlier result remains.
					D["C07101_T_1_1_5"].C = 0;
					D["C07101_T_1_2_1"].C = 0;
					D["C07101_T_2_4_1"].C = 0;
					D["C07101_T_2_5_1"].C = 0;
					D["C07101_T_2_6_1"].C = 0;
					D["C07101_T_2_4_2"].C = 0;
					D["C07101_T_2_6_2"].C = 0;
					D["C07101_T_2_3_3"].C = 0;
					D["C07101_T_2_4_3"].C = 0;
					D["C07101_T_2_5_3"].C = 0;
					D["C07101_T_2_6_3"].C = 0;
					D["C07101_T_1_2_3"].C = 0;
					D["C07101_T_1_2_2"].C = 0;
					D["C07101_T_2_8_1"].C = 0;
					D["C07101_T_2_9_1"].C = 0;
					D["C07101_T_2_10_1"].C = 0;
					D["C07101_T_2_8_2"].C = 0;
					D["C07101_T_2_10_2"].C = 0;
					D["C07101_T_2_7_3"].C = 0;
					D["C07101_T_2_8_3"].C = 0;
					D["C07101_T_2_9_3"].C = 0;
					D["C07101_T_2_10_3"].C = 0;
					D["C07101_T_1_2_4"].C = 0;
					D["C07101_T_1_2_5"].C = 0;
					D["C07101_T_1_2_6"].C = 0;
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
