/*
 * Computes the C06523 results from values already held in the DataManager, reading C06520, C06522,
 * C06524, C06525, CKYOTU and H05010 keys and writing C06523 keys. Calculate runs three regions in
 * order: a month-count and proration block, a block that builds a percentage and a chain of claim
 * amounts, and a block that prorates an amount through two ratios. Whether the C06522 and C06524
 * MainMenu rows are visible switches parts of the second block on or off. CalculateC06524 writes
 * C06524_T_1_2_14 and CalculateC06525 writes the C06525 keys read here, so those two must run
 * first for current figures.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateC06523 : ICalculate {
		
		#region プロパティ
		
		public string FormName {
			// 他フォームからも呼ばれるので、専用の名前をつけている。
			get { return "C06523"; }
		}
		
		#endregion
		
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				
				// Both flags start false, so when Select finds no matching MainMenu row and
				// returns an empty array, the steps that depend on them are skipped rather than
				// failing. calcRekisaiFlg gates C06523_T_1_2_1 and C06523_T_1_1_4, and calcNencho
				// gates the copy into C06523_T_1_1_2.
				bool calcRekisaiFlg = false;
				bool calcNencho = false;
				
				// 所得金額の月数按分計算の有無 
				DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06522' AND KUBUN = 'TIHOU'");
				if( rows.Length > 0 && (bool)rows[0]["VISIBLE"] ) {
					calcRekisaiFlg = true;
				}
				
				// 年月年長短所得金額計算用の有無
				rows = D.T.Tables["MainMenu"].Select("ID = 'C06524' AND KUBUN = 'TIHOU'");
				if( rows.Length > 0 && (bool)rows[0]["VISIBLE"] ) {
					calcNencho = true;
				}
				
				#region 所得金額の月数按分計算
				
				// 加算金額の事業年度(分)
				D["C06523_T_2_1_1"].C = ( D["C06523_T_2_1_2"].C != 0 ? D["C06520_T_2_4_1"].C : 0 );
				
				// 加算金額の事業年度(分)
				D["C06523_T_2_1_3"].C = ( (D["C06523_T_2_1_6"].C + D["C06523_T_2_1_4"].C) != 0 ? D["C06520_T_2_4_2"].C : 0 );
				
				// 月数(分)
				D["C06523_T_2_1_5"].C = (D["C06523_T_2_1_3"].C + D["C06523_T_2_1_6"].C - D["C06523_T_2_1_4"].C);
				
				// 加算金額の(事業年度＋設立期日以降)(分)
				D["C06523_T_2_1_7"].C = ( (D["C06523_T_2_1_6"].C + D["C06523_T_2_1_4"].C) != 0 ? D["C06520_T_2_4_1"].C : 0 );
				
				// 加算金額の設立期日以降(分)
				D["C06523_T_2_1_8"].C = ( (D["C06523_T_2_1_6"].C + D["C06523_T_2_1_4"].C) != 0 ? D["H05010_T_3_5_2"].C : 0 );
				
				// 月数(分)
				D["C06523_T_2_1_9"].C = (D["C06523_T_2_1_7"].C + D["C06523_T_2_1_8"].C);
				
				// ①月数
				D["C06523_T_2_1_10"].C = System.Math.Max(D["C06523_T_2_1_5"].C, D["C06523_T_2_1_9"].C);
				
				// 整理後控除所得金額(所)
				if( D["C06523_T_4_2_2"].C != 0 ) {
					// Uses the month sum when it is nonzero and falls back to C06520_T_2_4_2
					// otherwise. For example, C06523_T_2_1_10 = 6 and C06523_T_2_1_2 = 0 give 6,
					// while both 0 give the fallback.
					D["C06523_T_4_1_1"].C = ( (D["C06523_T_2_1_10"].C + D["C06523_T_2_1_2"].C) != 0 ? (D["C06523_T_2_1_10"].C + D["C06523_T_2_1_2"].C) : D["C06520_T_2_4_2"].C );
				}
				else {
					D["C06523_T_4_1_1"].C = 0;
				}
				
				// 対象所得金額(所)
				D["C06523_T_4_1_2"].C = ( D["C06523_T_4_2_2"].C != 0 ? Utility.RoundDown(D["C06523_T_4_1_1"].C * D["C06523_T_4_2_1"].C / D["C06523_T_4_2_2"].C, 0) : 0 );
				
				#endregion
				
				#region 繰戻還付請求事業年度の所得金額の計算等
				
				// 欠損事業年度の欠損金の繰戻しによる還付請求額
				D["C06523_T_1_1_2"].C = ( calcNencho == true ? D["C06524_T_1_2_14"].C : 0 );
				
				// ②還付所得基準法人税額の計算のための繰戻しをする場合の所得金額
				decimal denominator = 0;
				// ③還付所得基準法人税額の計算のための繰戻しをする場合の所得金額
				decimal molecule = 0;
				// Picks ② and ③ by the two CKYOTU flags. When both are 0, the C06522 and C06525
				// figures are added together, with the middle two pairs passed through
				// Utility.NegativeToZero as sums. When the first is 0 and the second nonzero, only
				// C06525_T_1_2_2 and C06525_T_2_2_1 are used. When the first is nonzero, only
				// C06522_T_1_2_2 and C06522_T_2_2_1 are used, whatever the second flag holds.
				if( D["CKYOTU_T_13_1_1"].I == 0 ) {
					if( D["CKYOTU_T_13_1_2"].I == 0 ) {
						denominator = D["C06522_T_1_1_1"].C + D["C06525_T_1_1_1"].C +
							Utility.NegativeToZero(D["C06522_T_1_1_2"].C + D["C06525_T_1_1_2"].C) +
							Utility.NegativeToZero(D["C06522_T_1_1_3"].C + D["C06525_T_1_1_3"].C) +
							D["C06522_T_1_2_1"].C + D["C06525_T_1_2_1"].C;
						molecule = D["C06522_T_2_1_1"].C + D["C06525_T_2_1_1"].C +
							Utility.NegativeToZero(D["C06522_T_2_1_2"].C + D["C06525_T_2_1_2"].C) +
							Utility.NegativeToZero(D["C06522_T_2_1_3"].C + D["C06525_T_2_1_3"].C) +
							D["C06522_T_2_1_4"].C + D["C06525_T_2_1_4"].C;
					} else {
						denominator = D["C06525_T_1_2_2"].C;
						molecule = D["C06525_T_2_2_1"].C;
					}
				} else {
					denominator = D["C06522_T_1_2_2"].C;
					molecule = D["C06522_T_2_2_1"].C;
				}
				// Reset first so that a value from an earlier run does not survive when the
				// condition below fails.
				D["C06523_T_1_2_1"].C = 0;
				// 月数按分計算あり かつ
				//   軽減所得金額（用特の措置）と所得総額（用特の措置）の合計が0 かつ
				//   按分方法が「従業者数按分」以外 かつ
				//   ②−③>0 かつ ③>0 かつ ②≠0
				//   の場合、（②−③）／②×100、端数切捨て
				if( calcRekisaiFlg == true
						&& D["C06523_T_3_2_1"].C + D["C06523_T_3_2_2"].C == 0
						&& D["C06522_T_2_2_2"].S != "従業者数按分"
						&& (denominator - molecule > 0)
						&& (molecule > 0)
						&& denominator != 0) {
					// With denominator 200 and molecule 50, (200 − 50) / 200 × 100 = 75. The
					// guards keep the divisor nonzero and the ratio positive before rounding.
					D["C06523_T_1_2_1"].C = ( Utility.RoundDown(((denominator - molecule) / denominator) * 100, 0) );
				}
				
				// 分母
				decimal denominator2 = 0;
				// 分子
				decimal molecule2 = 0;
				if( D["CKYOTU_T_13_1_1"].I == 0 ) {
					if( D["CKYOTU_T_13_1_2"].I == 0 ) {
						denominator2 = D["C06522_T_2_2_3"].C + D["C06525_T_2_2_3"].C;
						molecule2 = D["C06522_T_2_2_4"].C + D["C06525_T_2_2_4"].C;
					} else {
						denominator2 = D["C06525_T_2_2_3"].C;
						molecule2 = D["C06525_T_2_2_4"].C;
					}
				} else {
					denominator2 = D["C06522_T_2_2_3"].C;
					molecule2 = D["C06522_T_2_2_4"].C;
				}
				// 欠損控除額の捻出不足額相当部分の繰戻額等
				D["C06523_T_1_1_4"].C = 0;
				// 月数按分計算あり かつ
				// 軽減所得金額（用特の措置）と所得総額（用特の措置）の合計が0
				if( calcRekisaiFlg == true
						&& D["C06523_T_3_2_1"].C + D["C06523_T_3_2_2"].C == 0 ) {
					// The whole block needs calcRekisaiFlg and a zero C06523_T_3_2_1 +
					// C06523_T_3_2_2; otherwise the result stays 0. Under "従業者数按分", the amount
					// (C06520_T_1_2_3 − C06524_T_1_2_14) is scaled by ③/②. Under any other method,
					// that ratio is used only when C06523_T_1_2_1 is at least 50, ② exceeds ③ and
					// ③ is positive; every other case scales by denominator2/molecule2. Example:
					// 800 × 50 / 200 = 200.
					if( D["C06522_T_2_2_2"].S == "従業者数按分" ) {
						// （欠担1−欠損控除額の捻出不足額）✕③／②
						if( denominator != 0 ) {
							D["C06523_T_1_1_4"].C = ( Utility.RoundDown( (( D["C06520_T_1_2_3"].C - D["C06524_T_1_2_14"].C ) * molecule / denominator), 0 ) );
						}
					}
					else {
						// ②−③≦0、③≦0 または①が50未満の場合、（欠担1−欠損控除額の捻出不足額）✕分母／分子
						// 上記以外の場合、（欠担1−欠損控除額の捻出不足額）✕③／②
						if( (denominator - molecule <= 0) || (molecule <= 0) || (D["C06523_T_1_2_1"].C < 50) ) {
							// Each division is guarded on its divisor because decimal division by
							// zero throws, so a zero divisor leaves C06523_T_1_1_4 at 0.
							if( molecule2 != 0 ) {
								D["C06523_T_1_1_4"].C = ( Utility.RoundDown( (( D["C06520_T_1_2_3"].C - D["C06524_T_1_2_14"].C ) * denominator2 / molecule2), 0 ) );
							}
						}
						else {
							if( denominator != 0 ) {
								D["C06523_T_1_1_4"].C = ( Utility.RoundDown( (( D["C06520_T_1_2_3"].C - D["C06524_T_1_2_14"].C ) * molecule / denominator), 0 ) );
							}
						}
					}
				}
				
				// ⑭欠損控除額の捻出不足額相当部分の繰戻額等
				D["C06523_T_1_1_1"].C = 0;
				// C06523_T_1_1_1 takes C06520_T_1_2_3 only when any of these three is nonzero.
				// C06523_T_1_2_2 is read here but never written by this method.
				if( D["C06523_T_1_1_2"].C != 0 || D["C06523_T_1_1_4"].C != 0
						|| D["C06523_T_1_2_2"].C != 0 ) {
					D["C06523_T_1_1_1"].C = D["C06520_T_1_2_3"].C;
				}
				
				// 欠損控除額の捻出不足額(所)6ロ 
				D["C06523_T_1_1_3"].C = D["C06523_T_1_1_1"].C - D["C06523_T_1_1_2"].C;
				
				// 欠損控除額の捻出不足額(所)6ロ−繰戻還付額
				D["C06523_T_1_1_5"].C = D["C06523_T_1_1_3"].C - D["C06523_T_1_1_4"].C;
				
				// 還付所得基準法人税額（特定同族会社以外は軽減所得金額）
				D["C06523_T_1_1_6"].C = ( D["C06523_T_1_2_3"].C != 0 ? Utility.RoundDown(D["C06523_T_1_1_5"].C * D["C06523_T_1_2_2"].C / D["C06523_T_1_2_3"].C, 0) : 0 );
				
				// ⑮ 所得基準還付請求法人税額
				D["C06523_T_2_2_1"].C = 0;
				
				// Stays 0 unless either input pair sums to nonzero. It then takes C06523_T_1_1_5 −
				// C06523_T_1_1_6, or C06520_T_1_2_3 when C06523_T_1_1_1 is 0.
				if( D["C06523_T_2_2_2"].C + D["C06523_T_2_2_3"].C != 0 
						|| D["C06523_T_2_2_4"].C + D["C06523_T_2_2_5"].C != 0) {
					D["C06523_T_2_2_1"].C = ( D["C06523_T_1_1_1"].C != 0 ? D["C06523_T_1_1_5"].C - D["C06523_T_1_1_6"].C : D["C06520_T_1_2_3"].C );
				}
				
				// 還付所得基準還付法人税額（軽減対象）
				D["C06523_T_2_2_6"].C = 0;
				// The T_2_2_4/T_2_2_5 ratio applies when both are nonzero. Otherwise
				// T_2_2_2/T_2_2_3 is used if T_2_2_3 is nonzero, and with neither the result stays
				// 0.
				if( D["C06523_T_2_2_4"].C != 0 && D["C06523_T_2_2_5"].C != 0  ) {
					D["C06523_T_2_2_6"].C = Utility.RoundDown(D["C06523_T_2_2_1"].C * D["C06523_T_2_2_4"].C / D["C06523_T_2_2_5"].C, 0);
				}
				else if( D["C06523_T_2_2_3"].C != 0  ) {
					D["C06523_T_2_2_6"].C = Utility.RoundDown(D["C06523_T_2_2_1"].C * D["C06523_T_2_2_2"].C / D["C06523_T_2_2_3"].C, 0);
				}
				
				// ⑯所得基準還付請求法人税額
				D["C06523_T_1_1_7"].C = ( D["C06523_T_1_1_5"].C != 0 ? D["C06523_T_2_2_6"].C : 0 );
				
				// ⑰欠損事業年度の所得法人税額
				D["C06523_T_1_1_8"].C = D["C06523_T_1_1_2"].C + D["C06523_T_1_1_4"].C + D["C06523_T_1_1_6"].C + D["C06523_T_1_1_7"].C;
				
				#endregion
				
				#region 還付所得基準法人税額
				
				// 用特の措置を使わない
				// 分子
				D["C06523_T_3_1_1"].C = ( (D["C06523_T_3_2_1"].C + D["C06523_T_3_2_2"].C) != 0 ? D["C06520_T_1_2_3"].C : 0 );
				
				// 分母
				if(D["C06523_T_3_2_2"].C != 0) {
					// Example: C06523_T_3_1_1 = 1000, T_3_2_1 = 3 and T_3_2_2 = 4 give 750 here,
					// leaving 250 in C06523_T_3_1_3. T_3_1_1 itself is 0 whenever T_3_2_1 +
					// T_3_2_2 is 0.
					D["C06523_T_3_1_2"].C = Utility.RoundDown(D["C06523_T_3_1_1"].C * D["C06523_T_3_2_1"].C / D["C06523_T_3_2_2"].C, 0) ;
				}
				else {
					D["C06523_T_3_1_2"].C = 0;
				}
				
				// ⑳還付所得基準法人税額の計算のための繰戻しをしない場合の所得金額
				D["C06523_T_3_1_3"].C = D["C06523_T_3_1_1"].C - D["C06523_T_3_1_2"].C;
				
				// 分母
				if(D["C06523_T_3_2_4"].C != 0) {
					// Prorates the remainder by C06523_T_3_2_3/C06523_T_3_2_4. With the 250 above
					// and a ratio of 2/5, this gives 100, and C06523_T_3_1_5 becomes 750 + 100 =
					// 850.
					D["C06523_T_3_1_4"].C = Utility.RoundDown(D["C06523_T_3_1_3"].C * D["C06523_T_3_2_3"].C / D["C06523_T_3_2_4"].C, 0);
				}
				else {
					D["C06523_T_3_1_4"].C = 0;
				}
				
				// {（用特）㉑還付所得基準法人税額の計算のための繰戻しをしない場合の法人税額}
				D["C06523_T_3_1_5"].C = D["C06523_T_3_1_2"].C + D["C06523_T_3_1_4"].C;
				
				#endregion
			}
			catch(Exception E) {
				throw E;
			}
		}
		
	}
}
