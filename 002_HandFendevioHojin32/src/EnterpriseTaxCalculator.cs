/*
 * Builds a grouped summary table and a set of form totals from detail rows held in the data
 * manager. Calculate returns early when a check field equals 1. Otherwise it zeroes the
 * accumulated totals through ClearFields and groups the CJIGYO1 rows by their C3 code. Into
 * C100001 it writes each group's detail rows followed by one subtotal row, taking the subtotal
 * amounts from the C060001 row whose C1 matches that code. The mode in CKYOTU_T_3_1_2 decides
 * which source columns feed each row and which totals are summed; it also picks the label and unit
 * strings written after the header fields are copied.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Hand.Fendevio.Hojin32
{
	public class EnterpriseTaxCalculator : Hand.Fendevio.Lambda.ICalculate
	{
		public string FormName
		{
			get
			{
				// The returned name matches the C10000 prefix of the output fields that Calculate
				// writes.
				return "C10000";
			}
		}

		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				//入力検査F以外ならば結果な何もしない
				if (D["K01000_T_1_1_40"].C == 1)
				{
					// Returning here leaves earlier outputs untouched, because ClearFields runs
					// only after this check.
					return;
				}

				//以前の計算結果をクリアする
				ClearFields(D);

				//--- 事業整理表１の値に整理する

				DataRow[] Rows = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");

				// Each inner list holds indices into Rows for one C3 code, in order of the code's
				// first appearance; for example codes 5, 7, 5 give [[0, 2], [1]].
				List<List<int>> nums = new List<List<int>>();

				int nCol = 0;
				// Marks codes already grouped and is indexed by code, so a C3 value outside 0..49
				// makes the indexer throw.
				List<bool> bColData = new List<bool>();
				for (int i = 0; i < 50; i++)
				{
					bColData.Add(false);
				}

				for (int i = 0; i < Rows.Length; i++)
				{
					nCol = Convert.ToInt32(Rows[i]["C3"]);
					// Code 49 is folded into 48, so both land in one group; the same mapping is
					// repeated everywhere a code is read.
					if (nCol == 49)
					{
						nCol = 48;
					}
					if (bColData[nCol] == false)
					{
						bColData[nCol] = true;
						List<int> sub_num = new List<int>();
						// The scan can start at i because no earlier row has this code, or the
						// flag would already be set.
						for (int j = i; j < Rows.Length; j++)
						{
							int nxt = Convert.ToInt32(Rows[j]["C3"]);
							if (nxt == 49)
							{
								nxt = 48;
							}
							if (nCol == nxt)
							{
								sub_num.Add(j);
							}
						}
						nums.Add(sub_num);
					}
				}

				// Maps a group code to its row index in C060001, with -1 meaning no match; a group
				// without a match makes the Rows[keys[nCol]] lookup in the subtotal step throw.
				List<int> keys = new List<int>();
				for (int i = 0; i < 50; i++)
				{
					keys.Add(-1);
				}

				for (int i = 0; i < D.T.Tables["C060001"].Rows.Count; i++)
				{
					// Blank, "0" or unparsable C1 values are skipped. A later row with the same
					// code overwrites the earlier index.
					try
					{
						string s = D.T.Tables["C060001"].Rows[i]["C1"].ToString();
						if (s == "" || s == "0")
						{
							continue;
						}
						nCol = Convert.ToInt32(s);
						if (nCol == 49)
						{
							nCol = 48;
						}
						keys[nCol] = i;
					}
					catch (System.Exception)
					{
					}
				}

				D.T.Tables["C100001"].Clear();
				// Only Rows.Length + 1 rows are requested up front, while the output needs one
				// extra subtotal row per group; the request inside the group loop covers the rest.
				D.CreateInitDBRows("C100001", Rows.Length + 1);

				// These four accumulators are reset at the start of every group, while total1 to
				// total4 run across all groups.
				decimal nTotC3C4 = 0;
				decimal nTotC3C4_2 = 0;
				decimal dpsum = 0;
				decimal nTotC7 = 0;

				decimal total1 = 0;
				decimal total2 = 0;
				decimal total3 = 0;
				decimal total4 = 0;

				bool flag1, flag2;
				// Modes 0, 3 and 4 take the full-column path; every other value takes the reduced
				// path.
				switch (D["CKYOTU_T_3_1_2"].I)
				{
					case 0:
					case 3:
					case 4:
						flag1 = true;
						break;
					default:
						flag1 = false;
						break;
				}
				flag2 = D["CKKISO_T_1_1_4"].S == "該当";

				int cnt = 0;
				foreach (var num in nums)
				{
					nTotC7 = 0;
					dpsum = 0;
					nTotC3C4_2 = 0;
					nTotC3C4 = 0;
					foreach (int idx in num)
					{
						//------- 事業整理表１ ---------//
						DataRow Row = Rows[idx];
						// After the inner loop, nCol still holds this group's code, which the
						// subtotal step uses to find its C060001 row.
						nCol = Convert.ToInt32(Row["C3"]);
						if (nCol == 49)
						{
							nCol = 48;
						}
						DataRow R = D.T.Tables["C100001"].Rows[cnt];
						R.BeginEdit();

						// The post-increment makes VIEWIDX equal the row position and carries on
						// through the subtotal rows, so detail and subtotal rows interleave in
						// view order.
						R["VIEWIDX"] = cnt++;
						R["C1"] = Row["C1"];
						R["C2"] = Row["C6"];

						if (flag1)
						{
							// C3 comes from C9, C30 or C31 depending on the mode, and C4 from C10
							// in mode 0 and from C11 otherwise.
							switch (D["CKYOTU_T_3_1_2"].I)
							{
								case 0:
									R["C3"] = Convert.ToDecimal(Row["C9"]);
									R["C4"] = Convert.ToDecimal(Row["C10"]);
									break;
								case 3:
									R["C3"] = Convert.ToDecimal(Row["C30"]);
									R["C4"] = Convert.ToDecimal(Row["C11"]);
									break;
								case 4:
									R["C3"] = Convert.ToDecimal(Row["C31"]);
									R["C4"] = Convert.ToDecimal(Row["C11"]);
									break;
							}

							// A blank C5 marks a detail row; subtotal rows carry "計", which the
							// final Select filters on.
							R["C5"] = "";
							R["C27"] = 0m;
							R["C7"] = 0m;
							R["C8"] = 0m;
							R["C9"] = 0m;
							R["C10"] = 0m;
							R["C11"] = 0m;
							R["C12"] = 0m;
							R["C13"] = 0m;
							R["C14"] = 0m;
							R["C15"] = 0m;
							R["C16"] = 0m;
							R["C17"] = 0m;
							R["C18"] = 0m;
							R["C19"] = 0m;
							R["C20"] = 0m;
							R["C21"] = 0m;
							R["C22"] = 0m;
							R["C23"] = 0m;
							R["C24"] = 0m;
							R["C28"] = 0m;
							R["C29"] = 0m;
							R["C30"] = 0m;

							R["C25"] = Convert.ToDecimal(Row["C7"]);
							R["C26"] = 0m;

							nTotC3C4 = nTotC3C4 + (decimal)R["C3"];
							nTotC3C4_2 = nTotC3C4_2 + (decimal)R["C4"];
						}
						else
						{
							// This branch tests the .C accessor for 1 or 2, not .I. C27 and C6 are
							// set only for those two values.
							if (D["CKYOTU_T_3_1_2"].C == 1)
							{
								R["C27"] = Convert.ToDecimal(Row["C29"]);
							}
							else if (D["CKYOTU_T_3_1_2"].C == 2)
							{
								R["C27"] = 0m;
							}

							if (D["CKYOTU_T_3_1_2"].C == 1)
							{
								R["C6"] = Convert.ToDecimal(Row["C9"]);
							}
							else if (D["CKYOTU_T_3_1_2"].C == 2)
							{
								R["C6"] = (decimal)Row["C11"];
							}

							R["C9"] = 0m;
							R["C12"] = 0m;
							R["C15"] = 0m;
							R["C18"] = 0m;
							R["C21"] = 0m;
							R["C24"] = 0m;
							R["C30"] = 0m;

							R["C25"] = Convert.ToDecimal(Row["C7"]);
							R["C26"] = 0m;
							dpsum = dpsum + (decimal)R["C6"];
						}
						// C25 is copied from the source C7 in both paths and summed into the
						// group's nTotC7.
						nTotC7 = nTotC7 + (decimal)R["C25"];
						R.EndEdit();
					}
					// Requests one more row than the table now holds, before the subtotal row is
					// written at index cnt.
					D.CreateInitDBRows("C100001", D.T.Tables["C100001"].Rows.Count + 1);
					{
						//------- 事業整理表２ ---------//
						DataRow R = D.T.Tables["C100001"].Rows[cnt];
						R.BeginEdit();

						R["VIEWIDX"] = cnt++;

						// Here Row is the C060001 summary row for the group, not a detail row.
						DataRow Row = D.T.Tables["C060001"].Rows[keys[nCol]];

						if (flag1)
						{
							R["C1"] = "《" + Row["C2"].ToString() + "  計》";
							R["C2"] = "";
							R["C3"] = nTotC3C4;
							R["C4"] = nTotC3C4_2;
							R["C5"] = "計";
							R["C27"] = 0m;
							// Source amounts are divided by 1000 with decimal division and are not
							// rounded, so 2,500,000 becomes 2500 and 1,234 becomes 1.234.
							R["C7"] = (decimal)Row["C66"] / 1000;
							R["C8"] = (decimal)Row["C67"] / 1000;
							R["C9"] = (decimal)Row["C68"] / 1000;
							R["C10"] = (decimal)Row["C70"] / 1000;
							R["C11"] = (decimal)Row["C71"] / 1000;
							R["C12"] = (decimal)Row["C72"] / 1000;
							R["C13"] = ((decimal)Row["C74"] + (decimal)Row["C79"]) / 1000;
							R["C14"] = ((decimal)Row["C75"] + (decimal)Row["C80"]) / 1000;
							R["C15"] = ((decimal)Row["C76"] + (decimal)Row["C81"]) / 1000;
							// C16 to C18 add the three column sets before scaling; for example
							// C66=1000, C70=2000, C74=0 and C79=500 give 3.5.
							R["C16"] = ((decimal)Row["C66"] + (decimal)Row["C70"] + (decimal)Row["C74"] + (decimal)Row["C79"]) / 1000;
							R["C17"] = ((decimal)Row["C67"] + (decimal)Row["C71"] + (decimal)Row["C75"] + (decimal)Row["C80"]) / 1000;
							R["C18"] = ((decimal)Row["C68"] + (decimal)Row["C72"] + (decimal)Row["C76"] + (decimal)Row["C81"]) / 1000;
							R["C19"] = (decimal)Row["C84"] / 1000;
							R["C20"] = (decimal)Row["C85"] / 1000;
							R["C21"] = (decimal)Row["C86"] / 1000;
							R["C22"] = (decimal)Row["C89"] / 1000;
							R["C23"] = (decimal)Row["C90"] / 1000;
							R["C24"] = (decimal)Row["C91"] / 1000;
							R["C28"] = (decimal)Row["C802"] / 1000;
							R["C29"] = (decimal)Row["C803"] / 1000;
							R["C30"] = (decimal)Row["C804"] / 1000;

							R["C25"] = nTotC7;
							// If flag2 is set, the value is C27/1000; otherwise it is C26/1000,
							// but only when C11 + C12 is nonzero. With C11=0 and C12=0 the result
							// is 0, whatever C26 holds.
							R["C26"] = flag2 ? (decimal)Row["C27"] / 1000
									 : ((decimal)Row["C11"] + (decimal)Row["C12"] != 0 ? (decimal)Row["C26"] / 1000 : 0);

							total1 = total1 + nTotC3C4;
							total2 = total2 + nTotC3C4_2;
						}
						else
						{
							R["C1"] = "";
							// In the reduced path the label goes into C2 instead of C1, and only
							// C9, C12, C15, C18, C21, C24 and C30 get amounts.
							R["C2"] = "《" + Row["C2"].ToString() + "  計》";
							R["C27"] = 0m;
							R["C6"] = dpsum;
							R["C9"] = (decimal)Row["C68"] / 1000;
							R["C12"] = (decimal)Row["C72"] / 1000;
							R["C15"] = ((decimal)Row["C76"] + (decimal)Row["C81"]) / 1000;
							R["C18"] = ((decimal)Row["C68"] + (decimal)Row["C72"] + (decimal)Row["C76"] + (decimal)Row["C81"]) / 1000;
							R["C21"] = (decimal)Row["C86"] / 1000;
							R["C24"] = (decimal)Row["C91"] / 1000;
							R["C30"] = (decimal)Row["C804"] / 1000;

							R["C25"] = nTotC7;
							R["C26"] = flag2 ? (decimal)Row["C27"] / 1000
									 : ((decimal)Row["C11"] + (decimal)Row["C12"] != 0 ? (decimal)Row["C26"] / 1000 : 0);

							total3 = total3 + dpsum;
						}
						total4 = total4 + nTotC7;
						R.EndEdit();
					}
				}
				// A further request is made with a row count of 20 after all groups are written.
				D.CreateInitDBRows("C100001", 20);

				DataRow[] data_row;
				if (flag1)
				{
					// The fields read with += below were zeroed by ClearFields, so no earlier
					// run's sums carry over.
					D["C10000_T_2_1_1"].C = total1;
					D["C10000_T_2_1_2"].C = total2;
					D["C10000_T_2_1_21"].C = total4;
					// Only subtotal rows match C5 = '計', so each total is the sum of the group
					// subtotals.
					data_row = D.T.Tables["C100001"].Select("C5 = '計'", "VIEWIDX");
					for (int i = 0; i < data_row.Length; i++)
					{
						D["C10000_T_2_1_3"].C = D["C10000_T_2_1_3"].C + (decimal)data_row[i]["C7"];
						D["C10000_T_2_1_4"].C = D["C10000_T_2_1_4"].C + (decimal)data_row[i]["C8"];
						D["C10000_T_2_1_5"].C = D["C10000_T_2_1_5"].C + (decimal)data_row[i]["C9"];
						D["C10000_T_2_1_6"].C = D["C10000_T_2_1_6"].C + (decimal)data_row[i]["C10"];
						D["C10000_T_2_1_7"].C = D["C10000_T_2_1_7"].C + (decimal)data_row[i]["C11"];
						D["C10000_T_2_1_8"].C = D["C10000_T_2_1_8"].C + (decimal)data_row[i]["C12"];
						D["C10000_T_2_1_9"].C = D["C10000_T_2_1_9"].C + (decimal)data_row[i]["C13"];
						D["C10000_T_2_1_10"].C = D["C10000_T_2_1_10"].C + (decimal)data_row[i]["C14"];
						D["C10000_T_2_1_11"].C = D["C10000_T_2_1_11"].C + (decimal)data_row[i]["C15"];
						D["C10000_T_2_1_12"].C = D["C10000_T_2_1_12"].C + (decimal)data_row[i]["C16"];
						D["C10000_T_2_1_13"].C = D["C10000_T_2_1_13"].C + (decimal)data_row[i]["C17"];
						D["C10000_T_2_1_14"].C = D["C10000_T_2_1_14"].C + (decimal)data_row[i]["C18"];
						D["C10000_T_2_1_15"].C = D["C10000_T_2_1_15"].C + (decimal)data_row[i]["C19"];
						D["C10000_T_2_1_16"].C = D["C10000_T_2_1_16"].C + (decimal)data_row[i]["C20"];
						D["C10000_T_2_1_17"].C = D["C10000_T_2_1_17"].C + (decimal)data_row[i]["C21"];
						D["C10000_T_2_1_18"].C = D["C10000_T_2_1_18"].C + (decimal)data_row[i]["C22"];
						D["C10000_T_2_1_19"].C = D["C10000_T_2_1_19"].C + (decimal)data_row[i]["C23"];
						D["C10000_T_2_1_20"].C = D["C10000_T_2_1_20"].C + (decimal)data_row[i]["C24"];
						D["C10000_T_2_1_23"].C = D["C10000_T_2_1_23"].C + (decimal)data_row[i]["C28"];
						D["C10000_T_2_1_24"].C = D["C10000_T_2_1_24"].C + (decimal)data_row[i]["C29"];
						D["C10000_T_2_1_25"].C = D["C10000_T_2_1_25"].C + (decimal)data_row[i]["C30"];
						D["C10000_T_2_1_22"].C = D["C10000_T_2_1_22"].C + (decimal)data_row[i]["C26"];
					}
				}
				else
				{
					D["C10000_T_2_1_1"].C = total3;
					// No C4-style sum exists in this mode, so this total is forced to zero.
					D["C10000_T_2_1_2"].C = 0m;
					D["C10000_T_2_1_21"].C = total4;
					// The empty filter selects every row. Detail rows add nothing to these columns
					// because they were set to 0m.
					data_row = D.T.Tables["C100001"].Select("", "VIEWIDX");
					for (int i = 0; i < data_row.Length; i++)
					{
						D["C10000_T_2_1_5"].C = D["C10000_T_2_1_5"].C + (decimal)data_row[i]["C9"];
						D["C10000_T_2_1_8"].C = D["C10000_T_2_1_8"].C + (decimal)data_row[i]["C12"];
						D["C10000_T_2_1_11"].C = D["C10000_T_2_1_11"].C + (decimal)data_row[i]["C15"];
						D["C10000_T_2_1_14"].C = D["C10000_T_2_1_14"].C + (decimal)data_row[i]["C18"];
						D["C10000_T_2_1_17"].C = D["C10000_T_2_1_17"].C + (decimal)data_row[i]["C21"];
						D["C10000_T_2_1_20"].C = D["C10000_T_2_1_20"].C + (decimal)data_row[i]["C24"];
						D["C10000_T_2_1_25"].C = D["C10000_T_2_1_25"].C + (decimal)data_row[i]["C30"];
						D["C10000_T_2_1_22"].C = D["C10000_T_2_1_22"].C + (decimal)data_row[i]["C26"];
					}
				}

				// Value 2 sets both flags, 0 sets only the first, 1 only the second, and any other
				// value sets neither.
				D["C10000_T_1_4_1"].I = (D["CKYOTU_T_10_1_1"].I == 0 || D["CKYOTU_T_10_1_1"].I == 2) ? 1 : 0;
				D["C10000_T_1_4_2"].I = (D["CKYOTU_T_10_1_1"].I == 2 || D["CKYOTU_T_10_1_1"].I == 1) ? 1 : 0;

				//↓-------都等用------------------------------

				//----会社法人等の名称----
				D["C10000_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
				//----納税地----
				D["C10000_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
				//----会社法人等、人格のない社団等特殊関係者の別----
				D["C10000_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;
				D["C10000_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
				D["C10000_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
				D["C10000_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;

				//----事業年度----
				D["C10000_T_1_1_1"].C = D["CKKISO_T_3_1_3"].C;
				D["C10000_T_1_1_2"].C = D["CKKISO_T_3_1_5"].C;
				D["C10000_T_1_1_3"].C = D["CKKISO_T_3_1_6"].C;
				// Combines the three values just copied using the accessor's + operator.
				D["C10000_T_1_1_4"].C = D["C10000_T_1_1_1"].C + D["C10000_T_1_1_2"].C + D["C10000_T_1_1_3"].C;

				//----課税期間----
				D["C10000_T_1_1_5"].C = D["CKKISO_T_3_1_7"].C;
				D["C10000_T_1_1_6"].C = D["CKKISO_T_3_1_8"].C;
				D["C10000_T_1_1_7"].C = D["CKKISO_T_3_1_9"].C;
				D["C10000_T_1_1_8"].C = D["CKKISO_T_3_1_13"].C;

				// This first switch has no default, so a mode above 4 leaves C10000_T_1_3_1
				// unchanged; the next two switches fall back to a default string.
				switch (D["CKYOTU_T_3_1_2"].I)
				{
					case 0:
						D["C10000_T_1_3_1"].S = "１．従業者数 \u3000３．事務所又は事業所数";
						break;
					case 1:
						D["C10000_T_1_3_1"].S = "１．従業者数";
						break;
					case 2:
					case 3:
						D["C10000_T_1_3_1"].S = "２．固定資産の価額";
						break;
					case 4:
						D["C10000_T_1_3_1"].S = "２．固定資産の価額\u3000\u3000\u3000５．電線路の電力の容量";
						break;
				}
				switch (D["CKYOTU_T_3_1_2"].I)
				{
					case 0:
					case 1:
						D["C10000_T_1_3_2"].S = "人";
						break;
					case 4:
						D["C10000_T_1_3_2"].S = "ｋｗ";
						break;
					case 2:
					case 3:
					default:
						D["C10000_T_1_3_2"].S = "千円";
						break;
				}
				switch (D["CKYOTU_T_3_1_2"].I)
				{
					case 0:
						D["C10000_T_1_3_3"].S = "箇所";
						break;
					case 3:
					case 4:
						D["C10000_T_1_3_3"].S = "千円";
						break;
					case 1:
					case 2:
					default:
						D["C10000_T_1_3_3"].S = "";
						break;
				}

				//↑-------都等用------------------------------
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Zeroes only the totals that Calculate accumulates with +=. T_2_1_1, T_2_1_2 and T_2_1_21
		/// are assigned outright, so they are not cleared here.
		/// </summary>
		private void ClearFields(Hand.Fendevio.Lambda.DataManager D_)
		{
			D_["C10000_T_2_1_3"].C = 0m;
			D_["C10000_T_2_1_4"].C = 0m;
			D_["C10000_T_2_1_5"].C = 0m;
			D_["C10000_T_2_1_6"].C = 0m;
			D_["C10000_T_2_1_7"].C = 0m;
			D_["C10000_T_2_1_8"].C = 0m;
			D_["C10000_T_2_1_9"].C = 0m;
			D_["C10000_T_2_1_10"].C = 0m;
			D_["C10000_T_2_1_11"].C = 0m;
			D_["C10000_T_2_1_12"].C = 0m;
			D_["C10000_T_2_1_13"].C = 0m;
			D_["C10000_T_2_1_14"].C = 0m;
			D_["C10000_T_2_1_15"].C = 0m;
			D_["C10000_T_2_1_16"].C = 0m;
			D_["C10000_T_2_1_17"].C = 0m;
			D_["C10000_T_2_1_18"].C = 0m;
			D_["C10000_T_2_1_19"].C = 0m;
			D_["C10000_T_2_1_20"].C = 0m;
			D_["C10000_T_2_1_22"].C = 0m;
			D_["C10000_T_2_1_23"].C = 0m;
			D_["C10000_T_2_1_24"].C = 0m;
			D_["C10000_T_2_1_25"].C = 0m;
		}
	}
}
