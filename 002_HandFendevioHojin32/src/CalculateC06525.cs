/*
 * Builds the C06525 totals from C06531, C06541, C06551 and C06501 keys, then derives three
 * prorated amounts and three differences from them. The C06501 figures are used only when the
 * C06501 MainMenu row is visible; otherwise 0 is written in their place. C06525_T_4_1_1 can go
 * negative, while its two sibling differences pass through Utility.NegativeToZero. CalculateC06523
 * reads several C06525 keys written here, so this must run before it.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateC06525 : ICalculate {
		
		#region プロパティ
		
		public string FormName {
			// 他フォームからも呼ばれるので、専用の名前をつけている。
			get { return "C06525"; }
		}
		
		#endregion
		
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				
				// Starts false, so a missing row or a false VISIBLE sends 0 into every field gated
				// by calcRekisaiFlg.
				bool calcRekisaiFlg = false;
				// 用特フラグチェック
				DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06501' AND KUBUN = 'TIHOU'");
				if( rows.Length > 0 && (bool)rows[0]["VISIBLE"] ) {
					calcRekisaiFlg = true;
				}
				
				#region 欠損控除額の捻出不足額等の計算

				// 欠担１
				D["C06525_T_1_1_1"].C = D["C06531_T_3_1_3"].C;
				// 欠担２
				D["C06525_T_1_1_2"].C = D["C06541_T_2_1_2"].C;
				// 欠担３
				D["C06525_T_1_1_3"].C = D["C06551_T_2_1_2"].C;
				
				// 欠損控除額の捻出不足額（１） 特定3収益事業
				D["C06525_T_1_2_1"].C = ( calcRekisaiFlg ? D["C06501_T_1_1_16"].C : 0 );
				
				// 欠損控除額の捻出不足額（１）
				D["C06525_T_1_2_2"].C = D["C06525_T_1_1_1"].C +
					Utility.NegativeToZero(D["C06525_T_1_1_2"].C) +
					Utility.NegativeToZero(D["C06525_T_1_1_3"].C) +
					D["C06525_T_1_2_1"].C;

				// 欠損控除額の捻出不足額（２） 特定3収益事業
				D["C06525_T_2_1_4"].C = ( calcRekisaiFlg ? D["C06501_T_1_1_17"].C : 0 );

				// 欠損控除額の捻出不足額（２）
				D["C06525_T_2_2_1"].C = 
					D["C06525_T_2_1_1"].C +
					Utility.NegativeToZero(D["C06525_T_2_1_2"].C) +
					Utility.NegativeToZero(D["C06525_T_2_1_3"].C) +
					D["C06525_T_2_1_4"].C;

				// Both employee-ratio fields are filled only when C06522_T_2_2_2 is "従業者数按分", and
				// then only if calcRekisaiFlg is set. Any other method zeroes them.
				if(D["C06522_T_2_2_2"].S == "従業者数按分") {
					// ロイ 従業者数 当期末月数割合
					D["C06525_T_2_2_3"].C = ( calcRekisaiFlg ? D["C06501_T_1_2_1"].C : 0);
				}
				else {
					D["C06525_T_2_2_3"].C = 0;
				}
				
				if(D["C06522_T_2_2_2"].S == "従業者数按分") {
					// ハイ 従業者数 還付請求事業年度末月数割合
					D["C06525_T_2_2_4"].C = ( calcRekisaiFlg ? D["C06501_T_1_2_2"].C : 0);
				}
				else {
					D["C06525_T_2_2_4"].C = 0;
				}
				
				// ロ 還付請求事業年度の月数
				D["C06525_T_3_2_4"].C = ( calcRekisaiFlg ? D["C06501_T_1_2_5"].C : 0);
				// ハ 欠損事業年度の月数
				D["C06525_T_3_2_5"].C = ( calcRekisaiFlg ? D["C06501_T_1_2_6"].C : 0);
				
				// Each input is scaled by C06525_T_3_2_5/C06525_T_3_2_4, for example 1200 × 6 / 12
				// = 600. A zero C06525_T_3_2_4, which includes every run with calcRekisaiFlg off,
				// zeroes all three results instead of dividing.
				if(D["C06525_T_3_2_4"].C != 0) {
					// 46捻出不足額の所得金額
					D["C06525_T_3_2_6"].C = Utility.RoundDown(D["C06525_T_3_2_1"].C * D["C06525_T_3_2_5"].C / D["C06525_T_3_2_4"].C, 0);
					// 46捻出不足額の所得金額の計算のために認容欠損法人税額が生じた場合の所得金額
					D["C06525_T_3_2_7"].C = Utility.RoundDown(D["C06525_T_3_2_2"].C * D["C06525_T_3_2_5"].C / D["C06525_T_3_2_4"].C, 0);
					// 退法46捻出不足額の所得金額の計算のために認容欠損法人税額が生じた場合の所得金額
					D["C06525_T_3_2_8"].C = Utility.RoundDown(D["C06525_T_3_2_3"].C * D["C06525_T_3_2_5"].C / D["C06525_T_3_2_4"].C, 0);
				}
				else {
					D["C06525_T_3_2_6"].C = 0;
					D["C06525_T_3_2_7"].C = 0;
					D["C06525_T_3_2_8"].C = 0;
				}
				// ①捻出不足額の所得金額(所)
				D["C06525_T_3_1_4"].C = D["C06525_T_3_2_6"].C;
				// ②認容欠損法人税額が生じた場合の所得金額
				D["C06525_T_3_1_5"].C = D["C06525_T_3_2_7"].C;
				// 退③認容欠損法人税額が生じた場合の所得金額
				D["C06525_T_3_1_6"].C = D["C06525_T_3_2_8"].C;
				// 46捻出不足額の所得金額の計算のために欠損控除額の捻出不足額等が生じた場合の所得金額
				D["C06525_T_3_1_10"].C = D["C06525_T_3_1_1"].C + D["C06525_T_3_1_4"].C + D["C06525_T_3_1_7"].C;
				// ②認容欠損法人税額が生じた場合の所得金額
				D["C06525_T_3_1_11"].C = D["C06525_T_3_1_2"].C + D["C06525_T_3_1_5"].C + D["C06525_T_3_1_8"].C;
				// 退法53捻出不足額の所得金額の計算のために認容欠損法人税額が生じた場合の所得金額
				D["C06525_T_3_1_12"].C = D["C06525_T_3_1_3"].C + D["C06525_T_3_1_6"].C + D["C06525_T_3_1_9"].C;
				
				// 46捻出不足額の所得金額の計算のための欠損控除額に相当する繰戻額等が生じた場合の所得金額
				D["C06525_T_4_1_1"].C = D["C06525_T_1_1_1"].C - D["C06525_T_2_1_1"].C - D["C06525_T_3_1_10"].C;
				// 46捻出不足額の所得金額の計算のための欠損控除額に相当する繰戻額等が生じた場合の所得金額
				D["C06525_T_4_1_2"].C = Utility.NegativeToZero(D["C06525_T_1_1_2"].C - D["C06525_T_2_1_2"].C - D["C06525_T_3_1_11"].C);
				// 46捻出不足額の所得金額の計算のための欠損控除額に相当する繰戻額等が生じた場合の所得金額
				D["C06525_T_4_2_1"].C = Utility.NegativeToZero(D["C06525_T_1_1_3"].C - D["C06525_T_2_1_3"].C - D["C06525_T_3_1_12"].C);
				
				#endregion
			}
			catch(Exception E) {
				throw E;
			}
		}
	}
}
