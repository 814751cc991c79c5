/*
 * Fills the donation deduction detail form by reading entries held in D from this and other forms
 * and writing results back under C06560 and C06562 keys. Steps run in a fixed order because each
 * one reads values written by earlier ones. The flag stored in C06560_T_9_1_1 decides whether the
 * contribution, special tax and credit sections get figures or zeros. Any exception is rethrown to
 * the caller.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	///  「寄附金の損金算入に関する明細書」の計算を行う処理クラスです。
	/// </summary>
	internal class CalculateC06562 : ICalculate
	{
		#region ICalculate メンバ

		string ICalculate.FormName
		{
			get { return "C06562"; }
		}

		void ICalculate.Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				Int32 i = 0;

				// 和暦の場合は「年」以外を切り捨てる
				for (i = 0; i <= 1; i++)
				{
					// With i = 0 and 1, this writes T_3_1_1 from T_3_1_101 and T_3_1_5 from
					// T_3_1_105.
					D[String.Format("C06560_T_3_1_{0}", i * 4 + 1)].I = Utility.GengoNo(D[String.Format("C06560_T_3_1_{0}", i * 4 + 101)].S);
				}

				// 【別表１総合】
				// 所得金額計算の制度の取扱の文言がそれぞれに該当する場合、内部的な値を１にセットする
				D["C06560_T_1_3_10"].I = 0;
				// The match is on the exact text. Any other string, including an empty one, leaves
				// the code at 0.
				switch (D["C06560_T_1_3_1"].S)
				{
					case "当該法人の額": D["C06560_T_1_3_10"].I = 1; break;
					case "各連結法人の合計額": D["C06560_T_1_3_10"].I = 2; break;
				}

				// T_1_4_1 is copied from T_1_3_1, so the second switch always yields the same code
				// as the first.
				D["C06560_T_1_4_1"].S = D["C06560_T_1_3_1"].S;
				D["C06560_T_1_4_10"].I = 0;
				switch (D["C06560_T_1_4_1"].S)
				{
					case "当該法人の額": D["C06560_T_1_4_10"].I = 1; break;
					case "各連結法人の合計額": D["C06560_T_1_4_10"].I = 2; break;
				}

				// 【別表１総合】特定寄附金の損金算入限度額
				D["C06560_T_3_3_1"].C = D["C06560_T_3_3_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0;
				// This guard avoids dividing by zero. For example, with T_3_2_1 + T_3_2_2 = 1000,
				// T_3_3_1 = 30 and T_3_3_2 = 100, the result is RoundDown(300, 0) = 300.
				if (D["C06560_T_3_3_2"].C != 0)
				{
					D["C06560_T_3_4_1"].C = Utility.RoundDown((D["C06560_T_3_2_1"].C + D["C06560_T_3_2_2"].C) * D["C06560_T_3_3_1"].C / D["C06560_T_3_3_2"].C, 0);
				}
				else
				{
					D["C06560_T_3_4_1"].C = 0;
				}

				// 【別表１総合】
				// 特定寄附金の損金算入限度額合計
				D["C06560_T_1_2_2"].C = D["C06560_T_3_4_1"].C;
				// 特定寄附金の損金不算入額
				D["C06560_T_1_2_7"].C = Utility.NegativeToZero(D["C06560_T_1_1_1"].C - D["C06560_T_1_2_2"].C);

				// 【別表４近畿】
				// 寄附金の額合計額
				D["C06560_T_1_3_4"].C = Utility.NegativeToZero(D["C06560_T_1_3_2"].C - D["C06560_T_1_3_3"].C);

				// 【別表４近畿】
				// 損金算入割合
				D["C06560_T_1_3_5"].C = D["C06560_T_1_3_3"].C != 0 ? Utility.RoundDown(D["C06560_T_1_3_4"].C / D["C06560_T_1_3_3"].C, -4) : 0;

				// 【別表４近畿】
				// 寄附金総額算入限度額
				// 青の場合は95%、欠損の場合は90%
				D["C06560_T_1_4_5"].C = (D["K01000_T_2_1_7"].I == 1) ? 95 : 90;
				// 寄附金総額限度額 切り捨て
				D["C06560_T_1_4_4"].C = Utility.RoundDown(D["C06560_T_1_4_3"].C * D["C06560_T_1_4_5"].C / 100, 0);

				// 【別表４】
				if(D["C06560_T_1_3_5"].C >= 0.03M && D["C06560_T_1_4_2"].C != 0 && D["C06560_T_1_4_2"].C >= D["C06560_T_1_4_4"].C)
				{
					// 近畿の数値採用
					D["C06560_T_9_1_1"].I = 1;
				}
				else
				{
					// The flag is 0 when any test fails: the ratio is below 0.03, T_1_4_2 is zero,
					// or T_1_4_2 is below T_1_4_4.
					D["C06560_T_9_1_1"].I = 0;
				}

				// 【損金算入出資金額】
				if (D["C06560_T_9_1_1"].I == 1)
				{
					// 帳簿に記載された出資金額
					D["C06562_T_5_1_1"].C = MenuUtility.IsFormSelected(D, "C06533", "TIHOU") ? D["C06531_T_3_1_3"].C : 0; // 地方連結作成シートにチェックがある場合
					// 資本金の額
					D["C06562_T_5_1_2"].C = D["C06531_T_3_2_1"].C;
					// 資本準備金の額
					D["C06562_T_5_1_3"].C = D["C06531_T_3_2_2"].C;
				}
				else
				{
					// Zeroing these three entries makes T_5_2_1 become Min(0, 0) = 0. T_5_2_2 then
					// takes its zero-denominator branch and also becomes 0.
					D["C06562_T_5_1_1"].C = 0;
					D["C06562_T_5_1_2"].C = 0;
					D["C06562_T_5_1_3"].C = 0;
				}

				// 【損金算入出資金額】
				// 資本金等の額
				D["C06562_T_5_2_1"].C = System.Math.Min(D["C06562_T_5_1_2"].C, Utility.RoundDown(D["C06562_T_5_1_3"].C * 0.75M, 0));

				// 【損金算入出資金額】
				// 損金不算入額を出資金額の割合で按分した金額
				D["C06562_T_5_2_2"].C = ((D["C06562_T_5_1_1"].C + D["C06562_T_5_2_1"].C) != 0
						? Utility.RoundDown(D["C06560_T_1_2_7"].C * D["C06562_T_5_1_1"].C / (D["C06562_T_5_1_1"].C + D["C06562_T_5_2_1"].C),0) : 0);

				// 【地方法人特別税】
				// 該当法人分の算定
				var 分子 = Decimal.Zero;
				// Both values stay zero unless the flag is 1, so T_6_1_2 is cleared whenever the
				// flag is off.
				var 寄附金_出資金特例table出力額 = Decimal.Zero;
				if (D["C06560_T_9_1_1"].I == 1)
				{
					// The allocated amount is used if it is nonzero. Otherwise the nondeductible
					// amount is used.
					分子 = D["C06562_T_5_2_2"].C != 0 ? D["C06562_T_5_2_2"].C : D["C06560_T_1_2_7"].C;
					// For example, a numerator of 200, T_6_1_3 = 50 and T_1_1_1 = 1000 give
					// RoundDown(10, 0) = 10.
					寄附金_出資金特例table出力額 = D["C06560_T_1_1_1"].C != 0 ? Utility.RoundDown(分子 * D["C06562_T_6_1_3"].C / D["C06560_T_1_1_1"].C, 0) : Decimal.Zero;
				}
				D["C06562_T_6_1_2"].C = 寄附金_出資金特例table出力額;

				// 【特別税額控除関係入力シート】
				// 寄附金・出資金特例
				D["C06562_T_7_1_2"].C = D["C06560_T_9_1_1"].I == 1 ? D["C06521_T_1_1_9"].C : 0;
				// 控除対象税額
				D["C06562_T_7_1_1"].C = D["C06560_T_9_1_1"].I == 1 ? D["C06521_T_1_1_4"].C : 0; 
				// 差引額
				D["C06562_T_7_1_3"].C = D["C06562_T_7_1_1"].C - D["C06562_T_7_1_2"].C;

				// 【特別税額控除関係入力シート（隠し項目）】
				D["C06562_T_7_1_4"].C = D["C06562_T_7_1_1"].C;

				// 【特別税額控除関係表示シート】
				// 寄附金・出資金特例
				D["C06562_T_8_1_2"].C = 0;
				// Requiring T_7_1_1 to be nonzero keeps the division below from dividing by zero.
				if (MenuUtility.IsFormSelected(D, "C06562", "TIHOU")
					&& (D["C06562_T_7_1_1"].C != 0))
				{
					// The first nonzero base in this chain wins. If none applies, the base stays 0
					// and the result is 0.
					var 按分基準額 = Decimal.Zero;
					if (D["C06562_T_6_1_2"].C != 0)
					{
						// 該当法人分の算定額
						按分基準額 = D["C06562_T_6_1_2"].C;
					}
					else if (D["C06562_T_5_2_2"].C != 0)
					{
						// 損金算入出資金額の按分額
						按分基準額 = D["C06562_T_5_2_2"].C;
					}
					else if (D["C06560_T_9_1_1"].I == 1)
					{
						// 特定寄附金の損金不算入額
						按分基準額 = D["C06560_T_1_2_7"].C;
					}
					// For example, a base of 300 with T_7_1_1 = 100 and T_7_1_2 = 40 gives 300 ×
					// 60 / 100 = 180.
					D["C06562_T_8_1_2"].C = Utility.NegativeToZero(Utility.RoundDown(按分基準額 * (D["C06562_T_7_1_1"].C - D["C06562_T_7_1_2"].C) / D["C06562_T_7_1_1"].C, 0));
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
