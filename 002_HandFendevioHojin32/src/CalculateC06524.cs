/*
 * Fills the C06524 form by first copying period dates and era numbers, then walking the C065241
 * and C065242 tables. For each row it computes C6 and C10 and adds columns into the C06524_T_2_1_*
 * and C06524_T_3_1_* totals. Those totals feed a ratio that decides C06524_T_1_2_14, which
 * CalculateC06523 reads. ClearFields must run before the loops, because they add with +=, and it
 * also resets the C06524_T_5_1_1 flag that the loops may set.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32 {
	public class CalculateC06524 : ICalculate {
		
		#region プロパティ
		
		public string FormName {
			// 他フォームからも呼ばれるので、専用の名前をつけている。
			get { return "C06524"; }
		}
		
		#endregion
		
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				
				ClearFields( D );
				
				int rowCount = 0;
				bool blankShotokuFlag = false;
				
				#region 年月年長短所得金額
				
				// 欠損事業年度 事業年度開始 年
				D["C06524_T_1_1_101"].S = D["K01000_T_1_1_60"].S;
				// 欠損事業年度 事業年度開始 年月日 年
				D["C06524_T_1_1_2"].C = D["X_JIGYONENDOFROMyy"].C;
				// 欠損事業年度 事業年度開始 年月日 月
				D["C06524_T_1_1_3"].C = D["X_JIGYONENDOFROMmm"].C;
				// 欠損事業年度 事業年度開始 年月日 日
				D["C06524_T_1_1_4"].C = D["X_JIGYONENDOFROMdd"].C;
				
				// 欠損事業年度 事業年度終了 年
				D["C06524_T_1_1_105"].S = D["K01000_T_1_1_61"].S;
				// 欠損事業年度 事業年度終了 年月日 年
				D["C06524_T_1_1_6"].C = D["X_JIGYONENDOTOyy"].C;
				// 欠損事業年度 事業年度終了 年月日 月
				D["C06524_T_1_1_7"].C = D["X_JIGYONENDOTOmm"].C;
				// 欠損事業年度 事業年度終了 年月日 日
				D["C06524_T_1_1_8"].C = D["X_JIGYONENDOTOdd"].C;
				
				// 欠損事業年度 年 1:明治 2:大正、3:昭和、4:平成、5:令和
				D["C06524_T_1_1_1"].C = Utility.GengoNo(D["C06524_T_1_1_101"].S);
				// 欠損事業年度 年 1:明治 2:大正、3:昭和、4:平成、5:令和
				D["C06524_T_1_1_5"].C = Utility.GengoNo(D["C06524_T_1_1_105"].S);
				
				// 還付所得事業年度 事業年度開始 年
				D["C06524_T_1_2_1"].C = Utility.GengoNo(D["C06524_T_1_2_101"].S);
				// 還付所得事業年度 事業年度終了 年
				D["C06524_T_1_2_5"].C = Utility.GengoNo(D["C06524_T_1_2_105"].S);
				
				// Rows are visited in VIEWIDX order, so rowCount follows display position. Every
				// cell from C3 to C10 is cast to decimal, so a DBNull there throws instead of
				// counting as zero.
				foreach( DataRow row in D.T.Tables["C065241"].Select("", "VIEWIDX") ) {
					rowCount++;
					row.BeginEdit();
					
					// 6ロ 年月年長短所得金額 （5）／（（3）-（4））×100
					if(((decimal)row["C3"] - (decimal)row["C4"]) != 0) {
						// Guarded against a zero divisor. For example, C5 = 30, C3 = 100 and C4 =
						// 40 give 30 / 60 × 100 = 50 before Utility.RoundUp.
						row["C6"] = Utility.RoundUp((decimal)row["C5"] / ((decimal)row["C3"] - (decimal)row["C4"]) * 100, 0);
					}
					else {
						row["C6"] = 0;
					}
					
					row["C10"] = (decimal)row["C8"] + (decimal)row["C9"];
					
					// C5 and C6 are not totalled; C7 goes to the third total and C10 to the sixth.
					D["C06524_T_2_1_1"].C += (decimal)row["C3"];
					D["C06524_T_2_1_2"].C += (decimal)row["C4"];
					D["C06524_T_2_1_3"].C += (decimal)row["C7"];
					D["C06524_T_2_1_4"].C += (decimal)row["C8"];
					D["C06524_T_2_1_5"].C += (decimal)row["C9"];
					D["C06524_T_2_1_6"].C += (decimal)row["C10"];
					
					// 欠損金の繰戻し計算の増減計算のチェック
					if( ! blankShotokuFlag && rowCount > 5 ) {
						if( !("".Equals(row["C1"])) || !("".Equals(row["C2"]))
								|| (decimal)row["C3"] != 0  || (decimal)row["C4"] != 0
								|| (decimal)row["C5"] != 0  || (decimal)row["C6"] != 0
								|| (decimal)row["C7"] != 0  || (decimal)row["C8"] != 0
								|| (decimal)row["C9"] != 0  || (decimal)row["C10"] != 0 ) {
							blankShotokuFlag = true;
						}
					}
					
					row.EndEdit();
				}

				// rowCount restarts so that the second table also skips its first five rows, but
				// blankShotokuFlag carries over, so input in either table sets the flag.
				rowCount = 0;
				foreach( DataRow row in D.T.Tables["C065242"].Select("", "VIEWIDX") ) {
					rowCount++;
					row.BeginEdit();
					
					// 6ロ 年月年長短所得金額 （5）／（（3）-（4））×100
					if(((decimal)row["C3"] - (decimal)row["C4"]) != 0) {
						row["C6"] = Utility.RoundUp((decimal)row["C5"] / ((decimal)row["C3"] - (decimal)row["C4"]) * 100, 0);
					}
					else {
						row["C6"] = 0;
					}
					
					row["C10"] = (decimal)row["C8"] + (decimal)row["C9"];

					D["C06524_T_3_1_1"].C += (decimal)row["C3"];
					D["C06524_T_3_1_2"].C += (decimal)row["C4"];
					D["C06524_T_3_1_3"].C += (decimal)row["C7"];
					D["C06524_T_3_1_4"].C += (decimal)row["C8"];
					D["C06524_T_3_1_5"].C += (decimal)row["C9"];
					D["C06524_T_3_1_6"].C += (decimal)row["C10"];
					
					// 欠損金の繰戻し計算の増減計算のチェック
					if( ! blankShotokuFlag && rowCount > 5 ) {
						if( ! "".Equals(row["C1"]) || ! "".Equals(row["C2"]) 
								|| (decimal)row["C3"] != 0  || (decimal)row["C4"] != 0
								|| (decimal)row["C5"] != 0  || (decimal)row["C6"] != 0
								|| (decimal)row["C7"] != 0  || (decimal)row["C8"] != 0
								|| (decimal)row["C9"] != 0  || (decimal)row["C10"] != 0 ) {
							blankShotokuFlag = true;
						}
					}
					
					row.EndEdit();
				}
				
				// 欠損金の繰戻し計算の6行目以降に1行でも入力があるか
				if( blankShotokuFlag ) {
					 // ClearFields set this to an empty string, so it reads "1" only when this run
					 // found input beyond the fifth row of either table.
					 D["C06524_T_5_1_1"].S = "1";
				}
				
				#endregion
				
				#region 年月年長短所得金額計算用
				
				// 欠損事業年度 横計 10
				D["C06524_T_1_1_10"].C = D["C06524_T_2_1_6"].C;
				// 還付所得事業年度 横計 10
				D["C06524_T_1_2_10"].C = D["C06524_T_3_1_6"].C;
				
				// 欠損事業年度 横計 11
				D["C06524_T_1_1_11"].C = D["C06524_T_1_1_9"].C - D["C06524_T_1_1_10"].C;
				// 還付所得事業年度 横計 11
				D["C06524_T_1_2_11"].C = D["C06524_T_1_2_9"].C - D["C06524_T_1_2_10"].C;
				
				// 欠損事業年度 合計 6ロ
				D["C06524_T_1_1_12"].C = D["C06524_T_2_1_3"].C;
				// 還付所得事業年度 横計 6ロ
				D["C06524_T_1_2_12"].C = D["C06524_T_3_1_3"].C;
				
				// 還付所得事業年度 割合
				if((D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C) != 0) {
					// Skipped when the combined base is zero, since decimal division by zero would
					// throw.
					D["C06524_T_1_2_13"].C = Utility.RoundUp( (D["C06524_T_1_1_12"].C + D["C06524_T_1_2_12"].C ) / (D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C) * 100, 0);
				}
				else {
					D["C06524_T_1_2_13"].C = 0;
				}
				
				// 欠損控除額の捻出不足額(所)6ロに対応する還付請求額
				if((D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C) != 0) {
					// The ratio must exceed 50 percent strictly. (12 + 18) / (40 + 20) = 0.5 gives
					// 0, while (18 + 18) / 60 = 0.6 gives C06520_T_1_2_3 × 0.6, for example 600
					// for 1000.
					decimal calc = (D["C06524_T_1_1_12"].C + D["C06524_T_1_2_12"].C ) / (D["C06524_T_1_1_11"].C + D["C06524_T_1_2_11"].C);
					if(calc * 100 > 50) {
						D["C06524_T_1_2_14"].C = 
							Utility.RoundDown(D["C06520_T_1_2_3"].C * 
							calc, 0);
					}
					else {
						D["C06524_T_1_2_14"].C = 0;
					}
				}
				else {
					D["C06524_T_1_2_14"].C = 0;
				}
				
				#endregion

			}
			catch(Exception E) {
				throw E;
			}
		}
		
		private void ClearFields(DataManager D_) {
			
			// Zeroes the totals that the two loops add into and clears the flag string. It does
			// not touch the per-row C6 and C10 cells, which the loops overwrite.
			D_["C06524_T_2_1_1"].C = 0;
			D_["C06524_T_2_1_2"].C = 0;
			D_["C06524_T_2_1_3"].C = 0;
			D_["C06524_T_2_1_4"].C = 0;
			D_["C06524_T_2_1_5"].C = 0;
			D_["C06524_T_2_1_6"].C = 0;
			
			D_["C06524_T_3_1_1"].C = 0;
			D_["C06524_T_3_1_2"].C = 0;
			D_["C06524_T_3_1_3"].C = 0;
			D_["C06524_T_3_1_4"].C = 0;
			D_["C06524_T_3_1_5"].C = 0;
			D_["C06524_T_3_1_6"].C = 0;
			
			D_["C06524_T_5_1_1"].S = "";
		}
	}
}
