/*
 * Recalculates form H16040 from its detail table H160401, which it reads in VIEWIDX order. Before
 * the row loop it converts two era names to era numbers, sets the input attributes of the 41
 * form-level total fields, and zeroes those totals through ClearFields. Each detail row gets its
 * cell attributes set, its derived columns computed, and its values added both to running
 * subtotals and to the form totals. Each row labelled as a subtotal receives the sums of the
 * detail rows since the previous subtotal row, and then those running sums start again at zero.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Calculator registered for form "H16040" through ICalculate; it keeps no state between calls,
	/// since all accumulators are locals of Calculate.
	/// </summary>
	public class CalculateH16040 : ICalculate
	{
		/// <summary>
		/// Form identifier that ties this calculator to the H16040 fields and table it edits.
		/// </summary>
		public string FormName
		{
			get { return "H16040"; }
		}

		/// <summary>
		/// Runs one full recalculation pass over header fields, table H160401 and the form totals;
		/// calling it again gives the same totals because ClearFields resets them first.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// Running per-column sums for the current subtotal group; each is written into the
				// next subtotal row and then reset to 0, so each group holds only the detail rows
				// since the previous subtotal row.
				decimal sumC11 = 0;
				decimal sumC12 = 0;
				decimal sumC13 = 0;
				decimal sumC14 = 0;
				decimal sumC15 = 0;
				decimal sumC16 = 0;
				decimal sumC25 = 0;
				decimal sumC26 = 0;
				decimal sumC27 = 0;
				decimal sumC28 = 0;
				decimal sumC29 = 0;
				decimal sumC30 = 0;
				decimal sumC31 = 0;
				decimal sumC32 = 0;
				decimal sumC33 = 0;
				decimal sumC34 = 0;
				decimal sumC35 = 0;
				decimal sumC37 = 0;
				decimal sumC38 = 0;
				decimal sumC39 = 0;
				decimal sumC40 = 0;
				decimal sumC41 = 0;
				decimal sumC45 = 0;
				decimal sumC51 = 0;
				decimal sumC52 = 0;
				decimal sumC53 = 0;
				decimal sumC54 = 0;
				decimal sumC55 = 0;
				decimal sumC56 = 0;
				decimal sumC57 = 0;
				decimal sumC58 = 0;
				decimal sumC59 = 0;
				decimal sumC60 = 0;
				decimal sumC61 = 0;
				decimal sumC62 = 0;
				decimal sumC63 = 0;
				decimal sumC64 = 0;
				decimal sumC65 = 0;
				decimal sumC66 = 0;
				decimal sumC67 = 0;
				decimal sumC68 = 0;

				// 計算
				D["H16040_T_1_1_1"].C = Utility.GengoNo(D["H16040_T_1_1_9"].S);
				// Like the line above, turns the era name held as a string in field 10 into its
				// era number via Utility.GengoNo and stores it as a decimal.
				D["H16040_T_1_1_5"].C = Utility.GengoNo(D["H16040_T_1_1_10"].S);

				// Runs for i = 1..41, matching the 41 total fields H16040_T_2_1_1..41; they become
				// Protect when H16040_T_3_1_2 is 0 and NoInput for any other value.
				for (int i = 1; i < 42; i++)
				{
					D["H16040_T_2_1_" + i.ToString()].A = (D["H16040_T_3_1_2"].I == 0) ? FieldAttribute.Protect : FieldAttribute.NoInput;
				}

                // Must run before the loop, because the loop adds each detail row onto the current
                // value of every total field; without the reset, a second call would double the
                // totals.
                ClearFields(D);
				// Select with an empty filter returns every row, sorted by VIEWIDX; this order
				// decides which detail rows fall into which subtotal group, and detail rows after
				// the last subtotal row count only toward the form totals.
				DataRow[] sortedTempTableRows = D.T.Tables["H160401"].Select("", "VIEWIDX");
				foreach (DataRow row in sortedTempTableRows)
				{
					// Paired with EndEdit at the end of the loop body, so all attribute and value
					// changes to the row are made as one edit.
					row.BeginEdit();
					// Subtotal rows are recognised only by this exact C1 label, including its
					// ideographic spaces; any other text makes the row a detail row.
					if (row["C1"].ToString() == "\u3000 小\u3000計")
					{
						// Subtotal rows are fully protected, because every value in them is either
						// cleared or filled from the running sums below.
						row["A_C2"] = FieldAttribute.Protect;
						row["A_C3"] = FieldAttribute.Protect;
						row["A_C70"] = FieldAttribute.Protect;
						row["A_C5"] = FieldAttribute.Protect;
						row["A_C6"] = FieldAttribute.Protect;
						row["A_C7"] = FieldAttribute.Protect;
						row["A_C71"] = FieldAttribute.Protect;
						row["A_C9"] = FieldAttribute.Protect;
						row["A_C10"] = FieldAttribute.Protect;
						row["A_C11"] = FieldAttribute.Protect;
						row["A_C12"] = FieldAttribute.Protect;
						row["A_C13"] = FieldAttribute.Protect;
						row["A_C14"] = FieldAttribute.Protect;
						row["A_C15"] = FieldAttribute.Protect;
						row["A_C16"] = FieldAttribute.Protect;
						row["A_C72"] = FieldAttribute.Protect;
						row["A_C18"] = FieldAttribute.Protect;
						row["A_C19"] = FieldAttribute.Protect;
						row["A_C20"] = FieldAttribute.Protect;
						row["A_C73"] = FieldAttribute.Protect;
						row["A_C22"] = FieldAttribute.Protect;
						row["A_C23"] = FieldAttribute.Protect;
						row["A_C24"] = FieldAttribute.Protect;
						row["A_C25"] = FieldAttribute.Protect;
						row["A_C26"] = FieldAttribute.Protect;
						row["A_C27"] = FieldAttribute.Protect;
						row["A_C28"] = FieldAttribute.Protect;
						row["A_C29"] = FieldAttribute.Protect;
						row["A_C30"] = FieldAttribute.Protect;
						row["A_C31"] = FieldAttribute.Protect;
						row["A_C32"] = FieldAttribute.Protect;
						row["A_C33"] = FieldAttribute.Protect;
						row["A_C34"] = FieldAttribute.Protect;
						row["A_C35"] = FieldAttribute.Protect;
						row["A_C37"] = FieldAttribute.Protect;
						row["A_C38"] = FieldAttribute.Protect;
						row["A_C39"] = FieldAttribute.Protect;
						row["A_C40"] = FieldAttribute.Protect;
						row["A_C41"] = FieldAttribute.Protect;
						row["A_C42"] = FieldAttribute.Protect;
						row["A_C43"] = FieldAttribute.Protect;
						row["A_C44"] = FieldAttribute.Protect;
						row["A_C45"] = FieldAttribute.Protect;
						row["A_C46"] = FieldAttribute.Protect;
						row["A_C47"] = FieldAttribute.Protect;
						row["A_C48"] = FieldAttribute.Protect;
						row["A_C49"] = FieldAttribute.Protect;
						row["A_C50"] = FieldAttribute.Protect;
						row["A_C51"] = FieldAttribute.Protect;
						row["A_C52"] = FieldAttribute.Protect;
						row["A_C53"] = FieldAttribute.Protect;
						row["A_C54"] = FieldAttribute.Protect;
						row["A_C55"] = FieldAttribute.Protect;
						row["A_C56"] = FieldAttribute.Protect;
						row["A_C57"] = FieldAttribute.Protect;
						row["A_C58"] = FieldAttribute.Protect;
						row["A_C59"] = FieldAttribute.Protect;
						row["A_C60"] = FieldAttribute.Protect;
						row["A_C61"] = FieldAttribute.Protect;
						row["A_C62"] = FieldAttribute.Protect;
						row["A_C63"] = FieldAttribute.Protect;
						row["A_C64"] = FieldAttribute.Protect;
						row["A_C65"] = FieldAttribute.Protect;
						row["A_C66"] = FieldAttribute.Protect;
						row["A_C67"] = FieldAttribute.Protect;
						row["A_C68"] = FieldAttribute.Protect;
						row["A_C69"] = FieldAttribute.Protect;
					}
					else
					{
						// Detail-row columns that keep NoInput whatever the mode; the remaining
						// computed columns (C14, C16, C28, C30 and others) get their attributes
						// from the H16040_T_3_1_1 switch below.
						row["A_C2"] = FieldAttribute.NoInput;
						row["A_C3"] = FieldAttribute.NoInput;
						row["A_C70"] = FieldAttribute.NoInput;
						row["A_C5"] = FieldAttribute.NoInput;
						row["A_C6"] = FieldAttribute.NoInput;
						row["A_C7"] = FieldAttribute.NoInput;
						row["A_C71"] = FieldAttribute.NoInput;
						row["A_C9"] = FieldAttribute.NoInput;
						row["A_C10"] = FieldAttribute.NoInput;
						row["A_C11"] = FieldAttribute.NoInput;
						row["A_C12"] = FieldAttribute.NoInput;
						row["A_C13"] = FieldAttribute.NoInput;
						row["A_C15"] = FieldAttribute.NoInput;
						row["A_C72"] = FieldAttribute.NoInput;
						row["A_C18"] = FieldAttribute.NoInput;
						row["A_C19"] = FieldAttribute.NoInput;
						row["A_C20"] = FieldAttribute.NoInput;
						row["A_C73"] = FieldAttribute.NoInput;
						row["A_C22"] = FieldAttribute.NoInput;
						row["A_C23"] = FieldAttribute.NoInput;
						row["A_C24"] = FieldAttribute.NoInput;
						row["A_C25"] = FieldAttribute.NoInput;
						row["A_C26"] = FieldAttribute.NoInput;
						row["A_C27"] = FieldAttribute.NoInput;
						row["A_C29"] = FieldAttribute.NoInput;
						row["A_C31"] = FieldAttribute.NoInput;
						row["A_C32"] = FieldAttribute.NoInput;
						row["A_C33"] = FieldAttribute.NoInput;
						row["A_C35"] = FieldAttribute.NoInput;
						row["A_C38"] = FieldAttribute.NoInput;
						row["A_C39"] = FieldAttribute.NoInput;
						row["A_C40"] = FieldAttribute.NoInput;
						row["A_C42"] = FieldAttribute.NoInput;
						row["A_C43"] = FieldAttribute.NoInput;
						row["A_C44"] = FieldAttribute.NoInput;
						row["A_C46"] = FieldAttribute.NoInput;
						row["A_C47"] = FieldAttribute.NoInput;
						row["A_C48"] = FieldAttribute.NoInput;
						row["A_C49"] = FieldAttribute.NoInput;
						row["A_C50"] = FieldAttribute.NoInput;
						row["A_C51"] = FieldAttribute.NoInput;
						row["A_C53"] = FieldAttribute.NoInput;
						row["A_C58"] = FieldAttribute.NoInput;
						row["A_C59"] = FieldAttribute.NoInput;
						row["A_C61"] = FieldAttribute.NoInput;
						row["A_C64"] = FieldAttribute.NoInput;
						row["A_C66"] = FieldAttribute.NoInput;
						row["A_C68"] = FieldAttribute.NoInput;
						row["A_C69"] = FieldAttribute.NoInput;

						// Mode 0 protects the computed columns and opens C37, C45, C55 and C60 for
						// input; mode 1 sets all of them to NoInput; any other value leaves their
						// attributes as they already were. These are the columns later passed to
						// Utility.DataFieldInputCheck.
						if (D["H16040_T_3_1_1"].C == 0)
						{
							row["A_C14"] = FieldAttribute.Protect;
							row["A_C16"] = FieldAttribute.Protect;
							row["A_C28"] = FieldAttribute.Protect;
							row["A_C30"] = FieldAttribute.Protect;
							row["A_C34"] = FieldAttribute.Protect;
							row["A_C41"] = FieldAttribute.Protect;
							row["A_C52"] = FieldAttribute.Protect;
							row["A_C54"] = FieldAttribute.Protect;
							row["A_C56"] = FieldAttribute.Protect;
							row["A_C57"] = FieldAttribute.Protect;
							row["A_C62"] = FieldAttribute.Protect;
							row["A_C63"] = FieldAttribute.Protect;
							row["A_C65"] = FieldAttribute.Protect;
							row["A_C67"] = FieldAttribute.Protect;

							// A column already marked Total keeps that marking, so only non-Total
							// cells are switched to Input.
							if ((FieldAttribute)row["A_C37"] != FieldAttribute.Total)
							{
								row["A_C37"] = FieldAttribute.Input;
							}

							if ((FieldAttribute)row["A_C45"] != FieldAttribute.Total)
							{
								row["A_C45"] = FieldAttribute.Input;
							}

							if ((FieldAttribute)row["A_C55"] != FieldAttribute.Total)
							{
								row["A_C55"] = FieldAttribute.Input;
							}

							if ((FieldAttribute)row["A_C60"] != FieldAttribute.Total)
							{
								row["A_C60"] = FieldAttribute.Input;
							}
						}
						else if (D["H16040_T_3_1_1"].C == 1)
						{
							row["A_C14"] = FieldAttribute.NoInput;
							row["A_C16"] = FieldAttribute.NoInput;
							row["A_C28"] = FieldAttribute.NoInput;
							row["A_C30"] = FieldAttribute.NoInput;
							row["A_C34"] = FieldAttribute.NoInput;
							row["A_C37"] = FieldAttribute.NoInput;
							row["A_C41"] = FieldAttribute.NoInput;
							row["A_C45"] = FieldAttribute.NoInput;
							row["A_C52"] = FieldAttribute.NoInput;
							row["A_C54"] = FieldAttribute.NoInput;
							row["A_C55"] = FieldAttribute.NoInput;
							row["A_C56"] = FieldAttribute.NoInput;
							row["A_C57"] = FieldAttribute.NoInput;
							row["A_C60"] = FieldAttribute.NoInput;
							row["A_C62"] = FieldAttribute.NoInput;
							row["A_C63"] = FieldAttribute.NoInput;
							row["A_C65"] = FieldAttribute.NoInput;
							row["A_C67"] = FieldAttribute.NoInput;
						}
					}
					// Same label test as above; detail rows are computed and summed here, subtotal
					// rows are filled from the running sums in the else branch.
					if (row["C1"].ToString() != "\u3000 小\u3000計")
					{
						// Era names in C70 and C71 become era numbers in C4 and C8; C70 is read
						// again below for the acquisition date.
						row["C4"] = Utility.GengoNo(row["C70"].ToString());
						row["C8"] = Utility.GengoNo(row["C71"].ToString());

						//C14
						if (Utility.DataFieldInputCheck(row, "C14"))
						{
							// Example: C11 = 1000, C12 = 200, C13 = 50 gives C14 = 1150; C16 below
							// depends on this value.
							row["C14"] = (decimal)row["C11"] + (decimal)row["C12"] - (decimal)row["C13"];
						}

						//C16
						if (Utility.DataFieldInputCheck(row, "C16"))
						{
							// Uses the C14 just computed, or the row's existing C14 when the check
							// skips that step.
							row["C16"] = (decimal)row["C14"] - (decimal)row["C15"];
						}
						// Same era conversion for the second pair of date columns, C72 into C17
						// and C73 into C21.
						row["C17"] = Utility.GengoNo(row["C72"].ToString());
						row["C21"] = Utility.GengoNo(row["C73"].ToString());

						//C28
						if (Utility.DataFieldInputCheck(row, "C28"))
						{
							// Same add-add-subtract pattern as C14, applied to columns C25–C27.
							row["C28"] = (decimal)row["C25"] + (decimal)row["C26"] - (decimal)row["C27"];
						}

						//C30
						if (Utility.DataFieldInputCheck(row, "C30"))
						{
							// Depends on C28 from the step above, so these two must stay in this
							// order.
							row["C30"] = (decimal)row["C28"] - (decimal)row["C29"];
						}

						//C34
						if (Utility.DataFieldInputCheck(row, "C34"))
						{
							// Third block with the same pattern; C16, C30 and C34 are the three
							// bases for the ordinary amount below.
							row["C34"] = (decimal)row["C31"] + (decimal)row["C32"] - (decimal)row["C33"];
						}

						// 普通償却限度額の計算の基礎となる金額を計算する
						DateTime jigyonendofrom = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
						// Acquisition date built from the C70 era and the year, month and day in
						// C5–C7, which are cast to int; it is compared with the period start to
						// choose the base amount on the next line.
						DateTime assetacqdate = HojinUtility.ConvertToDateTime(row["C70"].ToString(), (int)row["C5"], (int)row["C6"], (int)row["C7"]);
						// Rows acquired on or after the period start use C11+C12+C25+C26+C31+C32
						// as the base; earlier rows use C35. Example: acquired after the start
						// with C11 = 1000, C25 = 300 and the others 0 gives calcData = 1300.
						decimal calcData = assetacqdate.CompareTo(jigyonendofrom) >= 0 ? (decimal)row["C11"] + (decimal)row["C12"] + (decimal)row["C25"]+ (decimal)row["C26"] + (decimal)row["C31"] + (decimal)row["C32"] : (decimal)row["C35"];

                        //C36
                        row["C36"] = calcData - (decimal)row["C38"] - (decimal)row["C39"] - (decimal)row["C40"] + (decimal)row["C58"] + (decimal)row["C59"];

						//普通償却額計算
						decimal C45_Tsujyo = 0;

						//C43が"0"の場合は除く(計算からはずす)
						if ((int)row["C43"] != 0)
						{
							// Each of C16, C30 and C34 is multiplied by C44/C43 and rounded down
							// to 0 decimals separately, then the parts are added. Example: C16 =
							// 1200, C30 = 600, C34 = 0, C44 = 1, C43 = 12 gives 100 + 50 + 0 =
							// 150. When C43 is 0 the amount stays 0.
							C45_Tsujyo = Utility.RoundDown((decimal)row["C16"] * Convert.ToDecimal(row["C44"]) / Convert.ToDecimal(row["C43"]), 0)
										+ Utility.RoundDown((decimal)row["C30"] * Convert.ToDecimal(row["C44"]) / Convert.ToDecimal(row["C43"]), 0)
										+ Utility.RoundDown((decimal)row["C34"] * Convert.ToDecimal(row["C44"]) / Convert.ToDecimal(row["C43"]), 0);
						}

						//残存簿価
						decimal zanzon = (decimal)row["C15"] + ((decimal)row["C26"] != 0 ? ((decimal)row["C29"] != 0 ? (decimal)row["C29"] : 1) : 0) + (decimal)row["C33"];

						//償却不足額
						decimal shokyakubusoku = Utility.NegativeToZero((decimal)row["C36"] - zanzon);

						//C45
						if (Utility.DataFieldInputCheck(row, "C45"))
						{
							// Takes the smaller of the ordinary amount and the shortfall, which is
							// C36 minus the residual passed through NegativeToZero. The residual
							// is C15 + C33, plus C29 when C26 is non-zero (or 1 if C29 is 0).
							// Example: C15 = 10, C26 = 500, C29 = 0, C33 = 0 gives a residual of
							// 11.
							row["C45"] = Math.Min(C45_Tsujyo, shokyakubusoku);
						}

						// Stays 0 unless C50 holds one of the two exact strings tested below. The
						// 割増償却 branch reads C45, so it must run after the C45 step.
						decimal tokubetsu_ritsu = 0;
						//特別償却費計算
						if (row["C50"].ToString() == "割増償却")
						{
							tokubetsu_ritsu = Utility.RoundDown((decimal)row["C49"] * (decimal)row["C45"], 0);
						}
						else if (row["C50"].ToString() == "特別償却")
						{
							tokubetsu_ritsu = Utility.RoundDown((decimal)row["C49"] * ((decimal)row["C14"] + (decimal)row["C25"] + (decimal)row["C26"]), 0);
						}

						//C52
						if (Utility.DataFieldInputCheck(row, "C52"))
						{
							// Takes the smaller of the special amount and the remaining room,
							// which is C36 minus C45, C51, C53 and the residual, passed through
							// NegativeToZero. C53 here is the value the row holds before the next
							// step.
							row["C52"] = Math.Min(Utility.NegativeToZero((decimal)row["C36"] - (decimal)row["C45"] - (decimal)row["C51"] - (decimal)row["C53"] - zanzon), tokubetsu_ritsu);
						}

						//C53
						if (Utility.DataFieldInputCheck(row, "C53"))
						{
							// When checked, C53 is set to 0 after C52 has already used its
							// previous value.
							row["C53"] = 0;
						}

						//C54
						if (Utility.DataFieldInputCheck(row, "C54"))
						{
							// Total of the three amounts just derived; C55 to C57 below all start
							// from it.
							row["C54"] = (decimal)row["C45"] + (decimal)row["C52"] + (decimal)row["C53"];
						}

						//C55
						if (Utility.DataFieldInputCheck(row, "C55"))
						{
							// Caps the combined amount at the base amount. Example: C54 = 300,
							// calcData = 250 gives C55 = 250.
							row["C55"] = Math.Min((decimal)row["C54"], calcData);
						}

						//C56
						if (Utility.DataFieldInputCheck(row, "C56"))
						{
							// Excess of C54 over C55. With the example above, C56 = 50 and C57 =
							// 0; at most one of the two is positive when both are recomputed.
							row["C56"] = Utility.NegativeToZero((decimal)row["C54"] - (decimal)row["C55"]);
						}

						//C57
						if (Utility.DataFieldInputCheck(row, "C57"))
						{
							// Mirror of C56: the amount by which C55 exceeds C54, floored at 0.
							row["C57"] = Utility.NegativeToZero((decimal)row["C55"] - (decimal)row["C54"]);
						}

						//C60
						if (Utility.DataFieldInputCheck(row, "C60"))
						{
							// Limits the amount taken from the excess to the sum of C58 and C59.
							row["C60"] = Math.Min((decimal)row["C56"], (decimal)row["C58"] + (decimal)row["C59"]);
						}

						//C62
						if (Utility.DataFieldInputCheck(row, "C62"))
						{
							// Combines the shortfall with C58 and C59, less C60 and C61; it reads
							// the C60 from the step above.
							row["C62"] = (decimal)row["C57"] + (decimal)row["C58"] + (decimal)row["C59"] - (decimal)row["C60"] - (decimal)row["C61"];
						}

						//C63
						if (Utility.DataFieldInputCheck(row, "C63"))
						{
							// Non-zero only when K01000_T_1_1_1 is 0; it then takes the smaller of
							// the excess left after C60 and the special amounts C52 + C53.
							row["C63"] = (D["K01000_T_1_1_1"].I == 0) ? Math.Min((decimal)row["C56"] - (decimal)row["C60"], (decimal)row["C52"] + (decimal)row["C53"]) : 0;
						}

						//C65
						if (Utility.DataFieldInputCheck(row, "C65"))
						{
							// C63 less C64, which in turn feeds C67.
							row["C65"] = (decimal)row["C63"] - (decimal)row["C64"];
						}

						//C67
						if (Utility.DataFieldInputCheck(row, "C67"))
						{
							// Final step of the C63 → C65 → C67 chain.
							row["C67"] = (decimal)row["C65"] - (decimal)row["C66"];
						}

						//C37
						if (Utility.DataFieldInputCheck(row, "C37"))
						{
							// Computed after C55 because it subtracts it from the base; moving it
							// earlier would use the row's old C55.
							row["C37"] = calcData - (decimal)row["C55"];
						}

						//C41
						if (Utility.DataFieldInputCheck(row, "C41"))
						{
							// Reads the C37 just computed, so it must follow that step.
							row["C41"] = (decimal)row["C37"] - (decimal)row["C38"] - (decimal)row["C39"];
						}

						// 共通行への値加算
						sumC11 = sumC11 + (decimal)row["C11"];
						// Running sums take each column after this row's calculation, so the
						// subtotal row gets the sums of computed values.
						sumC12 = sumC12 + (decimal)row["C12"];
						sumC13 = sumC13 + (decimal)row["C13"];
						sumC14 = sumC14 + (decimal)row["C14"];
						sumC15 = sumC15 + (decimal)row["C15"];
						sumC16 = sumC16 + (decimal)row["C16"];
						sumC25 = sumC25 + (decimal)row["C25"];
						sumC26 = sumC26 + (decimal)row["C26"];
						sumC27 = sumC27 + (decimal)row["C27"];
						sumC28 = sumC28 + (decimal)row["C28"];
						sumC29 = sumC29 + (decimal)row["C29"];
						sumC30 = sumC30 + (decimal)row["C30"];
						sumC31 = sumC31 + (decimal)row["C31"];
						sumC32 = sumC32 + (decimal)row["C32"];
						sumC33 = sumC33 + (decimal)row["C33"];
						sumC34 = sumC34 + (decimal)row["C34"];
						sumC35 = sumC35 + (decimal)row["C35"];
						sumC37 = sumC37 + (decimal)row["C37"];
						sumC38 = sumC38 + (decimal)row["C38"];
						sumC39 = sumC39 + (decimal)row["C39"];
						sumC40 = sumC40 + (decimal)row["C40"];
						sumC41 = sumC41 + (decimal)row["C41"];
						sumC45 = sumC45 + (decimal)row["C45"];
						sumC51 = sumC51 + (decimal)row["C51"];
						sumC52 = sumC52 + (decimal)row["C52"];
						sumC53 = sumC53 + (decimal)row["C53"];
						sumC54 = sumC54 + (decimal)row["C54"];
						sumC55 = sumC55 + (decimal)row["C55"];
						sumC56 = sumC56 + (decimal)row["C56"];
						sumC57 = sumC57 + (decimal)row["C57"];
						sumC58 = sumC58 + (decimal)row["C58"];
						sumC59 = sumC59 + (decimal)row["C59"];
						sumC60 = sumC60 + (decimal)row["C60"];
						sumC61 = sumC61 + (decimal)row["C61"];
						sumC62 = sumC62 + (decimal)row["C62"];
						sumC63 = sumC63 + (decimal)row["C63"];
						sumC64 = sumC64 + (decimal)row["C64"];
						sumC65 = sumC65 + (decimal)row["C65"];
						sumC66 = sumC66 + (decimal)row["C66"];
						sumC67 = sumC67 + (decimal)row["C67"];
						sumC68 = sumC68 + (decimal)row["C68"];
					}
					else
					{
						// Subtotal rows carry no text and no per-row numbers; C11 is zeroed here
						// but then overwritten with its running sum just below.
						row["C2"] = "";
						row["C3"] = "";
						row["C70"] = "";
						row["C71"] = "";
						row["C72"] = "";
						row["C73"] = "";
						row["C46"] = "";
						row["C47"] = "";
						row["C48"] = "";
						row["C50"] = "";
						row["C69"] = "";
						row["C4"] = 0;
						row["C5"] = 0;
						row["C6"] = 0;
						row["C7"] = 0;
						row["C8"] = 0;
						row["C9"] = 0;
						row["C10"] = 0;
						row["C11"] = 0;
						row["C17"] = 0;
						row["C18"] = 0;
						row["C19"] = 0;
						row["C20"] = 0;
						row["C21"] = 0;
						row["C22"] = 0;
						row["C23"] = 0;
						row["C24"] = 0;
						row["C42"] = 0;
						row["C43"] = 0;
						row["C44"] = 0;
						row["C49"] = 0;
						// 小計
						row["C11"] = sumC11;
						// Each sum is written into the subtotal row and then reset. Example:
						// detail rows with C11 = 100 and 200 before the first subtotal give that
						// row 300, and the next group starts again from 0.
						sumC11 = 0;
						row["C12"] = sumC12;
						sumC12 = 0;
						row["C13"] = sumC13;
						sumC13 = 0;
						row["C14"] = sumC14;
						sumC14 = 0;
						row["C15"] = sumC15;
						sumC15 = 0;
						row["C16"] = sumC16;
						sumC16 = 0;
						row["C25"] = sumC25;
						sumC25 = 0;
						row["C26"] = sumC26;
						sumC26 = 0;
						row["C27"] = sumC27;
						sumC27 = 0;
						row["C28"] = sumC28;
						sumC28 = 0;
						row["C29"] = sumC29;
						sumC29 = 0;
						row["C30"] = sumC30;
						sumC30 = 0;
						row["C31"] = sumC31;
						sumC31 = 0;
						row["C32"] = sumC32;
						sumC32 = 0;
						row["C33"] = sumC33;
						sumC33 = 0;
						row["C34"] = sumC34;
						sumC34 = 0;
						row["C35"] = sumC35;
						sumC35 = 0;
						row["C37"] = sumC37;
						sumC37 = 0;
						row["C38"] = sumC38;
						sumC38 = 0;
						row["C39"] = sumC39;
						sumC39 = 0;
						row["C40"] = sumC40;
						sumC40 = 0;
						row["C41"] = sumC41;
						sumC41 = 0;
						row["C45"] = sumC45;
						sumC45 = 0;
						row["C51"] = sumC51;
						sumC51 = 0;
						row["C52"] = sumC52;
						sumC52 = 0;
						row["C53"] = sumC53;
						sumC53 = 0;
						row["C54"] = sumC54;
						sumC54 = 0;
						row["C55"] = sumC55;
						sumC55 = 0;
						row["C56"] = sumC56;
						sumC56 = 0;
						row["C57"] = sumC57;
						sumC57 = 0;
						row["C58"] = sumC58;
						sumC58 = 0;
						row["C59"] = sumC59;
						sumC59 = 0;
						row["C60"] = sumC60;
						sumC60 = 0;
						row["C61"] = sumC61;
						sumC61 = 0;
						row["C62"] = sumC62;
						sumC62 = 0;
						row["C63"] = sumC63;
						sumC63 = 0;
						row["C64"] = sumC64;
						sumC64 = 0;
						row["C65"] = sumC65;
						sumC65 = 0;
						row["C66"] = sumC66;
						sumC66 = 0;
						row["C67"] = sumC67;
						sumC67 = 0;
						row["C68"] = sumC68;
						sumC68 = 0;
					}
					// 原本への反映
					if (row["C1"].ToString() != "\u3000 小\u3000計")
					{
						// Only detail rows are added to the form totals, so subtotal rows are not
						// counted twice. T_2_1_1..41 follow the summed columns in order: C11–C16,
						// C25–C35, C37–C41, C45 and C51–C68.
						D["H16040_T_2_1_1"].C = D["H16040_T_2_1_1"].C + (decimal)row["C11"];
						D["H16040_T_2_1_2"].C = D["H16040_T_2_1_2"].C + (decimal)row["C12"];
						D["H16040_T_2_1_3"].C = D["H16040_T_2_1_3"].C + (decimal)row["C13"];
						D["H16040_T_2_1_4"].C = D["H16040_T_2_1_4"].C + (decimal)row["C14"];
						D["H16040_T_2_1_5"].C = D["H16040_T_2_1_5"].C + (decimal)row["C15"];
						D["H16040_T_2_1_6"].C = D["H16040_T_2_1_6"].C + (decimal)row["C16"];
						D["H16040_T_2_1_7"].C = D["H16040_T_2_1_7"].C + (decimal)row["C25"];
						D["H16040_T_2_1_8"].C = D["H16040_T_2_1_8"].C + (decimal)row["C26"];
						D["H16040_T_2_1_9"].C = D["H16040_T_2_1_9"].C + (decimal)row["C27"];
						D["H16040_T_2_1_10"].C = D["H16040_T_2_1_10"].C + (decimal)row["C28"];
						D["H16040_T_2_1_11"].C = D["H16040_T_2_1_11"].C + (decimal)row["C29"];
						D["H16040_T_2_1_12"].C = D["H16040_T_2_1_12"].C + (decimal)row["C30"];
						D["H16040_T_2_1_13"].C = D["H16040_T_2_1_13"].C + (decimal)row["C31"];
						D["H16040_T_2_1_14"].C = D["H16040_T_2_1_14"].C + (decimal)row["C32"];
						D["H16040_T_2_1_15"].C = D["H16040_T_2_1_15"].C + (decimal)row["C33"];
						D["H16040_T_2_1_16"].C = D["H16040_T_2_1_16"].C + (decimal)row["C34"];
						D["H16040_T_2_1_17"].C = D["H16040_T_2_1_17"].C + (decimal)row["C35"];
						D["H16040_T_2_1_18"].C = D["H16040_T_2_1_18"].C + (decimal)row["C37"];
						D["H16040_T_2_1_19"].C = D["H16040_T_2_1_19"].C + (decimal)row["C38"];
						D["H16040_T_2_1_20"].C = D["H16040_T_2_1_20"].C + (decimal)row["C39"];
						D["H16040_T_2_1_21"].C = D["H16040_T_2_1_21"].C + (decimal)row["C40"];
						D["H16040_T_2_1_22"].C = D["H16040_T_2_1_22"].C + (decimal)row["C41"];
						D["H16040_T_2_1_23"].C = D["H16040_T_2_1_23"].C + (decimal)row["C45"];
						D["H16040_T_2_1_24"].C = D["H16040_T_2_1_24"].C + (decimal)row["C51"];
						D["H16040_T_2_1_25"].C = D["H16040_T_2_1_25"].C + (decimal)row["C52"];
						D["H16040_T_2_1_26"].C = D["H16040_T_2_1_26"].C + (decimal)row["C53"];
						D["H16040_T_2_1_27"].C = D["H16040_T_2_1_27"].C + (decimal)row["C54"];
						D["H16040_T_2_1_28"].C = D["H16040_T_2_1_28"].C + (decimal)row["C55"];
						D["H16040_T_2_1_29"].C = D["H16040_T_2_1_29"].C + (decimal)row["C56"];
						D["H16040_T_2_1_30"].C = D["H16040_T_2_1_30"].C + (decimal)row["C57"];
						D["H16040_T_2_1_31"].C = D["H16040_T_2_1_31"].C + (decimal)row["C58"];
						D["H16040_T_2_1_32"].C = D["H16040_T_2_1_32"].C + (decimal)row["C59"];
						D["H16040_T_2_1_33"].C = D["H16040_T_2_1_33"].C + (decimal)row["C60"];
						D["H16040_T_2_1_34"].C = D["H16040_T_2_1_34"].C + (decimal)row["C61"];
						D["H16040_T_2_1_35"].C = D["H16040_T_2_1_35"].C + (decimal)row["C62"];
						D["H16040_T_2_1_36"].C = D["H16040_T_2_1_36"].C + (decimal)row["C63"];
						D["H16040_T_2_1_37"].C = D["H16040_T_2_1_37"].C + (decimal)row["C64"];
						D["H16040_T_2_1_38"].C = D["H16040_T_2_1_38"].C + (decimal)row["C65"];
						D["H16040_T_2_1_39"].C = D["H16040_T_2_1_39"].C + (decimal)row["C66"];
						D["H16040_T_2_1_40"].C = D["H16040_T_2_1_40"].C + (decimal)row["C67"];
						D["H16040_T_2_1_41"].C = D["H16040_T_2_1_41"].C + (decimal)row["C68"];
					}
					// Ends the edit begun at the top of the loop, after the row's values and the
					// form totals are both updated.
					row.EndEdit();
				}
			}
			catch (Exception E)
			{
				// Exceptions go back to the caller; rows and fields already updated earlier in the
				// pass keep their new values.
				throw E;
			}
		}

		/// <summary>
		/// Zeroes the 41 total fields that Calculate adds detail rows onto; it is called once per
		/// pass, before the row loop.
		/// </summary>
		private void ClearFields(DataManager D_)
		{
            D_["H16040_T_2_1_1"].C = 0;
            D_["H16040_T_2_1_2"].C = 0;
            D_["H16040_T_2_1_3"].C = 0;
            D_["H16040_T_2_1_4"].C = 0;
            D_["H16040_T_2_1_5"].C = 0;
            D_["H16040_T_2_1_6"].C = 0;
            D_["H16040_T_2_1_7"].C = 0;
            D_["H16040_T_2_1_8"].C = 0;
            D_["H16040_T_2_1_9"].C = 0;
            D_["H16040_T_2_1_10"].C = 0;
            D_["H16040_T_2_1_11"].C = 0;
            D_["H16040_T_2_1_12"].C = 0;
            D_["H16040_T_2_1_13"].C = 0;
            D_["H16040_T_2_1_14"].C = 0;
            D_["H16040_T_2_1_15"].C = 0;
            D_["H16040_T_2_1_16"].C = 0;
            D_["H16040_T_2_1_17"].C = 0;
            D_["H16040_T_2_1_18"].C = 0;
            D_["H16040_T_2_1_19"].C = 0;
            D_["H16040_T_2_1_20"].C = 0;
            D_["H16040_T_2_1_21"].C = 0;
            D_["H16040_T_2_1_22"].C = 0;
            D_["H16040_T_2_1_23"].C = 0;
            D_["H16040_T_2_1_24"].C = 0;
            D_["H16040_T_2_1_25"].C = 0;
            D_["H16040_T_2_1_26"].C = 0;
            D_["H16040_T_2_1_27"].C = 0;
            D_["H16040_T_2_1_28"].C = 0;
            D_["H16040_T_2_1_29"].C = 0;
            D_["H16040_T_2_1_30"].C = 0;
            D_["H16040_T_2_1_31"].C = 0;
            D_["H16040_T_2_1_32"].C = 0;
            D_["H16040_T_2_1_33"].C = 0;
            D_["H16040_T_2_1_34"].C = 0;
            D_["H16040_T_2_1_35"].C = 0;
            D_["H16040_T_2_1_36"].C = 0;
            D_["H16040_T_2_1_37"].C = 0;
            D_["H16040_T_2_1_38"].C = 0;
            D_["H16040_T_2_1_39"].C = 0;
            D_["H16040_T_2_1_40"].C = 0;
            D_["H16040_T_2_1_41"].C = 0;
		}
	}
}
