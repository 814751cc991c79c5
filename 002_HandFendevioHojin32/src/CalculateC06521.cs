/*
 * Fills the C06521 form fields and several C06520 fields by reading and writing cells in the
 * shared DataManager D. Four MainMenu visibility flags choose which other forms supply the
 * figures. C06520_T_3_1_1 is then set to 0, 1 or 2 and works as a mode: 2 zeroes every computed
 * field, 1 fills only the C06521_T_1_1 block and zeroes the C06520_T_2 and C06521_T_1_2 blocks,
 * and 0 fills everything. Each step reads cells written by earlier steps, so the order of
 * assignments must be kept.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateC06521 : ICalculate
	{
		public string FormName
		{
			get
			{
				return "C06521";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				bool externalStandardTaxRateDivision = false;
				bool ryudohyojun_uchikazei = false;
				bool fuac_uchikazei = false;
				bool ryuho_uchikazei = false;
				// Each flag is true only when MainMenu has a row with that ID and KUBUN 'TIHOU'
				// and the first such row has VISIBLE true; with no matching row the flag stays
				// false.
				DataRow[] r = D.T.Tables["MainMenu"].Select("ID = 'C06525' AND KUBUN = 'TIHOU'");
				if (r.Length > 0 && (bool)r[0]["VISIBLE"])
				{
					externalStandardTaxRateDivision = true;
				}
				r = D.T.Tables["MainMenu"].Select("ID = 'C06501' AND KUBUN = 'TIHOU'");
				if (r.Length > 0 && (bool)r[0]["VISIBLE"])
				{
					ryudohyojun_uchikazei = true;
				}
				r = D.T.Tables["MainMenu"].Select("ID = 'C06523' AND KUBUN = 'TIHOU'");
				if (r.Length > 0 && (bool)r[0]["VISIBLE"])
				{
					fuac_uchikazei = true;
				}
				r = D.T.Tables["MainMenu"].Select("ID = 'C06524' AND KUBUN = 'TIHOU'");
				if (r.Length > 0 && (bool)r[0]["VISIBLE"])
				{
					ryuho_uchikazei = true;
				}
				DateTime nendo, YMD;
				// Mode 2 comes straight from CKYOTU_T_7_1_10 being 1; otherwise two dates are
				// built from year, month and day cells, and mode 1 is chosen only when YMD is not
				// DateTime.MinValue and nendo falls strictly after it, else mode 0.
				if (D["CKYOTU_T_7_1_10"].I == 1)
				{
					D["C06520_T_3_1_1"].C = 2;
				}
				else
				{
					nendo = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
					YMD = HojinUtility.ConvertToDateTime(D["CKYOTU_T_7_1_101"].S, D["CKYOTU_T_7_1_2"].I, D["CKYOTU_T_7_1_3"].I, D["CKYOTU_T_7_1_4"].I);
					if (YMD != DateTime.MinValue && nendo.CompareTo(YMD) > 0)
					{
						D["C06520_T_3_1_1"].C = 1;
					}
					else
					{
						D["C06520_T_3_1_1"].C = 0;
					}
				}
				if (D["C06520_T_3_1_1"].C != 2)
				{
				    // The three source amounts come from C06525 when its menu entry is visible,
				    // otherwise from C06531, C06541 and C06551.
				    if (externalStandardTaxRateDivision)
                    {
                    	D["C06521_T_1_1_1"].C = D["C06525_T_4_1_1"].C;
                    	D["C06521_T_1_1_2"].C = D["C06525_T_4_1_2"].C;
                    	D["C06521_T_1_1_3"].C = D["C06525_T_4_2_1"].C;
                    }
                    else
                    {
                    	D["C06521_T_1_1_1"].C = D["C06531_T_3_1_3"].C;
                    	D["C06521_T_1_1_2"].C = D["C06541_T_2_1_2"].C;
                    	D["C06521_T_1_1_3"].C = D["C06551_T_2_1_2"].C;
                    }
				}
				else
				{
					D["C06521_T_1_1_1"].C = 0;
					D["C06521_T_1_1_2"].C = 0;
					D["C06521_T_1_1_3"].C = 0;
				}
                D["C06521_T_1_1_4"].C = D["C06521_T_1_1_1"].C + D["C06521_T_1_1_2"].C + D["C06521_T_1_1_3"].C;
                if (D["C06520_T_3_1_1"].C != 2)
				{
                    if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
                    {
                        if (ryudohyojun_uchikazei != false)
                        {
				            // Starts from C06501_T_1_1_24, subtracts the other C06501 cells and
				            // three C06111 cells, and adds back only C06501_T_1_1_37.
				            D["C06521_T_1_1_5"].C = D["C06501_T_1_1_24"].C - D["C06501_T_1_1_28"].C - D["C06501_T_1_1_29"].C - D["C06501_T_1_1_30"].C - D["C06501_T_1_1_31"].C - D["C06501_T_1_1_32"].C - D["C06501_T_1_1_34"].C + D["C06501_T_1_1_37"].C - D["C06501_T_1_1_38"].C - D["C06111_T_1_2_4"].C - D["C06111_T_2_2_5"].C - D["C06111_T_3_3_8"].C;
                        }
                        else
                        {
                            D["C06521_T_1_1_5"].C = 0;
                        }
                    }
                    else
                    {
                        D["C06521_T_1_1_5"].C = 0;
                    }
				}
				else
				{
				    D["C06521_T_1_1_5"].C = 0;
				}
                D["C06521_T_1_1_6"].C = D["C06521_T_1_1_4"].C + D["C06521_T_1_1_5"].C;
                D["C06521_T_1_1_7"].C = 0;
                D["C06521_T_1_1_8"].C = 0;
				// The guard keeps 1_1_4 from being a zero divisor. Example: 1_1_1 = 30 and 1_1_4 =
				// 40 give 1_1_7 = 30 / 40 * 100 = 75, and since 0.75 exceeds 0.7, 1_1_8 = 40 * 0.7
				// = 28; at a ratio of 0.7 or less 1_1_8 stays 0.
				if (D["C06521_T_1_1_4"].C != 0 && D["C06521_T_1_1_6"].C > 0)
                {
					D["C06521_T_1_1_7"].C = Utility.RoundUp(D["C06521_T_1_1_1"].C / D["C06521_T_1_1_4"].C * 100, 0);

					D["C06521_T_1_1_8"].C =
	                    D["C06521_T_1_1_1"].C / D["C06521_T_1_1_4"].C > 0.7M ?
	                    Utility.RoundDown(D["C06521_T_1_1_4"].C * 0.7M, 0) :
		                0;
				}
                if (D["C06521_T_1_1_6"].C > 0)
                {
                    // 1_1_9 is non-zero only when 1_1_8 was set by the over-0.7 case above; with
                    // the example figures it is 30 - 28 = 2.
                    D["C06521_T_1_1_9"].C = D["C06521_T_1_1_8"].C != 0 ?
                        D["C06521_T_1_1_1"].C - D["C06521_T_1_1_8"].C : 0;
                }
                else
                {
                    D["C06521_T_1_1_9"].C = 0;
                }
                D["C06521_T_1_1_11"].C = D["C06521_T_1_1_6"].C > 0 ? D["C06562_T_8_1_2"].C : 0;
                if (D["C06520_T_3_1_1"].C != 2)
                {
                	if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
					{
		                D["C06521_T_1_1_10"].C = D["C06521_T_1_1_6"].C - D["C06521_T_1_1_9"].C - D["C06521_T_1_1_11"].C;
					}
					else
					{
					    D["C06521_T_1_1_10"].C = 0;
					}
                }
				else
				{
				    D["C06521_T_1_1_10"].C = 0;
				}

				// The C06520_T_2 block is filled only in mode 0 for that tax category; rows 2 and
				// 3 copy H05010 figures, with column 3 adding column 2 onto column 1.
				if (D["C06520_T_3_1_1"].C == 0)
				{
					if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
					{
						D["C06520_T_2_2_1"].C = D["H05010_T_3_3_1"].C;
						D["C06520_T_2_2_2"].C = D["H05010_T_3_3_5"].C;
						D["C06520_T_2_2_3"].C = D["H05010_T_3_3_1"].C + D["H05010_T_3_3_2"].C;
						D["C06520_T_2_3_1"].C = D["H05010_T_3_4_1"].C;
						D["C06520_T_2_3_2"].C = D["H05010_T_3_4_5"].C;
						D["C06520_T_2_3_3"].C = D["H05010_T_3_4_1"].C + D["H05010_T_3_4_2"].C;
					}
					else
					{
						D["C06520_T_2_2_1"].C = 0;
						D["C06520_T_2_2_2"].C = 0;
						D["C06520_T_2_2_3"].C = 0;
						D["C06520_T_2_3_1"].C = 0;
						D["C06520_T_2_3_2"].C = 0;
						D["C06520_T_2_3_3"].C = 0;
					}
				}
				else
				{
					D["C06520_T_2_2_1"].C = 0;
					D["C06520_T_2_2_2"].C = 0;
					D["C06520_T_2_2_3"].C = 0;
					D["C06520_T_2_3_1"].C = 0;
					D["C06520_T_2_3_2"].C = 0;
					D["C06520_T_2_3_3"].C = 0;
				}
				if (D["C06520_T_3_1_1"].C == 0)
				{
					// Each column of row 4 is row 1 minus row 2 plus row 3, so this must run after
					// rows 2 and 3 are set above.
					D["C06520_T_2_4_1"].C = D["C06520_T_2_1_1"].C - D["C06520_T_2_2_1"].C + D["C06520_T_2_3_1"].C;
					D["C06520_T_2_4_3"].C = D["C06520_T_2_1_3"].C - D["C06520_T_2_2_3"].C + D["C06520_T_2_3_3"].C;
					D["C06520_T_2_4_2"].C = D["C06520_T_2_1_2"].C - D["C06520_T_2_2_2"].C + D["C06520_T_2_3_2"].C;
				}
				else
				{
					D["C06520_T_2_4_1"].C = 0;
					D["C06520_T_2_4_3"].C = 0;
					D["C06520_T_2_4_2"].C = 0;
				}

				if (D["C06520_T_3_1_1"].C == 0)
				{
					// With C06523 visible, a non-zero C06523_T_4_2_2 takes priority; if both
					// C06523 base cells are zero the larger row 4 value is used, else their sum,
					// and either of those gives 0 when neither value is positive.
					if (fuac_uchikazei)
					{
						if (D["C06523_T_4_2_2"].C != 0)
						{
							D["C06520_T_1_2_1"].C = D["C06523_T_4_1_2"].C;
						}
						else if (D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
						{
							//時価ベースまたは利益積立金額ベースの大きい方
							D["C06520_T_1_2_1"].C = (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0) ?
							    Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
						}
						else
						{
							D["C06520_T_1_2_1"].C = (D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0) ?
								D["C06523_T_2_1_2"].C + D["C06523_T_2_1_10"].C : 0;
						}
					}
					else
					{
						//時価ベースまたは利益積立金額ベースの大きい方
						D["C06520_T_1_2_1"].C = (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0) ?
						    Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C) : 0;
					}
				}
				else
				{
					D["C06520_T_1_2_1"].C = 0;
				}
				if (D["C06520_T_3_1_1"].C == 0)
				{
					// The value is copied only when at least one of the four base amounts is
					// positive, which makes 1_2_3 zero otherwise.
					if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
					{
						D["C06521_T_1_2_2"].C = D["K01000_T_3_1_2"].C;
					}
					else
					{
						D["C06521_T_1_2_2"].C = 0;
					}
				}
				else
				{
					D["C06521_T_1_2_2"].C = 0;
				}
				// Example: 1_2_1 = 1200 and 1_2_2 = 6 give 1200 * 6 / 12 = 600.
				D["C06521_T_1_2_3"].C = Utility.RoundDown(D["C06520_T_1_2_1"].C * D["C06521_T_1_2_2"].C / 12, 0);
				if (D["C06520_T_3_1_1"].C == 0)
				{
					if (fuac_uchikazei)
					{
						// The C06523 total wins over C06524 when both menu entries are visible.
						D["C06521_T_1_2_4"].C = D["C06523_T_1_1_2"].C + D["C06523_T_1_1_4"].C + D["C06523_T_1_1_6"].C + D["C06523_T_2_2_6"].C + D["C06523_T_3_1_5"].C;
					}
					else if (ryuho_uchikazei)
					{
						D["C06521_T_1_2_4"].C = D["C06524_T_1_2_14"].C;
					}
					else
					{
						D["C06521_T_1_2_4"].C = 0;
					}
				}
				else
				{
					D["C06521_T_1_2_4"].C = 0;
				}
				D["C06521_T_1_2_5"].C = D["C06521_T_1_2_3"].C - D["C06521_T_1_2_4"].C;
				// 1_2_5 is split into tiers whose limits scale by K01000_T_3_1_2 / 12: 1_2_6 is
				// the part up to the first limit, 1_2_7 half the part between the first and
				// second, and 1_2_8 a quarter of the part between the second and third. Example
				// with K01000_T_3_1_2 = 12 and 1_2_5 = 600,000,000,000: 1_2_6 = 100,000,000,000,
				// 1_2_7 = 200,000,000,000, and 1_2_8 = 25,000,000,000.
				D["C06521_T_1_2_6"].C = Math.Min(D["C06521_T_1_2_5"].C, Utility.RoundDown(D["K01000_T_3_1_2"].C * 100000000000M / 12, 0));
				decimal five_hundred_billion_rounded_down = Utility.RoundDown(D["K01000_T_3_1_2"].C * 500000000000M / 12, 0);
				if (five_hundred_billion_rounded_down >= D["C06521_T_1_2_5"].C)
				{
					D["C06521_T_1_2_7"].C = Utility.RoundDown((D["C06521_T_1_2_5"].C - D["C06521_T_1_2_6"].C) * 0.5M, 0);
				}
				else
				{
					D["C06521_T_1_2_7"].C = Utility.RoundDown((five_hundred_billion_rounded_down - D["C06521_T_1_2_6"].C) * 0.5M, 0);
				}
				decimal one_trillion_rounded_down = Utility.RoundDown(D["K01000_T_3_1_2"].C * 1000000000000M / 12, 0);
				if (one_trillion_rounded_down >= D["C06521_T_1_2_5"].C)
				{
					// The difference is negative when 1_2_5 is below the second limit, and it is
					// passed through Utility.NegativeToZero.
					D["C06521_T_1_2_8"].C = Utility.NegativeToZero(Utility.RoundDown((D["C06521_T_1_2_5"].C - five_hundred_billion_rounded_down) * 0.25M, 0));
				}
				else
				{
					D["C06521_T_1_2_8"].C = Utility.RoundDown((one_trillion_rounded_down - five_hundred_billion_rounded_down) * 0.25M, 0);
				}
				if (D["C06520_T_3_1_1"].C == 0)
				{
					if (D["CKYOTU_T_6_1_1"].S == JigyozeiKubun.外形標準課税法人.ToString())
					{
						// When any base is positive the tier sum is used, except that with C06523
						// visible a negative C06523_T_2_1_10 is carried over as it is; otherwise
						// the base amounts are copied directly.
						if (D["C06520_T_2_4_2"].C > 0 || D["C06520_T_2_4_3"].C > 0 || D["C06523_T_2_1_10"].C > 0 || D["C06523_T_2_1_2"].C > 0)
						{
							if (fuac_uchikazei)
							{
								D["C06521_T_1_2_10"].C = D["C06523_T_2_1_10"].C < 0 ?
									D["C06523_T_2_1_10"].C :
									D["C06521_T_1_2_6"].C + D["C06521_T_1_2_7"].C + D["C06521_T_1_2_8"].C;
							}
							else
							{
								D["C06521_T_1_2_10"].C = D["C06521_T_1_2_6"].C + D["C06521_T_1_2_7"].C + D["C06521_T_1_2_8"].C;
							}
						}
						else
						{
							if (fuac_uchikazei)
							{
								if ( D["C06523_T_2_1_2"].C == 0 && D["C06523_T_2_1_10"].C == 0)
								{
									D["C06521_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
								}
								else
								{
									D["C06521_T_1_2_10"].C = D["C06523_T_2_1_10"].C;
								}
							}
							else
							{
								D["C06521_T_1_2_10"].C = Math.Max(D["C06520_T_2_4_3"].C, D["C06520_T_2_4_2"].C);
							}
						}
					}
					else
					{
						D["C06521_T_1_2_10"].C = 0;
					}
				}
				else
				{
					D["C06521_T_1_2_10"].C = 0;
				}

				D["C06521_T_1_2_13"].C = D["C06521_T_1_2_11"].C + D["C06521_T_1_2_12"].C;
				// 1_2_10 is prorated by 1_2_12 over 1_2_11 + 1_2_12 and taken whole when that
				// total is 0. Example: 1_2_10 = 1000, 1_2_11 = 300 and 1_2_12 = 700 give 1000 *
				// 700 / 1000 = 700.
				D["C06521_T_1_2_9"].C = D["C06521_T_1_2_13"].C != 0 ?
					Utility.RoundDown(D["C06521_T_1_2_10"].C * D["C06521_T_1_2_12"].C / D["C06521_T_1_2_13"].C, 0) :
					D["C06521_T_1_2_10"].C;
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}
	}
}
