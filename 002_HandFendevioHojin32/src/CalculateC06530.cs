/*
 * Totals the C06530 form by summing column C4 of the C065301 rows, combining other C06530 fields
 * into cross totals, and adding four parts into C06530_T_3_1_3. Values from C06532 keys are used
 * only when the C06532 MainMenu row is visible. ClearFields must precede the row loop because the
 * loop adds into C06530_T_1_1_1 with +=. In C06530_T_3_2_3 the multiplication binds first, so 1000
 * and 800 give 1000 − 800 × 0.75 = 400.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateC06530 : ICalculate {
		
		#region プロパティ
		
		public string FormName {
			// 他フォームからも呼ばれるので、専用の名前をつけている。
			get { return "C06530"; }
		}
		
		#endregion
		
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				
				// Starts false, so a missing C06532 row zeroes the three C06532-based inputs.
				bool calcBunchin = false;
				// C06532の計算フラグチェック
				DataRow[] rows = D.T.Tables["MainMenu"].Select("ID = 'C06532' AND KUBUN = 'TIHOU'");
				if( rows.Length > 0 && (bool)rows[0]["VISIBLE"] ) {
					calcBunchin = true;
				}
				
				ClearFields( D );
				
				int rowCount = 0;
				bool shotokuFlag = false;
				
				#region 足りない欠損等の金額の計算（分配加算税額の課税欠損控除額の控除不足額）
				
				// 捻出不足額の還付等に係る法人税額
				foreach( DataRow row in D.T.Tables["C065301"].Select("", "VIEWIDX") ) {
					
					// Rows are read in VIEWIDX order. C3 is cast to int and C4 to decimal, so the
					// column types must match those casts.
					rowCount++;
					D["C06530_T_1_1_1"].C += (decimal)row["C4"];
					
					// 欠損金の繰戻し計算の増減計算のチェック
					if( ! shotokuFlag && rowCount > 10 ) {
						// Only rows after the tenth are checked, and checking stops once the flag
						// is set. The "1" it leads to in C06530_T_5_1_1 marks input beyond row
						// ten.
						if( !("".Equals(row["C1"])) || !("".Equals(row["C2"])) || (int)row["C3"] != 0 || (decimal)row["C4"] != 0 || !("".Equals(row["C5"])) ) {
							shotokuFlag = true;
						}
					}
				}
				
				// 欠損金の繰戻し計算の11行目以降に1行でも入力があるか
				if( shotokuFlag ) {
					D["C06530_T_5_1_1"].S = "1";
				}

				// 捻出不足額の還付の請求に際しての仮計
				D["C06530_T_1_1_3"].C = D["C06530_T_1_1_1"].C + D["C06530_T_1_1_2"].C;
				
				#endregion
				
				#region 足りない欠損等の金額の計算（課税退職所得金額の控除欠損金額の控除不足額欠損金額等の合計）
				
				// 欠損金額又は災害損失金額 合計欄
				D["C06530_T_2_1_6"].C = D["C06530_T_2_1_7"].C - D["C06530_T_2_1_8"].C;
				
				// 課税退職所得金額の控除を受けた欠損金額（（19）〜（28）） 横計
				D["C06530_T_2_1_10"].C = D["C06530_T_2_1_1"].C + D["C06530_T_2_1_2"].C + D["C06530_T_2_1_3"].C + D["C06530_T_2_1_11"].C + D["C06530_T_2_1_4"].C + D["C06530_T_2_1_5"].C + D["C06530_T_2_1_6"].C + D["C06530_T_2_1_9"].C;
				
				// 捻出不足額の還付の請求の基礎となった欠損金額に係る課税退職所得金額（（29）〜（35）） 横計
				D["C06530_T_2_2_8"].C = D["C06530_T_2_2_1"].C + D["C06530_T_2_2_2"].C + D["C06530_T_2_2_3"].C + D["C06530_T_2_2_4"].C + D["C06530_T_2_2_5"].C + D["C06530_T_2_2_6"].C + D["C06530_T_2_2_7"].C;
				
				// 被災事業年度欠損金額の修正額
				D["C06530_T_2_2_9"].C = D["C06530_T_2_1_10"].C - D["C06530_T_2_2_8"].C;
				
				// 分加.き 還付を受けようとする分加の還付対応欠損金額（と）
				D["C06530_T_3_1_1"].C = ( calcBunchin ? D["C06532_T_1_1_1"].C : 0 );
				
				// ④ ㉖のうち中小企業に該当する法人 中小企業の欠損金額分を加味した課税退職所得金額の控除不足額（分配加算税額）
				D["C06530_T_3_1_2"].C = Utility.RoundDown(D["C06530_T_3_1_1"].C * 0.75m, 0);
				
				// 分加.く 還付を受けようとする分加の中小法人以外である場合の控除欠損金額（○）
				D["C06530_T_3_2_1"].C = ( calcBunchin ? D["C06532_T_2_1_1"].C : 0 );
				
				// 分加.す 還付を受けようとする分加の還付対応欠損金額（と）
				D["C06530_T_3_2_2"].C = ( calcBunchin ? D["C06532_T_2_1_2"].C : 0 );
				
				// ⑤ ㉖のうち中小企業に該当する法人以外の法人 ㉖に対応する欠損金額を加味した課税退職所得金額の控除不足額（分配加算税額）
				D["C06530_T_3_2_3"].C = Utility.NegativeToZero(Utility.RoundDown(D["C06530_T_3_2_1"].C - D["C06530_T_3_2_2"].C * 0.75m, 0));
				
				// ⑥ 課税退職所得金額の控除欠損金額
				D["C06530_T_3_1_3"].C = D["C06530_T_1_1_3"].C + D["C06530_T_2_2_9"].C + D["C06530_T_3_1_2"].C + D["C06530_T_3_2_3"].C;
				
				#endregion

			}
			catch(Exception E) {
				throw E;
			}
		}
		
		/// <summary>
		/// Only the accumulated total and the flag need resetting, because the other fields are
		/// either assigned outright by Calculate or only read.
		/// </summary>
		private void ClearFields(DataManager D_) {
			D_["C06530_T_1_1_1"].C = 0;
			D_["C06530_T_5_1_1"].S = "";
		}
	}
}
