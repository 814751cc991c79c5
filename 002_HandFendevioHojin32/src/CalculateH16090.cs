/*
 * Computes per-row figures for the H160901 table and the column totals for form H16090. Calculate
 * first zeroes the totals through ClearFields and fills the header fields. It then walks every row
 * in table order, derives each column from earlier ones in a fixed sequence, and adds selected
 * columns into the H16090_T_2_1_* totals. Some columns are recomputed only when the row's
 * attribute column is FieldAttribute.Auto, so values a user entered are kept and still feed later
 * steps and the totals. H16090_T_2_1_19 is set after the loop from two of the accumulated totals.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateH16090 : ICalculate
	{
		#region ICalculate メンバ
		public string FormName
		{
			get
			{
				return "H16090";
			}
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
                // Candidate value for C35 on the current row; it is reset at the start of each
                // Auto branch, so nothing carries over from one row to the next.
                decimal d_CMax = 0;

                //クリア
                ClearFields(D);

                //西暦→和暦変換
                D["H16090_T_1_1_1"].C = Utility.GengoNo(D["H16090_T_1_1_10"].S);  //被保険者等の生年月日
                D["H16090_T_1_1_5"].C = Utility.GengoNo(D["H16090_T_1_1_11"].S);  //資格取得年月日

                //最大の整数
                D["H16090_T_1_1_9"].C = D["K01000_T_3_1_1"].C;

					
				//仕切行以外の行をまわす
				for (int i=0; i < D.T.Tables["H160901"].Rows.Count; i++) 
				{
					//データテーブル
					System.Data.DataRow dr = D.T.Tables["H160901"].Rows[i];
					
					// BeginEdit keeps the row's changes pending until EndEdit at the bottom of the
					// loop. Every column cast with (decimal) must already hold a decimal, because
					// unboxing a DBNull or another numeric type throws InvalidCastException.
					dr.BeginEdit();

                    //西暦→和暦変換
                    dr["C6"] = Utility.GengoNo(dr["C41"].ToString());      //配偶者の生年月日

                    //健保の標準報酬月額と厚年の標準報酬月額は等級が異なる場合がある。
					dr["C14"] = (decimal)dr["C12"] + (decimal)dr["C13"];   //厚年・合計

					// C15 is measured against C14, so the sum on the line above must be stored
					// first.
					dr["C15"] = Utility.NegativeToZero((decimal)dr["C11"] - (decimal)dr["C14"]);  //健保・厚年合計相殺額

					//自動計算 "1"……入力可、"4"……自動設定
		            if((FieldAttribute)dr["A_C17"] == FieldAttribute.Auto)
		            {
			            // Example: C11 = 300, C12 = 100, C13 = 250 fails this test, so C17 =
			            // NegativeToZero(350 - 300) = 50; with C11 = 200 this branch gives C17 =
			            // C12 = 100.
			            if((decimal)dr["C11"] <= (decimal)dr["C13"])
			            {
				            dr["C17"] = (decimal)dr["C12"];
			            }
			            else
			            {
				            dr["C17"] = Utility.NegativeToZero((decimal)dr["C14"] - (decimal)dr["C11"]);
			            }
		            }

                    ///被用者で70歳未満は「健保算定標準報酬月額」で計算する。
                    //自動計算 "1"……入力可、"4"……自動設定
                    if ((FieldAttribute)dr["A_C16"] == FieldAttribute.Auto)
                    {
                        // C16 reads the C17 set just above, or the entered C17 when that column is
                        // not Auto, so these two blocks must stay in this order; a nonzero C17
                        // forces C16 to 0.
                        if ((decimal)dr["C17"] != 0)
                        {
                            dr["C16"] = 0;
                        }
                        else
                        {
                            dr["C16"] = Utility.NegativeToZero((decimal)dr["C12"] - (decimal)dr["C11"]);
                        }
                    }

                    ///厚年算定標準報酬月額で計算する。
                    //・死亡
                    //・70歳以上
                    //・短時間就労者
                    if ((decimal)dr["C24"] == 0)
                    {
                        // A nonzero C24 zeroes C18, C20, C22 and C23 together, because the next
                        // four blocks all test the same condition.
                        dr["C18"] = Utility.NegativeToZero((decimal)dr["C14"] - (decimal)dr["C11"]);
                    }
                    else
                    {
                        dr["C18"] = 0;
                    }

                    //厚年差額
                    //・死亡
                    //・70歳以上
                    //・短時間就労者
                    if ((decimal)dr["C24"] == 0)
                    {
                        // C20 is a plain difference from the C18 set above, with no
                        // NegativeToZero, so it can be negative, and so can its total in
                        // H16090_T_2_1_10.
                        dr["C20"] = (decimal)dr["C18"] - (decimal)dr["C19"];
                    }
                    else
                    {
                        dr["C20"] = 0;
                    }

                    //厚年つ支給停止
                    //・死亡
                    //・70歳以上
                    //・短時間就労者
                    if ((decimal)dr["C24"] == 0)
                    {
                        // C22 depends on C16 and C17 from the Auto blocks, and C23 below reads
                        // C22, so this step must come first.
                        dr["C22"] = (decimal)dr["C16"] + (decimal)dr["C17"];
                    }
                    else
                    {
                        dr["C22"] = 0;
                    }

                    //厚年計つ支給停止
                    //・死亡
                    //・70歳以上
                    //・短時間就労者
                    if ((decimal)dr["C24"] == 0)
                    {
                        dr["C23"] = (decimal)dr["C21"] + (decimal)dr["C22"];
                    }
                    else
                    {
                        dr["C23"] = 0;
                    }

                    ///健康保険料と厚生年金の最高額計算用
                    dr["C40"] = Math.Min((decimal)dr["C11"], (decimal)dr["C14"]);


					dr["C25"] = Utility.GengoNo(dr["C42"].ToString());  //子Ａの生年月日

					dr["C29"] = Utility.GengoNo(dr["C43"].ToString());  //子Ｂの生年月日

                    //自動計算 "1"……入力可、"4"……自動設定
					if((FieldAttribute)dr["A_C35"] == FieldAttribute.Auto)
					{
                        d_CMax = 0;

						// The divisor depends on the integer C10: 10 or more uses 84, 5 to 9 uses
						// 60, 1 to 4 uses C10 × 12, and zero or negative leaves the candidate at
						// 0. C10 must be stored as int for the cast.
						if ((int)dr["C10"] >= 10)
						{
                            // H16090_T_1_1_9 was copied from K01000_T_3_1_1 before the loop, which
                            // is why it is already set for every row.
                            d_CMax = Utility.RoundDown(((decimal)dr["C33"] * D["H16090_T_1_1_9"].C) / 84, 0);
						}
						else if ((int)dr["C10"] >= 5 && (int)dr["C10"] < 10)
						{
                            d_CMax = Utility.RoundDown(((decimal)dr["C33"] * D["H16090_T_1_1_9"].C) / 60, 0);
						}
                        else if((int)dr["C10"] > 0 && (int)dr["C10"] < 5)
						{
                            // Example: C10 = 3, C33 = 1800 and H16090_T_1_1_9 = 2 give 3600 / 36 =
                            // 100 before Utility.RoundDown.
                            d_CMax = Utility.RoundDown(((decimal)dr["C33"] * D["H16090_T_1_1_9"].C) / ((int)dr["C10"] * 12), 0);
						}
						else
						{
                            d_CMax = 0;
						}

                        // The candidate is capped at C34 − C36. Example: candidate 100, C34 = 500,
                        // C36 = 450 gives C35 = 50; with C36 = 300 the cap is 200, so C35 stays
                        // 100.
                        if (d_CMax > (decimal)dr["C34"] - (decimal)dr["C36"])
						{
							dr["C35"] = (decimal)dr["C34"] - (decimal)dr["C36"];
						}
						else
						{
                            // C37 and C38 below use C35 whether it was set here or entered by the
                            // user.
                            dr["C35"] = d_CMax;
						}
					}

					//計
					dr["C37"] = (decimal)dr["C35"] + (decimal)dr["C36"];

					//厚年標準賞与額（千円未満）
					dr["C38"] = (decimal)dr["C34"] - (decimal)dr["C37"];


					// Each row adds into running totals that ClearFields zeroed; the values added
					// are those just computed, including entered C16, C17 and C35 on rows not
					// marked Auto.
					D["H16090_T_2_1_1"].C += (decimal)dr["C11"];           //健本_標準
					D["H16090_T_2_1_2"].C += (decimal)dr["C12"];           //厚生_標準
					D["H16090_T_2_1_3"].C += (decimal)dr["C13"];           //厚生_定時決定Ｈ１４．４をコメントアウト
					D["H16090_T_2_1_4"].C += (decimal)dr["C14"];           //厚生_合計
					D["H16090_T_2_1_5"].C += (decimal)dr["C15"];           //算定標準と標準報酬月額の差
					D["H16090_T_2_1_6"].C += (decimal)dr["C16"];           //支給停止額健保
					D["H16090_T_2_1_7"].C += (decimal)dr["C17"];           //厚生_つ支給停止
					D["H16090_T_2_1_8"].C += (decimal)dr["C18"];           //厚算定
					D["H16090_T_2_1_9"].C += (decimal)dr["C19"];           //定時決定Ｈ１４．４をコメントアウト
					D["H16090_T_2_1_10"].C += (decimal)dr["C20"];          //厚年差額
					D["H16090_T_2_1_11"].C += (decimal)dr["C21"];          //算定標準と標準報酬月額の差
					D["H16090_T_2_1_12"].C += (decimal)dr["C22"];          //厚年つ支給停止
					D["H16090_T_2_1_13"].C += (decimal)dr["C23"];          //厚年計つ支給停止

					D["H16090_T_2_1_21"].C += (decimal)dr["C40"];          //厚生最高額

					// H16090_T_2_1_14 adds up the C24 values, so it is a sum of that column, not a
					// count of rows.
					D["H16090_T_2_1_14"].C += (decimal)dr["C24"];          //死亡被用者
					D["H16090_T_2_1_15"].C += (decimal)dr["C33"];          //標準賞与額足し
					D["H16090_T_2_1_16"].C += (decimal)dr["C34"];          //標準賞与額(千円未満)

					D["H16090_T_2_1_17"].C += (decimal)dr["C35"];          //標準賞与額控除後健康保険
					D["H16090_T_2_1_18"].C += (decimal)dr["C36"];          //標準賞与額控除後厚生
					D["H16090_T_2_1_20"].C += (decimal)dr["C38"];          //厚生標準賞与額（千円未満）

					// EndEdit commits the row's pending changes before the next row is read.
					dr.EndEdit();					
				}

                //合計
                D["H16090_T_2_1_19"].C = D["H16090_T_2_1_17"].C + D["H16090_T_2_1_18"].C;
            }
            catch (Exception ex)
            {
                throw ex;
			}
		}
        /// <summary>
        /// Zeroes every running total the loop adds into, so a repeated Calculate starts from zero
        /// instead of adding onto the previous result; H16090_T_2_1_19 is left out because
        /// Calculate assigns it directly after the loop.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            D_["H16090_T_2_1_1"].C = 0;   //健本_標準
            D_["H16090_T_2_1_2"].C = 0;   //厚生_標準
            D_["H16090_T_2_1_3"].C = 0;   //厚生_定時決定Ｈ１４．４をコメントアウト
            D_["H16090_T_2_1_4"].C = 0;   //厚生_合計
            D_["H16090_T_2_1_5"].C = 0;   //算定標準と標準報酬月額の差
            D_["H16090_T_2_1_6"].C = 0;   //支給停止額
            D_["H16090_T_2_1_7"].C = 0;   //厚生_つ支給停止
            D_["H16090_T_2_1_8"].C = 0;   //厚算定
            D_["H16090_T_2_1_9"].C = 0;   //定時決定Ｈ１４．４をコメントアウト
            D_["H16090_T_2_1_10"].C = 0;  //厚年差額
            D_["H16090_T_2_1_11"].C = 0;  //算定標準と標準報酬月額の差
            D_["H16090_T_2_1_12"].C = 0;  //厚年つ支給停止
            D_["H16090_T_2_1_13"].C = 0;  //厚年計つ支給停止
            D_["H16090_T_2_1_14"].C = 0;  //死亡被用者
            D_["H16090_T_2_1_15"].C = 0;  //標準賞与額足し
            D_["H16090_T_2_1_16"].C = 0;  //標準賞与額(千円未満)
            D_["H16090_T_2_1_17"].C = 0;  //標準賞与額控除後健康保険
            D_["H16090_T_2_1_18"].C = 0;  //標準賞与額控除後厚生
            D_["H16090_T_2_1_20"].C = 0;  //厚生標準賞与額（千円未満）
            D_["H16090_T_2_1_21"].C = 0;  //厚生最高額
        }
		#endregion
	}
}
