/*
 * Recomputes form C06901 from values held in the data manager D: it sets field attributes by
 * filing type, derives a capped amount from other forms, spreads that amount over ten carried rows
 * in order, and lays out what remains by period. Every value is read and written through D by
 * field name, so the order of steps matters, since later steps read fields set earlier in the same
 * call. Calculate is the entry point, and FormName returns the form key.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Holds no state of its own, so everything it computes lives in D.
	/// </summary>
	public class CalculateC06901 : Lambda.ICalculate
	{
		public string FormName
		{
			get
			{
				return "C06901";
			}
		}

		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// True only when the text of CKYOTU_T_6_1_1 exactly matches the name of the enum
				// member.
				bool isGaikeiHoujin = D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString();	// 外形標準課税法人
				bool isTihou = false;
				// isTihou becomes true only when MainMenu has a C06500 row with KUBUN TIHOU whose
				// VISIBLE column is true; with no such row it stays false.
				DataRow[] drs = D.T.Tables["MainMenu"].Select("ID = 'C06500' AND KUBUN = 'TIHOU'");
				if (drs.Length > 0 && (bool)drs[0]["VISIBLE"])
				{
					isTihou = true;
				}

				// When K01000_T_1_1_1 is 0, the section 2 fields become editable and T_1_2_11 is
				// hidden, but T_1_2_11 keeps 入力不能 if it already has that attribute.
				if (D["K01000_T_1_1_1"].I == 0)
				{
					// 地方法人税の申告ではない場合
					D["C06901_T_2_1_1"].A = Lambda.FieldAttribute.入力可; // 配当還元額の計算の基因となった株式等の明細
					D["C06901_T_2_2_101"].A = Lambda.FieldAttribute.入力可; //（27）の基となった株式
					D["C06901_T_2_2_2"].A = Lambda.FieldAttribute.入力可; //保有割合（株式等）
					D["C06901_T_2_2_3"].A = Lambda.FieldAttribute.入力可; //保有割合（基準）
					D["C06901_T_2_2_4"].A = Lambda.FieldAttribute.入力可; //株式等の帳簿価額
					D["C06901_T_2_1_2"].A = Lambda.FieldAttribute.入力可; //（28）関連法人株式等配当金額
					D["C06901_T_2_1_3"].A = Lambda.FieldAttribute.入力可; //（29）株式等の帳簿価額の合計額
					D["C06901_T_2_1_4"].A = Lambda.FieldAttribute.入力可; //（30）負債利子の控除額
					if (D["C06901_T_1_2_11"].A != Lambda.FieldAttribute.入力不能)
						D["C06901_T_1_2_11"].A = Lambda.FieldAttribute.参照不可;		// 10%以上3分の1ルールで二重控除を受けた金額及び来事業年度に繰り越される二重控除額（24）
				}
				else
				{
					// 地方法人税の申告である場合

					if ((D["CKYOTU_T_13_1_1"].I == 0) &&
						(D["CKYOTU_T_13_1_2"].I == 1))
					{
						// When CKYOTU_T_13_1_1 is 0 and CKYOTU_T_13_1_2 is 1, T_1_2_11 opens for
						// input and each section 2 field is hidden unless it is already 入力不能; any
						// other combination makes them display-only.
						D["C06901_T_1_2_11"].A = Lambda.FieldAttribute.入力可;

						if (D["C06901_T_2_1_1"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_1_1"].A = Lambda.FieldAttribute.参照不可; // 配当還元額の計算の基因となった株式等の明細
						if (D["C06901_T_2_2_101"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_2_101"].A = Lambda.FieldAttribute.参照不可; //（27）の基となった株式
						if (D["C06901_T_2_2_2"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_2_2"].A = Lambda.FieldAttribute.参照不可; //保有割合（株式等）
						if (D["C06901_T_2_2_3"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_2_3"].A = Lambda.FieldAttribute.参照不可; //保有割合（基準）
						if (D["C06901_T_2_2_4"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_2_4"].A = Lambda.FieldAttribute.参照不可; //株式等の帳簿価額
						if (D["C06901_T_2_1_2"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_1_2"].A = Lambda.FieldAttribute.参照不可; //（28）関連法人株式等配当金額
						if (D["C06901_T_2_1_3"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_1_3"].A = Lambda.FieldAttribute.参照不可; //（29）株式等の帳簿価額の合計額
						if (D["C06901_T_2_1_4"].A != Lambda.FieldAttribute.入力不能)
							D["C06901_T_2_1_4"].A = Lambda.FieldAttribute.参照不可; //（30）負債利子の控除額
					}
					else
					{
						D["C06901_T_1_2_11"].A = Lambda.FieldAttribute.入力可;
						D["C06901_T_2_1_1"].A = Lambda.FieldAttribute.表示のみ; // 配当還元額の計算の基因となった株式等の明細
						D["C06901_T_2_2_101"].A = Lambda.FieldAttribute.表示のみ; //（27）の基となった株式
						D["C06901_T_2_2_2"].A = Lambda.FieldAttribute.表示のみ; //保有割合（株式等）
						D["C06901_T_2_2_3"].A = Lambda.FieldAttribute.表示のみ; //保有割合（基準）
						D["C06901_T_2_2_4"].A = Lambda.FieldAttribute.表示のみ; //株式等の帳簿価額
						D["C06901_T_2_1_2"].A = Lambda.FieldAttribute.表示のみ; //（28）関連法人株式等配当金額
						D["C06901_T_2_1_3"].A = Lambda.FieldAttribute.表示のみ; //（29）株式等の帳簿価額の合計額
						D["C06901_T_2_1_4"].A = Lambda.FieldAttribute.表示のみ; //（30）負債利子の控除額
					}
				}

				int i;
				// Fills 20 era numbers from their text fields: entry i reads text field 101+4i and
				// writes field 1+4i, so i=2 reads 109 and writes 9.
				for (i = 0; i <= 19; i++)
				{
					D["C06901_T_1_1_" + Convert.ToString(1 + 4 * i)].C = Lambda.Utility.GengoNo(D["C06901_T_1_1_" + Convert.ToString(101 + 4 * i)].S);
				}

				// The base amount is 0 unless the TIHOU menu is visible and the company is not
				// 外形標準課税法人; otherwise it is C06501_T_1_1_24 less two C06111 amounts, clamped at
				// zero, so 900 - 200 - 100 gives 600.
				D["C06901_T_1_8_1"].C = (!isTihou || isGaikeiHoujin) ? 0
					:Lambda.Utility.NegativeToZero(D["C06501_T_1_1_24"].C - D["C06111_T_1_2_4"].C - D["C06111_T_2_2_5"].C);
				// The percentage is 50 only when H07010_T_6_1_1 is 0 and either K01000_T_1_1_19 is
				// 0 with H05010_T_3_5_1 above 100000000, or K01000_T_1_1_48 or K01000_T_1_1_21 is
				// 1; every other case gives 100.
				if (D["H07010_T_6_1_1"].I == 0)
				{
					if ((D["K01000_T_1_1_19"].I == 0 && D["H05010_T_3_5_1"].C > 100000000) ||
					   (D["K01000_T_1_1_48"].I == 1 ||
					    D["K01000_T_1_1_21"].I == 1))
					{
						D["C06901_T_1_8_2"].I = 50;
					}
					else
					{
						D["C06901_T_1_8_2"].I = 100;
					}
				}
				else
				{
					D["C06901_T_1_8_2"].I = 100;
				}
				// Applies the percentage, so 600 × 50 × 0.01 gives 300, rounded down to 0
				// decimals.
				D["C06901_T_1_8_3"].C = Lambda.Utility.RoundDown(D["C06901_T_1_8_1"].C * D["C06901_T_1_8_2"].C * 0.01M, 0);

				// For a nonzero filing type the section 2 details are copied from H07010;
				// otherwise they are cleared.
				if (D["K01000_T_1_1_1"].I == 0)
				{
					// 地方法人税の申告ではない場合
					D["C06901_T_2_1_1"].S = "";	// 配当還元額の計算の基因となった株式等の明細
					D["C06901_T_2_2_101"].S = "";	//（27）の基となった株式
					D["C06901_T_2_2_2"].I = 0;	//保有割合（株式等）
					D["C06901_T_2_2_3"].I = 0;	//保有割合（基準）
					D["C06901_T_2_2_4"].I = 0;	//株式等の帳簿価額
				}
				else
				{
					// 地方法人税の申告である場合
					D["C06901_T_2_1_1"].S = D["H07010_T_3_1_1"].S;	// 配当還元額の計算の基因となった株式等の明細
					D["C06901_T_2_2_101"].S = D["H07010_T_3_3_22"].S;	//（27）の基となった株式
					D["C06901_T_2_2_2"].I = D["H07010_T_3_3_2"].I;	//保有割合（株式等）
					D["C06901_T_2_2_3"].I = D["H07010_T_3_3_3"].I;	//保有割合（基準）	
					D["C06901_T_2_2_4"].I = D["H07010_T_3_3_4"].I;	//株式等の帳簿価額	
				}

				// Must come after the assignment above, because this era number is derived from
				// the text just written to T_2_2_101.
				D["C06901_T_2_2_1"].I = Lambda.Utility.GengoNo(D["C06901_T_2_2_101"].S);

				if (D["K01000_T_1_1_1"].I == 0)
				{
					// 地方法人税の申告ではない場合
					D["C06901_T_2_1_3"].C = 0;	// （29）株式等の帳簿価額の合計額
					D["C06901_T_2_1_4"].C = 0; //（30）負債利子の控除額
				}
				else
				{
					// 地方法人税の申告である場合
					D["C06901_T_2_1_3"].C = D["H07010_T_3_3_8"].C;	// （29）株式等の帳簿価額の合計額
					D["C06901_T_2_1_4"].C = D["H07010_T_3_3_9"].C; //（30）負債利子の控除額
				}
				// Sums T_1_3_1 to T_1_3_10 as they stand in D before the allocation loop below
				// rewrites them.
				decimal customer = 0;
				for (i = 0; i < 10; i++)
				{
					customer += D["C06901_T_1_3_" + Convert.ToString(1 + i)].C;
				}
				// T_1_2_13 is 0 unless the TIHOU menu is visible; otherwise it combines the C06501
				// and C06111 amounts with customer, clamped at zero.
				D["C06901_T_1_2_13"].C = !isTihou ? 0
					:Lambda.Utility.NegativeToZero(D["C06501_T_1_1_28"].C + D["C06501_T_1_1_29"].C + D["C06501_T_1_1_30"].C + D["C06501_T_1_1_31"].C
					+ D["C06501_T_1_1_32"].C + D["C06501_T_1_1_34"].C - D["C06501_T_1_1_37"].C + D["C06501_T_1_1_38"].C
					+ D["C06111_T_1_2_4"].C + D["C06111_T_2_2_5"].C - D["C06501_T_1_1_24"].C + customer);
				// (28) takes T_1_2_13 only for a nonzero filing type, and only when (29) is
				// nonzero.
				if (D["K01000_T_1_1_1"].I == 0)
				{
					// 地方法人税の申告ではない場合
					D["C06901_T_2_1_2"].C = 0;	// (28) 関連法人株式等配当金額
				}
				else
				{
					// 地方法人税の申告である場合
					D["C06901_T_2_1_2"].C = D["C06901_T_2_1_3"].C != 0 ? D["C06901_T_1_2_13"].C : 0;	// (28) 関連法人株式等配当金額
				}
				// Takes (29) less (30), clamped at zero, then the smaller of that and (28): 800 -
				// 300 gives 500, and with (28) at 700 the result is 500.
				D["C06901_T_2_2_5"].C = Lambda.Utility.NegativeToZero(D["C06901_T_2_1_3"].C - D["C06901_T_2_1_4"].C);
				D["C06901_T_2_2_6"].C = System.Math.Min(D["C06901_T_2_1_2"].C, D["C06901_T_2_2_5"].C);
				// When K01000_T_1_1_1 is 1, T_1_2_14 takes T_2_2_6; when it is 0, T_1_2_11 takes
				// T_1_2_13; in every other case both are 0.
				D["C06901_T_1_2_14"].C = (D["K01000_T_1_1_1"].C == 1) ? D["C06901_T_2_2_6"].C : 0;
				D["C06901_T_1_2_11"].C = (D["K01000_T_1_1_1"].C == 0) ? D["C06901_T_1_2_13"].C : 0;	// 10%以上3分の1ルールで二重控除を受けた金額及び来事業年度に繰り越される二重控除額

				// Total (23) covers rows 1 to 10 only, so T_1_2_11 set above is left out of it.
				D["C06901_T_1_2_12"].C = 0;
				for (i = 1; i <= 10; i++)
				{
					D["C06901_T_1_2_12"].C += D["C06901_T_1_2_" + Convert.ToString(i)].C;	//（23）
				}

				// Spreads T_1_8_3 over rows 1 to 10 in order, each row taking the lesser of what
				// is left and its own amount: 300 over rows of 100 and 250 gives 100 then 200, and
				// later rows get 0.
				decimal Rest = D["C06901_T_1_8_3"].C;
				for (i = 0; i <= 9; i++)
				{
					D["C06901_T_1_3_" + Convert.ToString(1 + i)].C = System.Math.Min(Rest, D["C06901_T_1_2_" + Convert.ToString(1 + i)].C);
					Rest = Lambda.Utility.NegativeToZero(Rest - D["C06901_T_1_3_" + Convert.ToString(1 + i)].C);
				}

				D["C06901_T_1_3_11"].C = 0;
				for (i = 1; i <= 10; i++)
				{
					D["C06901_T_1_3_11"].C += D["C06901_T_1_3_" + Convert.ToString(i)].C;	// (22)
				}

				// T_1_9 holds what each row keeps after the first allocation.
				for (i = 1; i <= 10; i++)
				{
					D["C06901_T_1_9_" + Convert.ToString(i)].C = D["C06901_T_1_2_" + Convert.ToString(i)].C - D["C06901_T_1_3_" + Convert.ToString(i)].C;
				}

				// A second allocation, again in row order, applies C06111_T_3_3_10 against the
				// T_1_9 rows, and each share is clamped at zero.
				Rest = D["C06111_T_3_3_10"].C;
				for (int j = 1; j <= 10; j++)
				{
					D["C06901_T_1_10_" + Convert.ToString(j)].C = Lambda.Utility.NegativeToZero(System.Math.Min(D["C06901_T_1_9_" + Convert.ToString(j)].C, Rest));
					Rest -= D["C06901_T_1_10_" + Convert.ToString(j)].C;
				}

				// Shifts by one row: T_1_4_1 to T_1_4_9 come from rows 2 to 10 of T_1_9 less
				// T_1_10, so row 1 is not carried into this section.
				for (int j = 0; j <= 8; j++)
				{
					D["C06901_T_1_4_" + Convert.ToString(1 + j)].C = D["C06901_T_1_9_" + Convert.ToString(2 + j)].C - D["C06901_T_1_10_" + Convert.ToString(2 + j)].C;
				}

				D["C06901_T_1_4_11"].C = 0;
				for (int j = 1; j <= 9; j++)
				{
					D["C06901_T_1_4_11"].C += D["C06901_T_1_4_" + Convert.ToString(j)].C;
				}

				// The current-period amounts are set only when the filing is not 中間; for 中間 they
				// are 0 and the numbering and layout below are skipped.
				D["C06901_T_1_4_12"].C = (D["X_SHINKOKUKBNkubunCD"].I != (int)Lambda.ShinkokuKubunCD.中間) ? D["C06901_T_1_2_14"].C : 0;
				D["C06901_T_1_4_10"].C = (D["X_SHINKOKUKBNkubunCD"].I != (int)Lambda.ShinkokuKubunCD.中間) ? D["C06901_T_1_2_11"].C : 0;
				D["C06901_T_1_4_13"].C = D["C06901_T_1_4_10"].C + D["C06901_T_1_4_11"].C + D["C06901_T_1_4_12"].C;

				if (D["X_SHINKOKUKBNkubunCD"].I != (int)Lambda.ShinkokuKubunCD.中間)
				{
					// Hands out sequence numbers from 2 upward to rows that are listed in their
					// own slot.
					int counter = 2;
					//get the business start date
					DateTime jigyostartdate = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S,
						D["K01000_T_2_1_1"].I,
						D["K01000_T_2_1_2"].I,
						D["K01000_T_2_1_3"].I);

					for (int i2 = 0; i2 <= 8; i2++)
					{
						int eraid, yy, mm, dd;
						DateTime dt2;
						int beginNo;

						if (D["C06901_T_1_4_" + Convert.ToString(1 + i2)].C != 0)
						{
							eraid = D["C06901_T_1_1_" + Convert.ToString(9 + 8 * i2)].I;
							yy = D["C06901_T_1_1_" + Convert.ToString(10 + 8 * i2)].I;
							mm = D["C06901_T_1_1_" + Convert.ToString(11 + 8 * i2)].I;
							dd = D["C06901_T_1_1_" + Convert.ToString(12 + 8 * i2)].I;
							dt2 = HojinUtility.ConvertToDateTime(D["C06901_T_1_1_" + Convert.ToString(109 + 8 * i2)].S, yy, mm, dd);

							// The offset is -8 when the row's date is Heisei with a year below 30,
							// or year 30 with a month below 4; otherwise it is -9. A row dated
							// before the business start moved back by that many years is numbered
							// 1.
							beginNo = ((eraid == (int)Hand.Fendevio.Lambda.Utility.Gengou.Heisei && yy < 30) ||
										(eraid == (int)Hand.Fendevio.Lambda.Utility.Gengou.Heisei && yy == 30 && mm < 4) ? -8 : -9);

							if (dt2.CompareTo(HojinUtility.DateTimeAddYears(jigyostartdate, beginNo)) < 0)
							{
								D["C06901_T_1_5_" + Convert.ToString(1 + i2)].C = 1;
							}
							else
							{
								D["C06901_T_1_5_" + Convert.ToString(1 + i2)].C = (counter++);
								if (counter > 10)
									counter = 0;
							}
						}
						else
						{
							// A row with a zero amount gets 0 and is left out of the layout.
							D["C06901_T_1_5_" + Convert.ToString(1 + i2)].C = 0;
						}
					}
					// The current period takes the next number only when T_1_4_10 or T_1_4_12 is
					// nonzero.
					D["C06901_T_1_5_10"].C = ((D["C06901_T_1_4_10"].C != 0) || (D["C06901_T_1_4_12"].C != 0)) ? counter : 0;

					int jj = 0;
					decimal total1 = 0;
					decimal total2 = 0;
					// Clears all ten layout slots first, so values already in D do not linger.
					for (int i2 = 0; i2 <= 9; i2++)
					{
						D["C06901_T_1_6_" + Convert.ToString(201 + 2 * i2)].S = "";
						D["C06901_T_1_6_" + Convert.ToString(2 + 8 * i2)].C = 0;
						D["C06901_T_1_6_" + Convert.ToString(3 + 8 * i2)].C = 0;
						D["C06901_T_1_6_" + Convert.ToString(4 + 8 * i2)].C = 0;
						D["C06901_T_1_6_" + Convert.ToString(202 + 2 * i2)].S = "";
						D["C06901_T_1_6_" + Convert.ToString(6 + 8 * i2)].C = 0;
						D["C06901_T_1_6_" + Convert.ToString(7 + 8 * i2)].C = 0;
						D["C06901_T_1_6_" + Convert.ToString(8 + 8 * i2)].C = 0;
						D["C06901_T_1_7_" + Convert.ToString(1 + i2)].C = 0;
					}
					// All rows numbered 1 share the first slot: only the first such row's dates
					// are copied, with total1 acting as a first-row flag, and all of their amounts
					// add up in total2, which ends in T_1_7_1.
					for (int i2 = 0; i2 <= 8; i2++)
					{
						if (D["C06901_T_1_5_" + Convert.ToString(1 + i2)].C != 0)
						{
							if (D["C06901_T_1_5_" + Convert.ToString(1 + i2)].C == 1)
							{
								if (total1 == 0)
								{
									D["C06901_T_1_6_201"].S = D["C06901_T_1_1_" + Convert.ToString(109 + 8 * i2)].S;
									D["C06901_T_1_6_2"].C = D["C06901_T_1_1_" + Convert.ToString(10 + 8 * i2)].C;
									D["C06901_T_1_6_3"].C = D["C06901_T_1_1_" + Convert.ToString(11 + 8 * i2)].C;
									D["C06901_T_1_6_4"].C = D["C06901_T_1_1_" + Convert.ToString(12 + 8 * i2)].C;
									D["C06901_T_1_6_202"].S = D["C06901_T_1_1_" + Convert.ToString(113 + 8 * i2)].S;
									D["C06901_T_1_6_6"].C = D["C06901_T_1_1_" + Convert.ToString(14 + 8 * i2)].C;
									D["C06901_T_1_6_7"].C = D["C06901_T_1_1_" + Convert.ToString(15 + 8 * i2)].C;
									D["C06901_T_1_6_8"].C = D["C06901_T_1_1_" + Convert.ToString(16 + 8 * i2)].C;

									total2 += D["C06901_T_1_4_" + Convert.ToString(1 + i2)].C;
									total1++;
								}
								else
								{
									total2 += D["C06901_T_1_4_" + Convert.ToString(1 + i2)].C;
								}
							}
							else
							{
								// A row numbered n fills slot jj = n - 2, so n = 2 writes 203, 10,
								// 11, 12, 204, 14, 15, 16 and T_1_7_2.
								jj = (int)(D["C06901_T_1_5_" + Convert.ToString(1 + i2)].C - 2);
								D["C06901_T_1_6_" + Convert.ToString(203 + 2 * jj)].S = D["C06901_T_1_1_" + Convert.ToString(109 + 8 * i2)].S;
								D["C06901_T_1_6_" + Convert.ToString(10 + 8 * jj)].C = D["C06901_T_1_1_" + Convert.ToString(10 + 8 * i2)].C;
								D["C06901_T_1_6_" + Convert.ToString(11 + 8 * jj)].C = D["C06901_T_1_1_" + Convert.ToString(11 + 8 * i2)].C;
								D["C06901_T_1_6_" + Convert.ToString(12 + 8 * jj)].C = D["C06901_T_1_1_" + Convert.ToString(12 + 8 * i2)].C;
								D["C06901_T_1_6_" + Convert.ToString(204 + 2 * jj)].S = D["C06901_T_1_1_" + Convert.ToString(113 + 8 * i2)].S;
								D["C06901_T_1_6_" + Convert.ToString(14 + 8 * jj)].C = D["C06901_T_1_1_" + Convert.ToString(14 + 8 * i2)].C;
								D["C06901_T_1_6_" + Convert.ToString(15 + 8 * jj)].C = D["C06901_T_1_1_" + Convert.ToString(15 + 8 * i2)].C;
								D["C06901_T_1_6_" + Convert.ToString(16 + 8 * jj)].C = D["C06901_T_1_1_" + Convert.ToString(16 + 8 * i2)].C;

								D["C06901_T_1_7_" + Convert.ToString(2 + jj)].C = D["C06901_T_1_4_" + Convert.ToString(1 + i2)].C;
							}
						}
						D["C06901_T_1_7_1"].C = total2;
					}

					// Places the current period in the slot of its own number, using the
					// business-year dates and T_1_4_10 plus T_1_4_12.
					if (D["C06901_T_1_5_10"].C != 0)
					{
						jj = (int)(D["C06901_T_1_5_10"].C - 2);

						D["C06901_T_1_6_" + Convert.ToString(203 + 2 * jj)].S = D["K01000_T_1_1_60"].S;
						D["C06901_T_1_6_" + Convert.ToString(10 + 8 * jj)].C = D["X_JIGYONENDOFROMyy"].C;
						D["C06901_T_1_6_" + Convert.ToString(11 + 8 * jj)].C = D["X_JIGYONENDOFROMmm"].C;
						D["C06901_T_1_6_" + Convert.ToString(12 + 8 * jj)].C = D["X_JIGYONENDOFROMdd"].C;
						D["C06901_T_1_6_" + Convert.ToString(204 + 2 * jj)].S = D["K01000_T_1_1_61"].S;
						D["C06901_T_1_6_" + Convert.ToString(14 + 8 * jj)].C = D["X_JIGYONENDOTOyy"].C;
						D["C06901_T_1_6_" + Convert.ToString(15 + 8 * jj)].C = D["X_JIGYONENDOTOmm"].C;
						D["C06901_T_1_6_" + Convert.ToString(16 + 8 * jj)].C = D["X_JIGYONENDOTOdd"].C;

						D["C06901_T_1_7_" + Convert.ToString(2 + jj)].C = D["C06901_T_1_4_10"].C + D["C06901_T_1_4_12"].C;
					}
				}
			}
			catch (Exception exception_)
			{
				// Any exception is passed on to the caller.
				throw exception_;
			}
		}
	}
}
