/*
 * Fills the C06110 page from values already held in the DataManager. It first sets whether five
 * deduction fields take input, then computes the summary fields 3_2_* and 3_3_* from H07030,
 * H05010, C06900, C06500 and CKYOTU fields. Next it rebuilds up to ten detail rows copied from
 * C06900 and spreads the applicable deduction C06110_T_3_3_10 over them in row order. Each block
 * reads fields written by earlier blocks, so the blocks must run in this order. Any exception goes
 * back to the caller.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Has no fields, so every result is rebuilt from the DataManager on each Calculate call.
	/// </summary>
	public class CalculateC06110 : ICalculate
	{
		public string FormName
		{
			get { return "C06110"; }
		}

 		public void Calculate(DataManager D, EventArgs eventArgs_)
 		{
 			try
			{
				// True only when CKYOTU_T_6_1_1 holds exactly the enum member's name text; it
				// gates only C06110_T_3_3_6.
				bool blnGaikeiFlg = (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString());

				// When true, C06500_T_1_1_24 replaces the CKYOTU amounts in C06110_T_3_3_5 and
				// C06110_T_3_3_6.
				bool blnTihouFlg = MenuUtility.IsFormSelected(D, "C06500", "TIHOU");		// 法人・連結地方移行確認

				// 修正申告控除の入力制御
				if (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I != 1)
				{

					// 未入力の場合	
					D["C06110_T_3_2_1"].A = FieldAttribute.Skip;
					D["C06110_T_3_2_2"].A = FieldAttribute.Skip;
					D["C06110_T_3_2_3"].A = FieldAttribute.Skip;
					D["C06110_T_3_3_1"].A = FieldAttribute.Skip;
					D["C06110_T_3_3_2"].A = FieldAttribute.Skip;
					
				}
				else
				{

					// 入力済の場合
					if (D["C06110_T_3_2_1"].A != FieldAttribute.Lock)
					{
						// A field already set to Lock keeps that attribute; every other field
						// returns to CalculateInput, which undoes a Skip set on an earlier call.
						D["C06110_T_3_2_1"].A = FieldAttribute.CalculateInput;	
					}
					if (D["C06110_T_3_2_2"].A != FieldAttribute.Lock)
					{
						D["C06110_T_3_2_2"].A = FieldAttribute.CalculateInput;	
					}
					if (D["C06110_T_3_2_3"].A != FieldAttribute.Lock)
					{
						D["C06110_T_3_2_3"].A = FieldAttribute.CalculateInput;	
					}
					if (D["C06110_T_3_3_1"].A != FieldAttribute.Lock)
					{
						D["C06110_T_3_3_1"].A = FieldAttribute.CalculateInput;	
					}
					if (D["C06110_T_3_3_2"].A != FieldAttribute.Lock)
					{
						D["C06110_T_3_3_2"].A = FieldAttribute.CalculateInput;	
					}

				}

				// 年月日和暦印字用
				D["C06110_T_3_1_1"].S = (D["H07030_T_1_1_1"].I == 1) ? "解散の場合" :
										"再生等欠損金の場合" ;

				// 別表七（一）「欠損控除額（再生等欠損金）」④
				D["C06110_T_3_2_1"].C = D["H07030_T_1_2_1"].C ;

				// Values below are written whatever attribute was set above, so a Skip field still
				// receives its computed amount.
				D["C06110_T_3_2_2"].C = D["H07030_T_1_2_2"].C ;

				// 別表七（一）「解散欠損控除額」⑥
				if (D["C06110_T_3_1_1"].S == "解散の場合")
				{
					// Every later branch tests the label text just written to C06110_T_3_1_1, so
					// that text and these comparisons must match exactly. Any H07030_T_1_1_1 other
					// than 1 takes the 再生等 path.
					D["C06110_T_3_2_3"].C = D["H07030_T_1_2_3"].C ;
				}
				else
				{
					D["C06110_T_3_2_3"].C = 0;
				}

				// 別表七（一）「差引合計額⑦」⑦＝（④＋⑤＋⑥）
				D["C06110_T_3_2_4"].C = D["C06110_T_3_2_1"].C + D["C06110_T_3_2_2"].C + D["C06110_T_3_2_3"].C ;

				// 別表十一（一）「９当期控除額」⑭
				if (D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0)
				{
					// Takes the negated H05010_T_2_2_10 when it is at least C06900_T_1_2_12.
					// Example: -500 and 300 give 500 >= 300, so the result is NegativeToZero(500);
					// -200 and 300 give 200 < 300, so the result is 300.
					D["C06110_T_3_3_1"].C = -D["H05010_T_2_2_10"].C >= D["C06900_T_1_2_12"].C
										  ? Hand.Fendevio.Lambda.Utility.NegativeToZero(-D["H05010_T_2_2_10"].C)
										  : D["C06900_T_1_2_12"].C ;
				}
				else
				{
					D["C06110_T_3_3_1"].C = 0;
				}

				// 別表十一（一）「解散欠損控除額-解散日当期控除額」⑮
				if (D["C06110_T_3_1_1"].S == "解散の場合")
				{
					// Filled only on the dissolution path, and it feeds both C06110_T_3_3_4 and
					// C06110_T_3_3_8.
					D["C06110_T_3_3_2"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(-D["H05010_T_3_5_5"].C);
				}
				else
				{
					D["C06110_T_3_3_2"].C = 0;
				}

				// 別表十一（一）「１１翌期へ繰り越す欠損金額」⑯
				if (D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0)
				{
					// C06110_T_3_3_3 is subtracted in both C06110_T_3_3_4 and C06110_T_3_3_5, so
					// it must be set before them.
					D["C06110_T_3_3_3"].C = D["C06900_T_1_3_11"].C ;
				}
				else
				{
					D["C06110_T_3_3_3"].C = 0;
				}

				// 別表七（一）「欠損金又は災害．．．額⑧」⑧＝（⑦+⑯-⑭-⑮）
				D["C06110_T_3_3_4"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["C06110_T_3_3_1"].C + D["C06110_T_3_3_2"].C - D["C06110_T_3_3_3"].C) ;

				// 別表七（一）「欠損控除額（解散）⑨」⑨＝（㉖－⑯）
				if (D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0)
				{
					// The minuend comes from C06500 or from CKYOTU according to blnTihouFlg.
					// Outside the dissolution case, a zero C06110_T_3_2_4 forces 0.
					D["C06110_T_3_3_5"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero((blnTihouFlg ? D["C06500_T_1_1_24"].C : D["CKYOTU_T_2_1_9"].C) - D["C06110_T_3_3_3"].C) ;
				}
				else
				{
					D["C06110_T_3_3_5"].C = 0;
				}

				// 別表七（一）「欠損控除額（解散）-外形表面税額等相当額を超える額⑩」⑩＝（①+②+③+④-⑤）
				if (blnGaikeiFlg && (D["C06110_T_3_1_1"].S == "解散の場合" || D["C06110_T_3_2_4"].C != 0))
				{
					// In the C06500 case only C06500_T_1_1_24 is used. Otherwise it is three
					// CKYOTU amounts minus two others. Both need the gaikei flag as well as the
					// usual gate.
					D["C06110_T_3_3_6"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(blnTihouFlg ? (D["C06500_T_1_1_24"].C) : (D["CKYOTU_T_2_1_1"].C + D["CKYOTU_T_2_1_2"].C + D["CKYOTU_T_2_1_3"].C - D["CKYOTU_T_2_1_4"].C - D["CKYOTU_T_2_1_5"].C));
				}
				else
				{
					D["C06110_T_3_3_6"].C = 0;
				}
				
				// 別表七（一）「当期控除額⑪-繰越欠損金額特定承継」
				if (D["C06110_T_3_1_1"].S == "解散の場合")
				{
					D["C06110_T_3_3_7"].C = Math.Min(D["C06110_T_3_3_4"].C, D["C06110_T_3_3_5"].C);
				}
				else
				{
					// Outside dissolution, C06110_T_3_2_4 is added as a third cap, so that total
					// also limits the deduction.
					D["C06110_T_3_3_7"].C = Hand.Fendevio.Lambda.Utility.Smallest(D["C06110_T_3_2_4"].C, D["C06110_T_3_3_4"].C, D["C06110_T_3_3_5"].C);
				}
				
				// 別表七（一）「当期控除額⑫-表面税額等相当額特定承継」
				if (D["C06110_T_3_1_1"].S == "解散の場合")
				{
					D["C06110_T_3_3_8"].C = Math.Min((D["C06110_T_3_3_1"].C + D["C06110_T_3_3_2"].C), D["C06110_T_3_3_6"].C) ;
				}
				else
				{
					// Same split as the field above: two candidates on the dissolution path, and
					// C06110_T_3_2_4 as an extra cap otherwise.
					D["C06110_T_3_3_8"].C = Hand.Fendevio.Lambda.Utility.Smallest(D["C06110_T_3_2_4"].C, D["C06110_T_3_3_1"].C + D["C06110_T_3_3_2"].C, D["C06110_T_3_3_6"].C) ;
				}

				// 別表七（一）欠損金等の生じた事業年度
				for(int ix1=0; ix1<=9; ix1++)
				{
					// Each of the ten rows spans eight keys at stride 8. Row 0 uses
					// 101,2,3,4,105,6,7,8 and row 1 uses 109,10,11,12,113,14,15,16. Clearing first
					// keeps stale values out of the rows that the copy below leaves unfilled.
					D["C06110_T_4_1_"+ Convert.ToString(0+101+(0+8)*ix1)].S = "";
					D["C06110_T_4_1_"+ Convert.ToString(0+  2+(0+8)*ix1)].C = 0;
					D["C06110_T_4_1_"+ Convert.ToString(0+  3+(0+8)*ix1)].C = 0;
					D["C06110_T_4_1_"+ Convert.ToString(0+  4+(0+8)*ix1)].C = 0;
					D["C06110_T_4_1_"+ Convert.ToString(0+105+(0+8)*ix1)].S = "";
					D["C06110_T_4_1_"+ Convert.ToString(0+  6+(0+8)*ix1)].C = 0;
					D["C06110_T_4_1_"+ Convert.ToString(0+  7+(0+8)*ix1)].C = 0;
					D["C06110_T_4_1_"+ Convert.ToString(0+  8+(0+8)*ix1)].C = 0;
					D["C06110_T_4_2_"+ Convert.ToString(0+  1+ix1)].C = 0;
				}

				// wkCnt1 counts target rows already filled. It is a decimal, so it is passed
				// straight to Convert.ToString inside the keys.
				decimal wkCnt1 = 0;
				int i;

				// 一時フォーム対策
				if (D["H07030_T_5_1_1"].I == 0)
				{
					// Copying is skipped when H07030_T_5_1_1 is nonzero, or on the 再生等 path with a
					// zero C06110_T_3_2_4; the rows then stay cleared.
					if ( !(D["C06110_T_3_1_1"].S == "再生等欠損金の場合" && D["C06110_T_3_2_4"].C == 0) )
					{
						for(i=0; i<=9; i++)
						{
							// Only source rows with a nonzero C06900_T_1_9 amount are copied,
							// packed into consecutive target rows. Example: if source rows 0 and 3
							// qualify, they land in target rows 0 and 1.
							if (D["C06900_T_1_9_" + Convert.ToString(i+1)].C != 0)
							{
								D["C06110_T_4_1_"+ Convert.ToString(101 + 0 + 8 * wkCnt1)].S = D["C06900_T_1_1_"+ Convert.ToString(101 + 0 + 8 * i)].S;
								D["C06110_T_4_1_"+ Convert.ToString(  2 + 0 + 8 * wkCnt1)].C = D["C06900_T_1_1_"+ Convert.ToString(  2 + 0 + 8 * i)].C;
								D["C06110_T_4_1_"+ Convert.ToString(  3 + 0 + 8 * wkCnt1)].C = D["C06900_T_1_1_"+ Convert.ToString(  3 + 0 + 8 * i)].C;
								D["C06110_T_4_1_"+ Convert.ToString(  4 + 0 + 8 * wkCnt1)].C = D["C06900_T_1_1_"+ Convert.ToString(  4 + 0 + 8 * i)].C;
								D["C06110_T_4_1_"+ Convert.ToString(105 + 0 + 8 * wkCnt1)].S = D["C06900_T_1_1_"+ Convert.ToString(105 + 0 + 8 * i)].S;
								D["C06110_T_4_1_"+ Convert.ToString(  6 + 0 + 8 * wkCnt1)].C = D["C06900_T_1_1_"+ Convert.ToString(  6 + 0 + 8 * i)].C;
								D["C06110_T_4_1_"+ Convert.ToString(  7 + 0 + 8 * wkCnt1)].C = D["C06900_T_1_1_"+ Convert.ToString(  7 + 0 + 8 * i)].C;
								D["C06110_T_4_1_"+ Convert.ToString(  8 + 0 + 8 * wkCnt1)].C = D["C06900_T_1_1_"+ Convert.ToString(  8 + 0 + 8 * i)].C;
								// The pre-increment makes this key wkCnt1+1 and then advances the
								// counter. It must stay last, because the lines above use the
								// count before the increment.
								D["C06110_T_4_2_"+ Convert.ToString(++wkCnt1)].C = D["C06900_T_1_9_" + Convert.ToString(1 + i)].C;
							}
						}
					}
				}

				// 各年度欠損金額
				for (i = 0; i <= 19; i++)
				{
					// Stride 4 pairs each text key 100+k with numeric key k. For example, i=0 maps
					// 101 to 1, i=1 maps 105 to 5 and i=2 maps 109 to 9, which covers both text
					// columns of all ten rows. It runs after the copy so it sees the copied text.
					D["C06110_T_4_1_" + Convert.ToString(1 + i*4)].C = Hand.Fendevio.Lambda.Utility.GengoNo(D["C06110_T_4_1_" + Convert.ToString(101 + i*4)].S);
				}

				// 欠損金額小計（欠損金等の生じた事業年度明細）
				decimal wkTotalGaku = new decimal(0);
				for (i = 0 ;i <= 9 ;i++)
				{
					wkTotalGaku += D["C06110_T_4_2_"+Convert.ToString(1+i)].C;
				}
				// The total of the ten row amounts caps the applicable deduction through
				// C06110_T_3_3_9.
				D["C06110_T_4_2_11"].C = wkTotalGaku;


				// 別表七（一）最終：当期控除額⑬
				D["C06110_T_3_3_9"].C = D["C06110_T_4_2_11"].C;

				// 別表七（一）最終：当期控除額⑬
				// 別表七（一）最終：適用控除額⑭
				D["C06110_T_3_3_10"].C = Math.Min(D["C06110_T_3_3_7"].C, D["C06110_T_3_3_9"].C);

				// 適用控除額累積算出
				decimal wkZandaka = D["C06110_T_3_3_10"].C;

				// 各事業年度等に係る欠損金額−適用控除額
				for (i = 0; i <= 9 ;i++)
				{
					// The remaining deduction is consumed in row order. Example: a deduction of
					// 500 over rows 300, 400 and 100 gives 300, 200 and 0, and wkZandaka ends at
					// 0.
					decimal wkKangezuGaku = Hand.Fendevio.Lambda.Utility.NegativeToZero(Math.Min(D["C06110_T_4_2_" + Convert.ToString(i+1)].C, wkZandaka));
					D["C06110_T_4_3_" + Convert.ToString(i+1)].C = wkKangezuGaku;
					wkZandaka = wkZandaka - wkKangezuGaku;	// 適用控除額−控除額
				}
				// 集計
				wkTotalGaku = 0;
				for (i = 0; i <= 9 ;i++)
				{
					wkTotalGaku += D["C06110_T_4_3_"+Convert.ToString(1+i)].C;
				}
				D["C06110_T_4_3_11"].C = wkTotalGaku;

				// 欠損金等の残額
				for (i = 0; i <= 9 ;i++)
				{
					// The remainder is the row amount minus its share. With the example above this
					// gives 0, 200 and 100, totalling 300 in C06110_T_4_4_11.
					D["C06110_T_4_4_" + Convert.ToString(i+1)].C = D["C06110_T_4_2_" + Convert.ToString(i+1)].C - D["C06110_T_4_3_" + Convert.ToString(i+1)].C;
				}
				// 集計
				wkTotalGaku = new decimal(0);
				for (i = 0; i <= 9 ;i++)
				{
					wkTotalGaku += D["C06110_T_4_4_"+Convert.ToString(1+i)].C;
				}
				D["C06110_T_4_4_11"].C = wkTotalGaku;
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}

		}
	}
}
