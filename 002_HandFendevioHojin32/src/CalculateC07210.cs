/*
 * Fills form C07210 from fields on other forms and from detail tables held by D. Calculate first
 * works out four tax amounts and applies the deduction in H06022_T_2_2_14. It then converts twelve
 * era-name date groups to era numbers with GengoNo and spreads the carried and shortfall pools
 * over the per-row slots. Each section reads fields written by the sections before it, so their
 * order matters. PreProcessForNextTerm runs last and decides which rows carry into the next term's
 * T_2_8–T_2_11 fields, copying their dates and balances there.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 添付書類（控除税額に係る計算書）
	/// </summary>
	internal class CalculateC07210 : Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// 帳票名
		/// </summary>
		public string FormName
		{
			get{return "C07210";}
		}

		/// <summary>
		/// 計算処理
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Compared by exact text in both rate sections below; a value matching none of the
				// literals falls through to the branches that read detail tables or other forms.
				string todouhukenkubun = D["CKKISO_T_1_1_9"].S;

				////////////////////////////////////////////////////////////////////////
				// 法人税額
				////////////////////////////////////////////////////////////////////////
				//
				D["C07210_T_1_1_1"].C = D["H06020_T_1_1_19"].C;
				// T_1_1_1 is the base that sections (3) and (4) multiply by their rates; T_1_1_2
				// is used only in the grand total and in the amounts after deduction.
				D["C07210_T_1_1_2"].C = D["H06020_T_5_2_3"].C;

				// Holds the percentage rate for sections (3) and (4); every branch that reads it
				// assigns it first.
				decimal temp;

				////////////////////////////////////////////////////////////////////////
				// (3) 地方法人税の課税標準となる法人税額
				////////////////////////////////////////////////////////////////////////
				//
				if (D["CKYOTU_T_12_1_1"].I == 1)
				{
					// 税率
					if (todouhukenkubun == "東京都特別区のみ")
						temp = (D["K01000_T_2_1_9"].I == 0) ? (decimal)12.9 : (decimal)7.0;
					else
						temp = (D["K01000_T_2_1_9"].I == 0) ? (decimal)3.2 : (decimal)1.0;

					D["C07210_T_1_1_3"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["C07210_T_1_1_1"].C * temp / (decimal)100, 0);
				}
				else
				{
					if (todouhukenkubun == "東京都特別区のみ")
					{
						// Selects C060001 rows whose C1 is '48' or '49', ordered by VIEWIDX; only
						// the first row's C47 is used as the rate, and with no such row the rate
						// is 0, so the amount is 0.
						DataRow[] R1 = D.T.Tables["C060001"].Select("C1 = '48' OR C1 = '49'","VIEWIDX");
						temp = (R1.Length > 0) ? (decimal)R1[0]["C47"] : (decimal)0;
						D["C07210_T_1_1_3"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["C07210_T_1_1_1"].C * temp / (decimal)100, 0);
					}
					else if (todouhukenkubun == "東京都外のみ")
					{
						// Uses the same row selection as the branch above, but takes the rate from
						// column C50.
						DataRow[] R2 = D.T.Tables["C060001"].Select("C1 = '48' OR C1 = '49'","VIEWIDX");
						temp = (R2.Length > 0) ? (decimal)R2[0]["C50"] : (decimal)0;
						D["C07210_T_1_1_3"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["C07210_T_1_1_1"].C * temp / (decimal)100, 0);
					}
					else if (D["CKKISO_T_1_1_4"].S == "該当" || todouhukenkubun == "都内分割法人")
					{
						// Copies the total that CalculateC07220 writes to C07220_T_1_1_4 (the sum
						// of column C5 of C072201), so that calculation must already have run in
						// the same pass for this value to be current.
						D["C07210_T_1_1_3"].C = D["C07220_T_1_1_4"].C;
					}
					else
					{
						// The first C060001 row by VIEWIDX with a nonzero C11 supplies the rate in
						// C28; later rows are ignored, and no match yields 0.
						DataRow[] R3 = D.T.Tables["C060001"].Select("C11 <> 0","VIEWIDX");
						temp = (R3.Length > 0) ? (decimal)R3[0]["C28"] : (decimal)0;

						D["C07210_T_1_1_3"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["C07210_T_1_1_1"].C * temp / (decimal)100, 0);
					}
				}


				////////////////////////////////////////////////////////////////////////
				// (4) 特別法人事業税の額
				////////////////////////////////////////////////////////////////////////
				//
				if (D["CKYOTU_T_12_1_2"].I == 1)
				{
					// In this case the amount is 0 whatever the base; in every other case the rate
					// is 9.7 or 6.0 percent, chosen by K01000_T_2_1_9.
					if (todouhukenkubun == "東京都特別区のみ")
						D["C07210_T_1_1_4"].C = 0;
					else
					{
						// 税率
						temp = (D["K01000_T_2_1_9"].I == 0) ? (decimal)9.7 : (decimal)6.0;
						D["C07210_T_1_1_4"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["C07210_T_1_1_1"].C * temp / (decimal)100, 0);
					}
				}
				else
				{
					if (todouhukenkubun == "東京都特別区のみ")
						D["C07210_T_1_1_4"].C = 0;
					else if (D["CKKISO_T_1_1_7"].S == "該当" || todouhukenkubun == "都内分割法人")
					{
						// Copied from another form's field rather than computed from a rate, like
						// the split case in section (3).
						D["C07210_T_1_1_4"].C = D["C20420_T_1_1_4"].C;
					}
					else
					{
						// The filter tests the sum C18 + C19, so a row with C18 = 5 and C19 = -5
						// is skipped; the first remaining row by VIEWIDX supplies C28.
						DataRow[] R3 = D.T.Tables["C200001"].Select("(C18 + C19) <> 0","VIEWIDX");
						temp = (R3.Length > 0) ? (decimal)R3[0]["C28"] : (decimal)0;

						D["C07210_T_1_1_4"].C = Hand.Fendevio.Lambda.Utility.RoundDown(D["C07210_T_1_1_1"].C * temp / (decimal)100, 0);
					}
				}


				////////////////////////////////////////////////////////////////////////
				// 税額総計
				////////////////////////////////////////////////////////////////////////
				//
				D["C07210_T_1_1_5"].C = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C +
									    D["C07210_T_1_1_3"].C + D["C07210_T_1_1_4"].C;


				////////////////////////////////////////////////////////////////////////
				// 控除対象額
				////////////////////////////////////////////////////////////////////////
				//
				D["C07210_T_1_1_6"].C = D["H06022_T_2_2_14"].C;



				////////////////////////////////////////////////////////////////////////
				// 控除後の税額等
				////////////////////////////////////////////////////////////////////////
				//
				D["C07210_T_1_2_1"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["C07210_T_1_1_1"].C - D["C07210_T_1_1_6"].C);
				// The deduction T_1_1_6 is absorbed first by T_1_1_1 and T_1_1_2, and only what is
				// left reduces T_1_1_3, which also caps the result. Example: T_1_1_1 = 100,
				// T_1_1_2 = 0, T_1_1_3 = 10, T_1_1_6 = 105 gives min(5, 10) = 5, while T_1_2_1 =
				// max(0, 100 − 105) = 0.
				D["C07210_T_1_2_2"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(
				Math.Min(D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C + D["C07210_T_1_1_3"].C - D["C07210_T_1_1_6"].C,
				D["C07210_T_1_1_3"].C));	// 地方法人税
				// Works the same way against the grand total: continuing the example with T_1_1_4
				// = 8, T_1_1_5 is 118, so the result is min(118 − 105, 8) = 8.
				D["C07210_T_1_2_3"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["C07210_T_1_1_5"].C - D["C07210_T_1_1_6"].C,
										D["C07210_T_1_1_4"].C));	// 特別法人事業税

				// Sum of the three amounts after deduction; this is the pool that fills the
				// even-numbered T_2_6 slots below.
				D["C07210_T_1_2_4"].C = D["C07210_T_1_2_1"].C + D["C07210_T_1_2_2"].C +
									    D["C07210_T_1_2_3"].C;
				// Positive only when the deduction exceeds the grand total; this excess is the
				// pool the T_2_3 loop distributes.
				D["C07210_T_1_2_5"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["C07210_T_1_1_6"].C - D["C07210_T_1_1_5"].C);		// 次期へ繰り越す額



				////////////////////////////////////////////////////////////////////////
				// 年月和暦変換
				////////////////////////////////////////////////////////////////////////
				//
				for(int i=0; i<=11; i++)
					D[string.Format("C07210_T_2_1_{0}", 1+5*i)].I = Hand.Fendevio.Lambda.Utility.GengoNo(D[string.Format("C07210_T_2_1_{0}", 2+5*i)].S);


				////////////////////////////////////////////////////////////////////////
				// 控除の切り分け
				////////////////////////////////////////////////////////////////////////
				//
				decimal tempTaxCredit;

				// Spreads T_1_2_5 over the eighteen T_2_2 slots in order, giving each slot at most
				// what is left. Example: pool 100, T_2_2_1 = 60, T_2_2_2 = 70 gives T_2_3_1 = 60,
				// T_2_3_2 = 40 and 0 for every later slot.
				tempTaxCredit = D["C07210_T_1_2_5"].C;
				for(int i=0; i<=17; i++)
				{
					string str = string.Format("C07210_T_2_3_{0}", 1+i);
					D[str].C = Hand.Fendevio.Lambda.Utility.NegativeToZero
								       (Math.Min(D[string.Format("C07210_T_2_2_{0}", 1+i)].C, 
											     tempTaxCredit));
					// Each written slot is at least 0 because of NegativeToZero, so the pool can
					// only shrink as the loop goes on.
					tempTaxCredit = tempTaxCredit - D[str].C;
				}


				// The second pool, H06022_T_2_2_13, fills the odd slots T_2_6_1, 3, …, 11, one per
				// T_2_5 row, with the same in-order capping.
				tempTaxCredit = D["H06022_T_2_2_13"].C;
				for(int i=0; i<=5; i++)
				{
					string str = string.Format("C07210_T_2_6_{0}", 1+2*i);	
					D[str].C = Hand.Fendevio.Lambda.Utility.NegativeToZero
									(Math.Min(D[string.Format("C07210_T_2_5_{0}", 1+i)].C, 
												tempTaxCredit));
					tempTaxCredit = tempTaxCredit - D[str].C;
				}
				// 取崩し不足額
				tempTaxCredit = D["C07210_T_1_2_4"].C;
				// Pool T_1_2_4 fills the even slots, each capped by what its T_2_5 row has left
				// after its odd slot, so the odd-slot loop must run first. Example: T_2_5_1 = 50
				// and T_2_6_1 = 30 with a pool of 100 give T_2_6_2 = 20.
				for(int i=0; i<=5; i++)
				{
					string str = string.Format("C07210_T_2_6_{0}", 2+2*i);
					D[str].C = Hand.Fendevio.Lambda.Utility.NegativeToZero
										(Math.Min(D[string.Format("C07210_T_2_5_{0}", 1+i)].C 
																	- D[string.Format("C07210_T_2_6_{0}", 1+2*i)].C, 
												  tempTaxCredit));
					tempTaxCredit = tempTaxCredit - D[str].C;
				}



				// 控除残額
				for(int i=0; i<=14; i++)
					D[string.Format("C07210_T_2_4_{0}", 4+i)].C = D[string.Format("C07210_T_2_2_{0}", 4+i)].C
																  - D[string.Format("C07210_T_2_3_{0}", 4+i)].C;
				// 取崩し不足額
				for(int i=0; i<=4; i++)
					D[string.Format("C07210_T_2_7_{0}", 2+i)].C = D[string.Format("C07210_T_2_5_{0}", 2+i)].C
																  - D[string.Format("C07210_T_2_6_{0}", 3+2*i)].C
																  - D[string.Format("C07210_T_2_6_{0}", 4+2*i)].C;



				////////////////////////////////////////////////////////////////////////
				// 合計
				////////////////////////////////////////////////////////////////////////
				//
				D["C07210_T_2_2_19"].C = D["C07210_T_2_2_1"].C + D["C07210_T_2_2_4"].C + D["C07210_T_2_2_7"].C +
										 D["C07210_T_2_2_10"].C + D["C07210_T_2_2_13"].C + D["C07210_T_2_2_16"].C;
				// Each total sums one column of the six three-slot rows: _19 takes slots 1, 4, …,
				// 16, _20 takes 2, 5, …, 17, and _21 takes 3, 6, …, 18.
				D["C07210_T_2_2_20"].C = D["C07210_T_2_2_2"].C + D["C07210_T_2_2_5"].C + D["C07210_T_2_2_8"].C +
										 D["C07210_T_2_2_11"].C + D["C07210_T_2_2_14"].C + D["C07210_T_2_2_17"].C;
				D["C07210_T_2_2_21"].C = D["C07210_T_2_2_3"].C + D["C07210_T_2_2_6"].C + D["C07210_T_2_2_9"].C +
										 D["C07210_T_2_2_12"].C + D["C07210_T_2_2_15"].C + D["C07210_T_2_2_18"].C;

				D["C07210_T_2_3_19"].C = D["C07210_T_2_3_1"].C + D["C07210_T_2_3_4"].C + D["C07210_T_2_3_7"].C +
										 D["C07210_T_2_3_10"].C + D["C07210_T_2_3_13"].C + D["C07210_T_2_3_16"].C;
				D["C07210_T_2_3_20"].C = D["C07210_T_2_3_2"].C + D["C07210_T_2_3_5"].C + D["C07210_T_2_3_8"].C +
										 D["C07210_T_2_3_11"].C + D["C07210_T_2_3_14"].C + D["C07210_T_2_3_17"].C;
				D["C07210_T_2_3_21"].C = D["C07210_T_2_3_3"].C + D["C07210_T_2_3_6"].C + D["C07210_T_2_3_9"].C +
										 D["C07210_T_2_3_12"].C + D["C07210_T_2_3_15"].C + D["C07210_T_2_3_18"].C;

				// These totals start at slot 4 because remaining amounts are derived only for the
				// five rows after the first (slots 4–18).
				D["C07210_T_2_4_19"].C = D["C07210_T_2_4_4"].C + D["C07210_T_2_4_7"].C + D["C07210_T_2_4_10"].C +
										 D["C07210_T_2_4_13"].C + D["C07210_T_2_4_16"].C;
				D["C07210_T_2_4_20"].C = D["C07210_T_2_4_5"].C + D["C07210_T_2_4_8"].C + D["C07210_T_2_4_11"].C +
										 D["C07210_T_2_4_14"].C + D["C07210_T_2_4_17"].C;
				D["C07210_T_2_4_21"].C = D["C07210_T_2_4_6"].C + D["C07210_T_2_4_9"].C + D["C07210_T_2_4_12"].C +
										 D["C07210_T_2_4_15"].C + D["C07210_T_2_4_18"].C;


				// T_2_5_7 totals all six rows, T_2_6_13 the odd slots and T_2_6_14 the even slots.
				D["C07210_T_2_5_7"].C  = D["C07210_T_2_5_1"].C + D["C07210_T_2_5_2"].C + D["C07210_T_2_5_3"].C +
										 D["C07210_T_2_5_4"].C + D["C07210_T_2_5_5"].C + D["C07210_T_2_5_6"].C;
				D["C07210_T_2_6_13"].C = D["C07210_T_2_6_1"].C + D["C07210_T_2_6_3"].C + D["C07210_T_2_6_5"].C +
										 D["C07210_T_2_6_7"].C + D["C07210_T_2_6_9"].C + D["C07210_T_2_6_11"].C;
				D["C07210_T_2_6_14"].C = D["C07210_T_2_6_2"].C + D["C07210_T_2_6_4"].C + D["C07210_T_2_6_6"].C +
										 D["C07210_T_2_6_8"].C + D["C07210_T_2_6_10"].C+ D["C07210_T_2_6_12"].C;

				// Covers rows 2–6 only, the same rows whose shortfall amounts are derived above.
				D["C07210_T_2_7_7"].C  = D["C07210_T_2_7_2"].C + D["C07210_T_2_7_3"].C + D["C07210_T_2_7_4"].C +
										 D["C07210_T_2_7_5"].C + D["C07210_T_2_7_6"].C;



				////////////////////////////////////////////////////////////////////////
				// 適用法人税額
				////////////////////////////////////////////////////////////////////////
				//
				D["C07210_T_3_2_1"].C = Math.Min(D["C07210_T_2_5_7"].C - D["C07210_T_2_6_13"].C, D["C07210_T_1_2_1"].C);
				// The T_3_2 lines apply T_2_5_7 − T_2_6_13 to T_1_2_1, then T_1_2_2, then T_1_2_3,
				// each taking at most its own amount and passing the rest on; these results are
				// not clamped with NegativeToZero.
				D["C07210_T_3_2_2"].C = Math.Min(D["C07210_T_2_5_7"].C - D["C07210_T_2_6_13"].C
															- D["C07210_T_3_2_1"].C, D["C07210_T_1_2_2"].C);
				D["C07210_T_3_2_3"].C = Math.Min(D["C07210_T_2_5_7"].C - D["C07210_T_2_6_13"].C
															- D["C07210_T_3_2_1"].C
															- D["C07210_T_3_2_2"].C, D["C07210_T_1_2_3"].C);
				D["C07210_T_3_2_4"].C = D["C07210_T_3_2_1"].C + D["C07210_T_3_2_2"].C + D["C07210_T_3_2_3"].C;



				////////////////////////////////////////////////////////////////////////
				// 控除額明細書に出力する内容
				////////////////////////////////////////////////////////////////////////
				//
				// 控除適用前の額
				D["C07210_T_2_2_22"].C = D["C07210_T_1_2_1"].C;
				D["C07210_T_2_2_23"].C = D["C07210_T_1_2_2"].C;
				D["C07210_T_2_2_24"].C = D["C07210_T_1_2_3"].C;

				// 控除の額
				D["C07210_T_2_3_22"].C = D["C07210_T_3_2_1"].C;
				D["C07210_T_2_3_23"].C = D["C07210_T_3_2_2"].C;
				D["C07210_T_2_3_24"].C = D["C07210_T_3_2_3"].C;

				// 控除後の額
				D["C07210_T_2_4_22"].C = D["C07210_T_1_2_1"].C - D["C07210_T_3_2_1"].C;
				// Amount before deduction minus the amount deducted; PreProcessForNextTerm tests
				// these fields to decide whether the current term gets a row.
				D["C07210_T_2_4_23"].C = D["C07210_T_1_2_2"].C - D["C07210_T_3_2_2"].C;
				D["C07210_T_2_4_24"].C = D["C07210_T_1_2_3"].C - D["C07210_T_3_2_3"].C;


				// 次期へ繰り越す額
				D["C07210_T_2_5_8"].C = D["C07210_T_1_2_5"].C;

				D["C07210_T_2_6_15"].C = D["H06022_T_2_2_13"].C - D["H06030_T_2_6_13"].C;
				D["C07210_T_2_6_16"].C = D["C07210_T_2_3_19"].C + D["C07210_T_2_3_20"].C 
										 + D["C07210_T_2_3_21"].C;

				// Carried amount minus what the T_2_3 loop used; because that loop caps each slot
				// by the remaining pool, this is the part no slot absorbed.
				D["C07210_T_2_7_8"].C = D["C07210_T_1_2_5"].C - (D["C07210_T_2_3_19"].C 
													+ D["C07210_T_2_3_20"].C 
													+ D["C07210_T_2_3_21"].C);

				
				// 当期において行った税額控除の額
				D["C07210_T_3_1_1"].C = D["C07210_T_2_3_19"].C;
				D["C07210_T_3_1_2"].C = D["C07210_T_2_3_20"].C;
				D["C07210_T_3_1_3"].C = D["C07210_T_2_3_21"].C;



				// 次の事業年度に係る設定
				PreProcessForNextTerm(D);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 次の事業年度に係る設定
		/// </summary>
		private void PreProcessForNextTerm(Hand.Fendevio.Lambda.DataManager D)
		{
			string C072101 = "C07210_T_2_1_{0}";		// 事業年度
			string C072104 = "C07210_T_2_4_{0}";		// 控除残額
			string C072107 = "C07210_T_2_7_{0}";		// 取崩し不足額
			string C072108 = "C07210_T_2_8_{0}";		// 次期の行
			string C072109 = "C07210_T_2_9_{0}";		// 次期の事業年度
			string C072110 = "C07210_T_2_10_{0}";		// 次期の控除残額
			string C072111 = "C07210_T_2_11_{0}";		// 次期の取崩し不足額

			// 当期の事業年度終了日
			DateTime endDateTerm = HojinUtility.ConvertToDateTime
												(D["K01000_T_2_1_60"].S, 
												 D["K01000_T_2_1_1"].I, 
												 D["K01000_T_2_1_2"].I, 
												 D["K01000_T_2_1_3"].I);



			// 次期の行の設定
			//
			int outputId = 2;

			DateTime startDateTerm;
			// Assigns a code to each of the five rows after the first: 0 drops the row, 1 merges
			// it into the first row of the next term, and 2–6 move it to the row with that number.
			for(int i=0; i<=4; i++)
			{
				string str = string.Format(C072108, 1+i);
				//
				// 次の年度に引き継ぐ額がある場合
				if(	D[string.Format(C072104, 4 + 3 * i)].C != 0 || 
					D[string.Format(C072104, 5 + 3 * i)].C != 0 || 
					D[string.Format(C072104, 6 + 3 * i)].C != 0 || 
					D[string.Format(C072107, 2 + i	)].C != 0 )
				{
					// Start date of row i, built from the era text and year, month and day in
					// fields 12+10i to 15+10i; row i = 1 reads T_2_1_22–25.
					startDateTerm = HojinUtility.ConvertToDateTime
								(D[string.Format(C072101,(12 + 10 * i))].S,
								 D[string.Format(C072101,(13 + 10 * i))].I,
								 D[string.Format(C072101,(14 + 10 * i))].I,
								 D[string.Format(C072101,(15 + 10 * i))].I);

					// 開始日が２年前より前の場合
					if (startDateTerm.CompareTo(HojinUtility.DateTimeAddYears(endDateTerm,-2))< 0)
					{
						// A row that starts more than two years before this term's end date is
						// merged into the first row rather than given its own.
						D[str].I = 1;
					}
					else
					{
						// Every other kept row takes the next free number in turn, so kept rows
						// stay in their original order starting at 2.
						D[str].I = outputId;
						outputId += 1;
						// Only the five numbers 2–6 can be handed out; after the fifth the counter
						// becomes 0, and the current-term row then receives 0 and is skipped like
						// a cancelled row.
						if(outputId > 6)
							outputId = 0;
					}


				}
				else
				{
					D[str].I = 0;			// キャンセル
				}

			}


			// 当期分
			if(D["C07210_T_2_4_22"].C != 0 ||
			   D["C07210_T_2_4_23"].C != 0 ||
			   D["C07210_T_2_4_24"].C != 0 ||
			   D["C07210_T_2_7_8"].C  != 0)
			{
				// The current term takes the number after the earlier rows, e.g. 4 when two
				// earlier rows received 2 and 3.
				D["C07210_T_2_8_6"].I = outputId;
			}
			else
			{
				D["C07210_T_2_8_6"].I = 0;			// キャンセル
			}




			// 事業年度の初期化
			for(int i=0; i<=11; i++)
			{
				// Clears every next-term date group and balance first, so slots that no row moves
				// into this time keep no earlier values.
				D[string.Format(C072109, 2+5*i)].S = "";
				D[string.Format(C072109, 3+5*i)].I = 0;
				D[string.Format(C072109, 4+5*i)].I = 0;
				D[string.Format(C072109, 5+5*i)].I = 0;
			}

			// 控除残額
			for(int i=1; i<=18; i++)
				D[string.Format(C072110, i)].C = 0;

			// 取崩し不足額
			for(int i=1; i<=6; i++)
				D[string.Format(C072111, i)].C = 0;


			//
			// 事業年度、控除残額、取崩し不足額
			int summaryCount = 0;
			// Running sums for the rows merged into the first row; dates come from the first
			// merged row only, but amounts are added from all of them.
			decimal summaryRemain1 = 0;
			decimal summaryRemain2 = 0;
			decimal summaryRemain3 = 0;
			decimal summaryShortage = 0;
			for(int i=0; i<=4; i++)
			{
				string key = string.Format(C072108, 1+i);
				switch(D[key].I)
				{
				// キャンセル
				case 0:
					continue;

				// 先頭行にまとめる
				case 1:

					if(summaryCount == 0)
					{
						D["C07210_T_2_9_2"].S = D[string.Format(C072101, 12+10*i)].S;
						D["C07210_T_2_9_3"].I = D[string.Format(C072101, 13+10*i)].I;
						D["C07210_T_2_9_4"].I = D[string.Format(C072101, 14+10*i)].I;
						D["C07210_T_2_9_5"].I = D[string.Format(C072101, 15+10*i)].I;

						D["C07210_T_2_9_7"].S = D[string.Format(C072101, 17+10*i)].S;
						D["C07210_T_2_9_8"].I = D[string.Format(C072101, 18+10*i)].I;
						D["C07210_T_2_9_9"].I = D[string.Format(C072101, 19+10*i)].I;
						D["C07210_T_2_9_10"].I = D[string.Format(C072101, 20+10*i)].I;

						summaryCount += 1;
					}

					summaryRemain1 = summaryRemain1 + D[string.Format(C072104, 4 + 3 * i)].C;
					summaryRemain2 = summaryRemain2 + D[string.Format(C072104, 5 + 3 * i)].C;
					summaryRemain3 = summaryRemain3 + D[string.Format(C072104, 6 + 3 * i)].C;
					summaryShortage = summaryShortage + D[string.Format(C072107, 2 + i)].C;

					continue;
				// 指定の行へ移す
				default:
					// Codes 2–6 map to block index 0–4. Example: code 3 gives idxWk 1, so dates go
					// to T_2_9_22–25 and 27–30, remaining amounts to T_2_10_7–9 and the shortfall
					// to T_2_11_3.
					int idxWk = D[key].I -2;

					D[string.Format(C072109, 12+10*idxWk)].S = D[string.Format(C072101, 12 + 10 * i)].S;
					D[string.Format(C072109, 13+10*idxWk)].I = D[string.Format(C072101, 13 + 10 * i)].I;
					D[string.Format(C072109, 14+10*idxWk)].I = D[string.Format(C072101, 14 + 10 * i)].I;
					D[string.Format(C072109, 15+10*idxWk)].I = D[string.Format(C072101, 15 + 10 * i)].I;

					D[string.Format(C072109, 17+10*idxWk)].S = D[string.Format(C072101, 17 + 10 * i)].S;
					D[string.Format(C072109, 18+10*idxWk)].I = D[string.Format(C072101, 18 + 10 * i)].I;
					D[string.Format(C072109, 19+10*idxWk)].I = D[string.Format(C072101, 19 + 10 * i)].I;
					D[string.Format(C072109, 20+10*idxWk)].I = D[string.Format(C072101, 20 + 10 * i)].I;

					// 控除残額
					D[string.Format(C072110, 4 + 3 * idxWk)].C = D[string.Format(C072104, 4 + 3 * i)].C;
					D[string.Format(C072110, 5 + 3 * idxWk)].C = D[string.Format(C072104, 5 + 3 * i)].C;
					D[string.Format(C072110, 6 + 3 * idxWk)].C = D[string.Format(C072104, 6 + 3 * i)].C;

					// 取崩し不足額
					D[string.Format(C072111, 2 + idxWk)].C = D[string.Format(C072107, 2 + i)].C;
					continue;
				}
			}

			// Written after the loop, so these first-row amounts stay 0 when no row was merged.
			D["C07210_T_2_10_1"].C = summaryRemain1;
			D["C07210_T_2_10_2"].C = summaryRemain2;
			D["C07210_T_2_10_3"].C = summaryRemain3;
			D["C07210_T_2_11_1"].C = summaryShortage;

			// 当期分
			if(D["C07210_T_2_8_6"].I != 0)
			{
				// The current term uses the same block layout as the moved rows. Its dates come
				// from K01000_T_1_1_60/61 and the X_JIGYONENDO fields, and its amounts from
				// T_2_4_22–24 and T_2_7_8.
				int idxWk = D["C07210_T_2_8_6"].I -2;

				D[string.Format(C072109, 12+10*idxWk)].S = D["K01000_T_1_1_60"].S;
				D[string.Format(C072109, 13+10*idxWk)].I = D["X_JIGYONENDOFROMyy"].I;
				D[string.Format(C072109, 14+10*idxWk)].I = D["X_JIGYONENDOFROMmm"].I;
				D[string.Format(C072109, 15+10*idxWk)].I = D["X_JIGYONENDOFROMdd"].I;

				D[string.Format(C072109, 17+10*idxWk)].S = D["K01000_T_1_1_61"].S;
				D[string.Format(C072109, 18+10*idxWk)].I = D["X_JIGYONENDOTOyy"].I;
				D[string.Format(C072109, 19+10*idxWk)].I = D["X_JIGYONENDOTOmm"].I;
				D[string.Format(C072109, 20+10*idxWk)].I = D["X_JIGYONENDOTOdd"].I;

				D[string.Format(C072110, 4 + 3 * idxWk)].C = D["C07210_T_2_4_22"].C;
				D[string.Format(C072110, 5 + 3 * idxWk)].C = D["C07210_T_2_4_23"].C;
				D[string.Format(C072110, 6 + 3 * idxWk)].C = D["C07210_T_2_4_24"].C;

				D[string.Format(C072111, 2 + idxWk)].C = D["C07210_T_2_7_8"].C;
			}

		}
	}
}
