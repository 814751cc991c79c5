/*
 * Recalculates the computed columns of every row in the C060001 table of D.T, but only when
 * D["X_SHINKOKUKBNkubunCD"].I is 27; any other value returns without touching the data. Each row
 * is edited inside one BeginEdit/EndEdit span and worked top to bottom, because later figures read
 * columns written earlier in the same pass, such as C211 feeding C209 to C217 and C253 feeding
 * C220 and C258. Most writes are guarded by Utility.DataFieldInputCheck on the target column, and
 * a column that is not written keeps its stored value, which later steps then read. Row values
 * C125 and C1 combine with document-wide values from D (CKYOTU_T_6_1_3, CKYOTU_T_6_1_2,
 * CKYOTU_T_13_1_1 and the K01000 items) to choose which branch fills each column.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C07000 Form
    /// </summary>
    public class CalculateC07000 : ICalculate
    {
        /// <summary>  
        /// フォーム名称
        /// </summary>
        public string FormName
        {
            get { return "C07000"; }
        }

        /// <summary>  
        /// 計算処理のエントリメソッド
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_/* 追加引数 */)
        {
            // Every read below casts row cells with (decimal), (int) or (string), so each such
            // column must already hold a value of exactly that type; a DBNull or any other boxed
            // type throws InvalidCastException, which the catch passes on to the caller.
            try
            {

                // ＜＜様式見直し＞＞(2014.02～)
                if(D["X_SHINKOKUKBNkubunCD"].I != 27) return; //新様式

                // Rows.Count is read again on each pass, and rows are handled independently:
                // nothing computed for one row is read while working another.
                for(int i = 0; i < D.T.Tables["C060001"].Rows.Count; i++)
                {
                    DataRow row = D.T.Tables["C060001"].Rows[i];
					// BeginEdit holds the many assignments below as one pending edit that EndEdit
					// at the bottom of the loop commits, so row change events are suspended while
					// the intermediate values are written.
					row.BeginEdit();

					#region 64
					//[64]課税標準額
					if(Utility.DataFieldInputCheck(row,"C211"))
					{
						// C211 is the base that gates the next five columns: it takes C29 only
						// when this row's C125 and the document flag CKYOTU_T_6_1_3 are both "要",
						// and is 0 otherwise, so when this step ran a nonzero C211 means both
						// flags were set.
						row["C211"] = (string)row["C125"] == "要"  && D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)row["C29"] : 0;
					}

					#endregion

					#region 65
					//[65]
					if(Utility.DataFieldInputCheck(row,"C209"))
					{
						// C209 and C210 come from document-level amounts rather than from this
						// row, and both are used in the C217 proportion below, C209 as numerator
						// and C210 as denominator.
						row["C209"] = (decimal)row["C211"] != 0 &&  D["CKYOTU_T_6_1_3"].S == "要" ? D["K01000_T_1_1_34"].C : 0;
					}

					#endregion

					#region 67
					//[67]
					if(Utility.DataFieldInputCheck(row,"C210"))
					{
						row["C210"] = (decimal)row["C211"] != 0 &&  D["CKYOTU_T_6_1_3"].S == "要" ? D["K01000_T_1_1_35"].C : 0;
					}
					#endregion

					#region 68
					//[69]
					if(Utility.DataFieldInputCheck(row,"C269"))
					{
						// C269, C271 and C212 copy C180, C184 and C30 under the same gate, and all
						// three are subtracted from C211 in the C216 step.
						row["C269"] = (decimal)row["C211"] != 0 &&  D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)row["C180"] : 0;
					}
					#endregion

					#region 71
					//[71]
					if(Utility.DataFieldInputCheck(row,"C271"))
					{
						row["C271"] = (decimal)row["C211"] != 0 &&  D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)row["C184"] : 0;
					}
					#endregion

					#region 72
					//[72]
					if(Utility.DataFieldInputCheck(row,"C212"))
					{
						row["C212"] = (decimal)row["C211"] != 0 &&  D["CKYOTU_T_6_1_3"].S == "要" ? (decimal)row["C30"] : 0;
					}
					#endregion

					#region 73
					//[73]
					decimal C73 = (decimal)row["C211"] - (decimal)row["C269"] - (decimal)row["C271"] - (decimal)row["C212"] - (decimal)row["C213"] - (decimal)row["C215"];
					// C73 is C211 minus C269, C271, C212, C213 and C215; C213 and C215 are read as
					// stored because this method never writes them. Example: 1,000,000 - 200,000 -
					// 0 - 50,000 - 0 - 0 gives 750,000.
					if(Utility.DataFieldInputCheck(row,"C216"))
					{
						// Only a positive difference goes through Utility.RoundDown with digits 2;
						// zero or a negative result is stored unchanged, so C216 can be negative
						// and that sign carries into C218.
						row["C216"] = C73 > 0 ? Utility.RoundDown(C73, 2) : C73;
					}
					#endregion

					#region 74
					//[74]
					if(Utility.DataFieldInputCheck(row,"C217"))
					{
						// A zero C210 would divide by zero, so that case takes the whole of C211
						// instead.
						if((decimal)row["C210"] != 0)
						{
							// The proportion C211 × C209 / C210 is rounded down at digits 0 and
							// then capped at C211. Example: C211 = 1,000,000, C209 = 3 and C210 =
							// 4 give 750,000; with C209 = 5 the 1,250,000 proportion is cut back
							// to C211.
							row["C217"] = Math.Min(Utility.RoundDown((decimal)row["C211"] * (decimal)row["C209"] / (decimal)row["C210"],0), (decimal)row["C211"]);
						}
						else
						{
							row["C217"] = (decimal)row["C211"];
						}
					}
					#endregion

					#region 75
					//[75] [73]－[74]
					if(Utility.DataFieldInputCheck(row,"C218"))
					{
						// C218 goes below zero whenever C217 exceeds C216; the next step deals
						// with that sign.
						row["C218"] = (decimal)row["C216"] - (decimal)row["C217"];
					}
					#endregion
					
					#region 76
					//[76]
					if(Utility.DataFieldInputCheck(row,"C201"))
					{
						// C201 rounds C218 down with digits 2 and then passes the result through
						// Utility.NegativeToZero; C202 is derived from this value.
						row["C201"] = Utility.NegativeToZero(Utility.RoundDown((decimal)row["C218"],2));		// 100未満切捨
					}
					#endregion
					
					#region 77
					//[77]
					if(Utility.DataFieldInputCheck(row,"C202"))
					{
						// A zero K01000_T_1_1_11 would make the divisor zero, so C202 is set to 0
						// in that case.
						if(D["K01000_T_1_1_11"].C != 0)
						{                    
                            // The rate is 1.9 only when K01000_T_2_1_12 is 0 and K01000_T_2_1_9 is
                            // 1, the same pair that later zeroes the C261 group and picks 6.3 over
                            // 6 for C221 to C223 and C272; every other combination gives 6.0.
                            decimal rate = D["K01000_T_2_1_12"].I == 0 && D["K01000_T_2_1_9"].I == 1 ? 1.9M : 6.0M;

							// The divisor passes through Convert.ToInt32, which rounds a
							// fractional K01000_T_1_1_11 to the nearest whole number with ties to
							// even, unlike the later steps that divide by the decimal as it is.
							// Example: C201 = 1,200,000, rate 6.0 and divisor 12 give 600,000
							// before the round-down with digits 2.
							row["C202"] = Utility.RoundDown((decimal)row["C201"] * rate / Convert.ToInt32(D["K01000_T_1_1_11"].C),2);
						}
						else
						{
							row["C202"] = 0;
						}
					}
					#endregion

					#region 81
					//[79]
					row["C203"] = Utility.RoundDown((decimal)row["C203"],2);		//100未満切捨 

					//[81]
					if(Utility.DataFieldInputCheck(row,"C204"))
					{
						// C203 was rounded in place just above with digits 2 and no input check,
						// so C204 subtracts the rounded figure; C204 is not clamped and can be
						// negative when it is added into C208.
						row["C204"] = (decimal)row["C202"] - (decimal)row["C203"];
					}
					#endregion

					#region 78
					//[78]
					if(Utility.DataFieldInputCheck(row,"C205"))
					{
						// C205 starts at 0 so that a row failing the flag test below ends with a
						// zero count, which makes C207 zero on its prorated path.
						row["C205"] = 0;
						if((string)row["C125"] == "要"  && D["CKYOTU_T_6_1_3"].S == "要")
						{
							// A C6 of 1 fixes the count at 6 without looking at the dates or at
							// the C7 cap.
							if((int)row["C6"] == 1)
							{
								row["C205"] = 6;
							}
							else
							{
								// The start date is built from C915 with C15 to C17 and the end
								// date from C918 with C18 to C20; the month difference returned by
								// the helper is then adjusted by the two day checks below.
								int month = HojinUtility.CalculateDifferenceOfMonths(
										HojinUtility.ConvertToDateTime(row["C915"].ToString(),
										(int)row["C15"],(int)row["C16"],(int)row["C17"]),
										HojinUtility.ConvertToDateTime(row["C918"].ToString(),
										(int)row["C18"],(int)row["C19"],(int)row["C20"]));

								// When C17 is 1 and Utility.IsYMLastDay_Wareki judges the end date
								// to be a last day, one month is added. Example: a difference of
								// 11 with C17 = 1 and a last-day end becomes 12.
								if((int)row["C17"] == 1 && Utility.IsYMLastDay_Wareki(row["C918"].ToString(),(int)row["C18"],(int)row["C19"],(int)row["C20"]))
								{
									month++;
								}

								// One month is taken off when C17 is not 1, the end is not a last
								// day, and C17 exceeds C20 by more than one. Example: C17 = 20 and
								// C20 = 15 reduce a difference of 6 to 5, while C20 = 19 leaves it
								// at 6.
								if((int)row["C17"] != 1 && !Utility.IsYMLastDay_Wareki(row["C918"].ToString(),(int)row["C18"],(int)row["C19"],(int)row["C20"])
										 && (int)row["C17"] > (int)row["C20"] + 1)
								{
									month--;
								}

								// A zero result counts as one month and a negative one as zero, so
								// the count that goes into the C7 cap below is never negative.
								if(month == 0)
								{
									month = 1;
								}
								else if(month < 0)
								{
									month = 0;
								}

								// The count is capped by C7: it is kept while it is at most C7,
								// otherwise C7 is used. For example, C7 = 12 and month = 12
								// keeps 12, while month = 13 gives 12.
								row["C205"] = (decimal)row["C7"] >= month ? month : (decimal)row["C7"];
							}
						}
					}
					#endregion

					#region 79
					//[79]
					int t_id = Convert.ToInt32(row["C1"]);										//通番
					// t_id holds C1 converted with Convert.ToInt32 and selects the C206 table;
					// rirontakasu is one document-wide amount shared by every row and is compared
					// only with strict greater-than tests.
					decimal rirontakasu = D["K01000_T_1_1_53"].C;
					// C206 is filled from the tables only when C125 and CKYOTU_T_6_1_3 are both
					// "要". Each case checks thresholds of 5,000,000,000, 1,000,000,000,
					// 100,000,000 and 10,000,000 from the top, so an amount exactly on a threshold
					// falls into the lower band. Example: code 27 with rirontakasu of exactly
					// 1,000,000,000 fails the first two tests and gets 260,000.
					if(Utility.DataFieldInputCheck(row,"C206"))
					{
						if(((string)row["C125"] == "要" && (D["CKYOTU_T_6_1_3"].S == "要")))
						{
							//個別
							switch(t_id)
							{
								case 27://普通法人 資本の金額又は出資金等の額が１億円超の法人（資本金等の額が１億円以下の法人の100％子法人等に限る。）
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 1600000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 1080000;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 260000;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 75000;
									}
									else
									{
										row["C206"] = 20000;
									}
									break;

								case 39://協同組合等 資本の金額又は出資金等の額が１億円超の法人（資本金等の額が１億円以下の法人の100％子法人等に限る。）
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 800500;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 540500;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 130500;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 50500;
									}
									else
									{
										row["C206"] = 20500;
									}
									break;

								case 17://普通法人 資本の金額又は出資金等の額が１億円以下の法人（100％子法人等を除く）
								case 19://普通法人 資本の金額又は出資金等の額が5,000万円超１億円以下の法人（100％子法人等）
								case 20://普通法人 資本の金額又は出資金等の額が5,000万円以下の法人（100％子法人等）
								case 22://普通法人 上記以外の法人
								case 23://人格のない社団 資本の金額又は出資金等の額が１億円以下の法人（100％子法人等を除く）
								case 29://特別法人 資本の金額又は出資金等の額が１億円以下の法人（100％子法人等を除く）
								case 30://特別法人 資本の金額又は出資金等の額が5,000万円超１億円以下の法人（100％子法人等）
								case 31://特別法人 資本の金額又は出資金等の額が5,000万円以下の法人（100％子法人等）
								case 32://特別法人 上記以外の法人
								case 33://投資法人
								case 34://投資法人 特定目的会社が発行する優先出資を一の者が引き受けしかつ100％子法人等に該当する場合
								case 35://特定目的会社
								case 40://協同組合等 資本の金額又は出資金等の額が１億円以下の法人（100％子法人等を除く）
								case 41://協同組合等 資本の金額又は出資金等の額が5,000万円超１億円以下の法人（100％子法人等）
								case 42://協同組合等 資本の金額又は出資金等の額が5,000万円以下の法人（100％子法人等）
								case 43://協同組合等 上記以外の法人
								case 44://投資信託型 合同運用指定金銭信託
								case 45://投資信託型 金融商品取引所に上場されているもの
								case 46://投資信託型 受益権販売会社に直接取引されたもの
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 840000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 567000;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 136500;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 52500;
									}
									else
									{
										row["C206"] = 21000;
									}
									break;

								// Code 48 always gets 0 here, and the C207 step below gives it a
								// document amount instead of a prorated share.
								case 48://信託型 登記されている上場信託
									row["C206"] = 0;
									break;

								case 3://連結親法人（完全親法人を除く）
								case 4://連結子法人（100％子連子会社等を除く）
								case 6://完全親法人（清算中以外）
								case 7://完全支配関係がある他の連結親法人（100％子連子会社等を除く）
								case 8://完全子法人（清算中以外）
								case 24://特別法人 連結親法人
								case 28://上記以外（清算中以外）
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 880000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 594000;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 143000;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 55000;
									}
									else
									{
										row["C206"] = 22000;
									}
									break;

								case 25://特別法人 連結親法人（完全親法人を除く）
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 888000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 599400;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 144300;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 55500;
									}
									else
									{
										row["C206"] = 22200;
									}
									break;

								case 9://連結親法人・清算中（完全連結親法人を除く）
								case 10://連結子法人・清算中（100％子連子会社等を除く）
								case 38://協同組合等 連結親法人（完全親法人を除く）
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 856000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 577800;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 139100;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 53500;
									}
									else
									{
										row["C206"] = 21400;
									}
									break;

								case 5://完全連結親法人・清算中
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 864000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 583200;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 140400;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 54000;
									}
									else
									{
										row["C206"] = 21600;
									}
									break;

								// Code 16 is the only case with an extra top band above
								// 10,000,000,000; amounts over 5,000,000,000 up to that line get
								// 880,000.
								case 16://連結親法人、連結子法人以外（清算中）
									if(rirontakasu > 10000000000)
									{
										row["C206"] = 900000;
									}
									else if(rirontakasu > 5000000000)
									{
										row["C206"] = 880000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 580500;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 136500;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 52500;
									}
									else
									{
										row["C206"] = 21000;
									}
									break;

								// Code 21 uses the same five amounts as the code 3 group above.
								case 21://特別法人 それ以外（清算中以外）
									if(rirontakasu > 5000000000)
									{
										row["C206"] = 880000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 594000;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 143000;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 55000;
									}
									else
									{
										row["C206"] = 22000;
									}
									break;

				// Every code not listed above, including 49, lands here; 49 gets 0 only when
				// CKKISO_T_5_1_1 is "有", the same test the C207 step uses to switch to the
				// document amount.
				default:
									if(49 == t_id && D["CKKISO_T_5_1_1"].S == "有")
									{
										 row["C206"] = 0;
									}
									else if(rirontakasu > 5000000000)
									{
										row["C206"] = 800000;
									}
									else if(rirontakasu>1000000000)
									{
										row["C206"] = 540000;
									}
									else if(rirontakasu>100000000)
									{
										row["C206"] = 130000;
									}
									else if(rirontakasu>10000000)
									{
										row["C206"] = 50000;
									}
									else
									{
										row["C206"] = 20000;
									}
									break;
							}
						}
						else
						{
							// When either flag is not "要", the whole table is skipped and C206 is
							// 0.
							row["C206"] = 0;
						}

					}
					#endregion

					#region 80
					//[80]
					if(Utility.DataFieldInputCheck(row,"C207"))
					{
						if(((string)row["C125"] == "要" && (D["CKYOTU_T_6_1_3"].S == "要")))
						{
							// Code 48, and code 49 with CKKISO_T_5_1_1 "有", take
							// D["C06430_T_5_8_6"] whole rather than a monthly share of C206.
							if(t_id == 48 || (t_id == 49 && D["CKKISO_T_5_1_1"].S == "有"))
							{
								row["C207"] = D["C06430_T_5_8_6"].C;

							}
							else
							{
								// Every other code takes C206 × C205 / 12, rounded down with
								// digits 2. Convert.ToDecimal reads C205 whatever numeric type its
								// column holds, where a (decimal) cast would need an exact
								// decimal. Example: 75,000 with 6 months gives 37,500 before
								// rounding.
								row["C207"] = Utility.RoundDown((decimal)row["C206"] * Convert.ToDecimal(row["C205"]) / 12,2);
							}
						}
						else
						{
							row["C207"] = 0;
						}
					}
					#endregion

					#region 82
					//[82]
					row["C208"] = (decimal)row["C204"] + (decimal)row["C207"];
					#endregion
					
					#region 14-23_1
					// C208, set just above, adds C204 and C207 on every row with no input check.
					// This block tests CKYOTU_T_6_1_2 rather than the CKYOTU_T_6_1_3 flag of the
					// earlier steps; when that flag or C125 is not "要", the else branch sets each
					// column of the group to 0, subject to the same input check.
					if(row["C125"].ToString() == "要"  && D["CKYOTU_T_6_1_2"].S == "要")
					{

						#region （「４」欄：損金経理額 ＋ 「５」欄：剰余金処分による納付税額）
						if(Utility.DataFieldInputCheck(row,"C259"))
						{
							// C259 and C260 each add two stored columns; C259 later decides
							// whether C227 gets its document amount, and C260 is the first term of
							// the C250 total.
							row["C259"] = (decimal)row["C78"] + (decimal)row["C82"];
						}
						if(Utility.DataFieldInputCheck(row,"C260"))
						{
							row["C260"] = (decimal)row["C102"] + (decimal)row["C103"];
						}
						#endregion

						#region (課税事業年度分の地方法人税)-普通法人-(5)

						//課税標準法人税額１
						if(Utility.DataFieldInputCheck(row,"C234"))
						{
							// The next three groups copy stored columns one to one; the third
							// column of each group (C248, C249 and C276) feeds the C250 total,
							// while C234 and C236 gate C233 and C235.
							row["C234"] = (decimal)row["C87"];
						}

						//課税標準法人税額２
						if(Utility.DataFieldInputCheck(row,"C241"))
						{
							row["C241"] = (decimal)row["C97"];
						}

						//課税標準法人税額３
						if(Utility.DataFieldInputCheck(row,"C248"))
						{
							row["C248"] = (decimal)row["C104"];
						}
						#endregion

						#region (課税事業年度分の地方法人税)-特別法人-(5)

						//課税標準法人税額１
						if(Utility.DataFieldInputCheck(row,"C236"))
						{
							row["C236"] = (decimal)row["C92"];
						}

						//課税標準法人税額２
						if(Utility.DataFieldInputCheck(row,"C242"))
						{
							row["C242"] = (decimal)row["C98"];
						}

						//課税標準法人税額３
						if(Utility.DataFieldInputCheck(row,"C249"))
						{
							row["C249"] = (decimal)row["C105"];
						}
						#endregion

						#region (課税事業年度分の地方法人税)投資法人・特定目的会社-(5)

						//課税標準法人税額１
						if(Utility.DataFieldInputCheck(row,"C274"))
						{
							row["C274"] = (decimal)row["C806"];
						}

						//課税標準法人税額２
						if(Utility.DataFieldInputCheck(row,"C275"))
						{
							row["C275"] = (decimal)row["C807"];
						}

						//課税標準法人税額３
						if(Utility.DataFieldInputCheck(row,"C276"))
						{
							row["C276"] = (decimal)row["C809"];
						}
						#endregion

						#region (課税事業年度分の地方法人税)投資信託型-(5)

						//課税標準法人税額１
						if(Utility.DataFieldInputCheck(row,"C1206"))
						{
							// Each investment-trust-type column in these groups is 0 whenever
							// CKYOTU_T_13_1_1 is not 0, even with both flags set; C1217 to C1220
							// feed C250, and C1206, C1208, C1210 and C1212 gate C1205 to C1211.
							row["C1206"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1006"] : 0;
						}

						//課税標準法人税額２
						if(Utility.DataFieldInputCheck(row,"C1213"))
						{
							row["C1213"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1025"] : 0;
						}

						//課税標準法人税額３
						if(Utility.DataFieldInputCheck(row,"C1217"))
						{
							row["C1217"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1029"] : 0;
						}
						#endregion

						#region (課税事業年度分の地方法人税)特定信託型(1)-(5)

						if(Utility.DataFieldInputCheck(row,"C1208"))
						{
							row["C1208"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1012"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1214"))
						{
							row["C1214"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1026"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1218"))
						{
							row["C1218"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1030"] : 0;
						}
						#endregion

						#region (課税事業年度分の地方法人税)特定信託型(2)・特定受益証券発行信託-(5)

						if(Utility.DataFieldInputCheck(row,"C1210"))
						{
							row["C1210"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1018"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1215"))
						{
							row["C1215"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1027"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1219"))
						{
							row["C1219"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1031"] : 0;
						}
						#endregion

						#region (課税事業年度分の地方法人税)投資信託型・特例投資法人-(2,5)
						if(Utility.DataFieldInputCheck(row,"C1212"))
						{
							row["C1212"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1024"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1216"))
						{
							row["C1216"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1028"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1220"))
						{
							row["C1220"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1032"] : 0;
						}
						#endregion

						#region (課税事業年度分の地方法人税-12並びに（既に納付の確定した地方法人税があるときは、その金額を控除した金額）)-普通法人

						//１２並び
						if(Utility.DataFieldInputCheck(row,"C254"))
						{
							// C254 to C256 and C277 each add two stored columns and are the bases
							// divided by K01000_T_1_1_11 for C221 to C223 and C272.
							row["C254"] = (decimal)row["C109"] + (decimal)row["C114"];
						}

						if(Utility.DataFieldInputCheck(row,"C255"))
						{
							row["C255"] = (decimal)row["C110"] + (decimal)row["C115"];
						}

						if(Utility.DataFieldInputCheck(row,"C256"))
						{
							row["C256"] = (decimal)row["C111"] + (decimal)row["C116"];
						}
						#endregion

						#region (課有税事業年度分の地方法人税-12並びに（既に納付の確定した地方法人税があるときは、その金額を控除した金額）)-投資法人・特定目的会社

						//１２並び
						if(Utility.DataFieldInputCheck(row,"C277"))
						{
							row["C277"] = (decimal)row["C810"] + (decimal)row["C811"];
						}
						#endregion

						#region (課税事業年度分の地方法人税-12並びに（既に納付の確定した地方法人税があるときは、その金額を控除した金額）)-投資信託型

						//１２並び
						if(Utility.DataFieldInputCheck(row,"C1221"))
						{
                            // C1221 to C1224 are likewise the bases for C1201 to C1204.
                            row["C1221"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1033"] + (decimal)row["C1037"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1222"))
						{
                            row["C1222"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1034"] + (decimal)row["C1038"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1223"))
						{
                            row["C1223"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1035"] + (decimal)row["C1039"] : 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1224"))
						{
                            row["C1224"] = D["CKYOTU_T_13_1_1"].I == 0 ? (decimal)row["C1036"] + (decimal)row["C1040"] : 0;
						}
						#endregion

						#region 法人保健法

						// The same K01000_T_2_1_12 = 0 and K01000_T_2_1_9 = 1 pair that chose the
						// 1.9 rate zeroes this whole group; otherwise the columns copy their
						// sources, with the investment-trust-type ones still 0 unless
						// CKYOTU_T_13_1_1 is 0.
						if(D["K01000_T_2_1_12"].I == 0 && D["K01000_T_2_1_9"].I == 1)//申告／保険事業区分／対象外
						{
							//普通DISABLE処理
							if(Utility.DataFieldInputCheck(row,"C261"))
							{
								row["C261"] = 0;
							}

							if(Utility.DataFieldInputCheck(row,"C262"))
							{
								row["C262"] = 0;
							}

							//投資法人
							if(Utility.DataFieldInputCheck(row,"C278"))
							{
								row["C278"] = 0;
							}
							if(Utility.DataFieldInputCheck(row,"C279"))
							{
								row["C279"] = 0;
							}

							//投資信託型
							if(Utility.DataFieldInputCheck(row,"C1225"))
							{
                                row["C1225"] = 0;
							}

							if(Utility.DataFieldInputCheck(row,"C1226"))
							{
                                row["C1226"] = 0;
							}

							//特定信託型　1
							if(Utility.DataFieldInputCheck(row,"C263"))
							{
								row["C263"] = 0;
							}

							//特定信託型　2
							if(Utility.DataFieldInputCheck(row,"C280"))
							{
								row["C280"] = 0;
							}
							if(Utility.DataFieldInputCheck(row,"C1227"))
							{
                                row["C1227"] = 0;
							}
						}
						else
						{
							//普通ENABLE処理
							if(Utility.DataFieldInputCheck(row,"C261"))
							{
								row["C261"] = (decimal)row["C160"];
							}

							if(Utility.DataFieldInputCheck(row,"C262"))
							{
								row["C262"] = (decimal)row["C161"];
							}

							//投資法人
							if(Utility.DataFieldInputCheck(row,"C278"))
							{
								row["C278"] = (decimal)row["C816"];
							}
							if(Utility.DataFieldInputCheck(row,"C279"))
							{
								row["C279"] = (decimal)row["C817"];
							}

							//投資信託型
							if(Utility.DataFieldInputCheck(row,"C1225"))
							{
                                row["C1225"] = D["CKYOTU_T_13_1_1"].I == 0 ? row["C1051"] : 0;						
							}

							if(Utility.DataFieldInputCheck(row,"C1226"))
							{
								row["C1226"] = D["CKYOTU_T_13_1_1"].I == 0 ? row["C1052"] : 0;
							}

							//特定信託型　1
							if(Utility.DataFieldInputCheck(row,"C263"))
							{
								// C263, C280 and C1227 make up the C264 total, so the zeroing
								// branch above leaves C264 at 0 for any of them its input check
								// allowed.
								row["C263"] = row["C162"];
							}

							//特定信託型　2
							if(Utility.DataFieldInputCheck(row,"C280"))
							{
								row["C280"] = row["C818"];
							}
							if(Utility.DataFieldInputCheck(row,"C1227"))
							{
								row["C1227"] = D["CKYOTU_T_13_1_1"].I == 0 ? row["C1053"] : 0;
							}
						}

						//特定受益証券
						if(Utility.DataFieldInputCheck(row,"C270"))
						{
							// C270 is copied whatever the pair holds and is subtracted in the C253
							// step.
							row["C270"] = (decimal)row["C181"];
						}
						#endregion
					}
					else
					{
						#region NULLまたは0
						if(Utility.DataFieldInputCheck(row,"C259"))
						{
							row["C259"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C260"))
						{
							row["C260"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C234"))
						{
							row["C234"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C241"))
						{
							row["C241"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C248"))
						{
							row["C248"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C236"))
						{
							row["C236"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C242"))
						{
							row["C242"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C249"))
						{
							row["C249"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C274"))
						{
							row["C274"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C275"))
						{
							row["C275"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C276"))
						{
							row["C276"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1206"))
						{
							row["C1206"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1213"))
						{
							row["C1213"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1217"))
						{
							row["C1217"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1208"))
						{
							row["C1208"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1214"))
						{
							row["C1214"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1218"))
						{
							row["C1218"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1210"))
						{
							row["C1210"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1215"))
						{
							row["C1215"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1219"))
						{
							row["C1219"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1212"))
						{
							row["C1212"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1216"))
						{
							row["C1216"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1220"))
						{
							row["C1220"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C254"))
						{
							row["C254"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C255"))
						{
							row["C255"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C256"))
						{
							row["C256"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C277"))
						{
							row["C277"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1221"))
						{
							row["C1221"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1222"))
						{
							row["C1222"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1223"))
						{
							row["C1223"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1224"))
						{
							row["C1224"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C261"))
						{
							row["C261"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C262"))
						{
							row["C262"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C278"))
						{
							row["C278"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C279"))
						{
							row["C279"] = 0;
						}

						if(Utility.DataFieldInputCheck(row,"C1225"))
						{
							row["C1225"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1226"))
						{
							row["C1226"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C263"))
						{
							row["C263"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C280"))
						{
							row["C280"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C1227"))
						{
							row["C1227"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C270"))
						{
							row["C270"] = 0;
						}
						#endregion
					}
					#endregion

					#region (課税事業年度分の地方法人税-差引地方法人税額)-普通法人・協同組合等-(9)

					//(課税事業年度分の地方法人税-税額控除可能な所得税額等)課税標準法人税額
					row["C227"] = ((string)row["C125"] == "要" || (decimal)row["C259"] != 0) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_36"].C : 0;

					//税額控除可能な所得税額等-分配時調整外国税相当額
					row["C233"] = ((string)row["C125"] == "要" || (decimal)row["C234"] != 0) && D["CKYOTU_T_6_1_2"].S == "要"  ? D["K01000_T_1_1_37"].C : 0;

					//税額控除可能な所得税額等-分配時調整外国税相当額
					row["C235"] = ((string)row["C125"] == "要" || (decimal)row["C236"] != 0) && D["CKYOTU_T_6_1_2"].S == "要"  ? D["K01000_T_1_1_38"].C : 0;

					//投資法人
					row["C273"] = ((string)row["C125"] == "要" || (decimal)row["C274"] != 0) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_55"].C : 0;

					//投資信託型
					row["C1205"] = ((string)row["C125"] == "要" || (decimal)row["C1206"] != 0) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_56"].C : 0;
					// Each of these amounts takes its document value when CKYOTU_T_6_1_2 is "要"
					// and either C125 is "要" or its paired column is nonzero; they run without an
					// input check, so a paired column that kept a nonzero stored value because its
					// own check blocked the reset still brings the amount in.
					row["C1207"] = ((string)row["C125"] == "要" || (decimal)row["C1208"] != 0) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_57"].C : 0;
					row["C1209"] = ((string)row["C125"] == "要" || (decimal)row["C1210"] != 0) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_58"].C : 0;
					row["C1211"] = ((string)row["C125"] == "要" || (decimal)row["C1212"] != 0) && D["CKYOTU_T_6_1_2"].S == "要" ? D["K01000_T_1_1_59"].C : 0;

					//５－１の計
					row["C250"] = (decimal)row["C260"] + (decimal)row["C248"] + (decimal)row["C249"] + (decimal)row["C276"] + (decimal)row["C1217"] + (decimal)row["C1218"] + (decimal)row["C1219"] + (decimal)row["C1220"];

					//納付すべき地方法人税
					row["C253"] = (decimal)row["C250"] - (decimal)row["C251"] - (decimal)row["C252"] - (decimal)row["C268"] - (decimal)row["C270"];

					//６－１の計
					row["C264"] = (decimal)row["C263"] + (decimal)row["C280"] + (decimal)row["C1227"];

					//納付すべき地方法人税
					row["C267"] = (decimal)row["C264"] - (decimal)row["C265"] - (decimal)row["C266"];				
				
					#endregion

					#region (課税事業年度分の地方法人税-課税法人税額)()-普通法人協同組合等-(1)

					#region (課税事業年度分の地方法人税 -納付すべき地方法人税額)()-(14)　分割法人以外

					//納付すべき地方法人税額
					row["C220"] = Utility.NegativeToZero(Utility.RoundDown((decimal)row["C253"],2));		// 100未満切捨
                    // C220, set just above with no input check, rounds C253 down with digits 2 and
                    // passes it through Utility.NegativeToZero; it is the base for C258 on the
                    // branch below where C257 is forced to 0. The same pair chooses 6.3 here and 6
                    // in the else branch as the multiplier for C221 to C223 and C272.
                    if (D["K01000_T_2_1_12"].I == 0 && D["K01000_T_2_1_9"].I == 1)//申告／保険事業区分／対象外
					{
						//（課税事業年度分の地方法人税）産出税額
						if(Utility.DataFieldInputCheck(row,"C221"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                // Each amount divides its base by K01000_T_1_1_11 as a decimal,
                                // rounds down at digits 0, multiplies, and rounds down again with
                                // digits 2; a zero divisor gives 0. Example: C254 = 1,200,000 over
                                // 12 gives 100,000, times 6.3 gives 630,000 before the last
                                // round-down.
                                row["C221"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C254"] / D["K01000_T_1_1_11"].C, 0) * 6.3M, 2);
							}
							else
							{
								row["C221"] = 0;
							}
						}

						//（課税事業年度分の地方法人税）産出税額
						if(Utility.DataFieldInputCheck(row,"C222"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C222"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C255"] / D["K01000_T_1_1_11"].C, 0) * 6.3M, 2);
							}
							else
							{
								row["C222"] = 0;
							}
						}

						//（課税事業年度分の地方法人税）産出税額
						if(Utility.DataFieldInputCheck(row,"C223"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C223"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C256"] / D["K01000_T_1_1_11"].C, 0) * 6.3M, 2);
							}
							else
							{
								row["C223"] = 0;
							}
						}

						//投資法人
						if(Utility.DataFieldInputCheck(row,"C272"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C272"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C277"] / D["K01000_T_1_1_11"].C, 0) * 6.3M, 2);
							}
							else
							{
								row["C272"] = 0;
							}
						}
					}
					else
					{
						//（課税事業年度分の地方法人税）産出税額
						if(Utility.DataFieldInputCheck(row,"C221"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C221"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C254"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
							}
							else
							{
								row["C221"] = 0;
							}
						}

						//（課税事業年度分の地方法人税）産出税額
						if(Utility.DataFieldInputCheck(row,"C222"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C222"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C255"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
							}
							else
							{
								row["C222"] = 0;
							}
						}

						//（課税事業年度分の地方法人税）産出税額
						if(Utility.DataFieldInputCheck(row,"C223"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C223"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C256"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
							}
							else
							{
								row["C223"] = 0;
							}
						}

						//投資法人
						if(Utility.DataFieldInputCheck(row,"C272"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C272"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C277"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
							}
							else
							{
								row["C272"] = 0;
							}
						}
					}

					//投資信託型
					if(Utility.DataFieldInputCheck(row,"C1201"))
					{
						// The investment-trust-type amounts C1201 to C1204 always use 6, whatever
						// the K01000_T_2_1_12 and K01000_T_2_1_9 pair holds.
						if(D["K01000_T_1_1_11"].C != 0)
						{
                            row["C1201"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C1221"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
						}
						else
						{
							row["C1201"] = 0;
						}
					}

					if(Utility.DataFieldInputCheck(row,"C1202"))
					{
						if(D["K01000_T_1_1_11"].C != 0)
						{
                            row["C1202"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C1222"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
						}
						else
						{
							row["C1202"] = 0;
						}
					}

					if(Utility.DataFieldInputCheck(row,"C1203"))
					{
						if(D["K01000_T_1_1_11"].C != 0)
						{
                            row["C1203"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C1223"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
						}
						else
						{
							row["C1203"] = 0;
						}
					}

					if(Utility.DataFieldInputCheck(row,"C1204"))
					{
						if(D["K01000_T_1_1_11"].C != 0)
						{
                            row["C1204"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C1224"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
						}
						else
						{
							row["C1204"] = 0;
						}
					}
					#endregion

					//特定信託型(2)・特定受益証券発行信託
					if(D["K01000_T_2_1_12"].I == 0 && D["K01000_T_2_1_9"].I == 1) //申告・対象外
					{
						// Under the pair C257 is forced to 0 and C258 is taken from C220 at 2.3;
						// otherwise C257 comes from C267 and C258 from C257 at 6, so which total
						// drives C258 depends on the pair.
						if(Utility.DataFieldInputCheck(row,"C257"))
						{
							row["C257"] = 0;
						}
						if(Utility.DataFieldInputCheck(row,"C258"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C258"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C220"] / D["K01000_T_1_1_11"].C, 0) * 2.3M, 2);
							}
							else
							{
								row["C258"] = 0;
							}
						}
					}
					else
					{
						if(Utility.DataFieldInputCheck(row,"C257"))
						{
							row["C257"] = Utility.NegativeToZero(Utility.RoundDown((decimal)row["C267"],2));		// 100未満切捨
						}
						if(Utility.DataFieldInputCheck(row,"C258"))
						{
							if(D["K01000_T_1_1_11"].C != 0)
							{
                                row["C258"] = Utility.RoundDown(Utility.RoundDown((decimal)row["C257"] / D["K01000_T_1_1_11"].C, 0) * 6, 2);
							}
							else
							{
								row["C258"] = 0;
							}
						}
					}
					#endregion

					#region (課税事業年度分の地方法人税 -納付すべき地方法人税額)-(15)

					// C224 sums every amount column filled above, including C258, so a column
					// whose check blocked recalculation enters with its stored value.
					row["C224"] = (decimal)row["C221"] + (decimal)row["C222"] + (decimal)row["C223"] + 
										 (decimal)row["C272"] + 
										 (decimal)row["C1201"] + (decimal)row["C1202"] + (decimal)row["C1203"] + (decimal)row["C1204"] +
										 (decimal)row["C258"];
					#endregion

					#region (課税事業年度分の地方法人税 -中間分2)-(17)

					//中間申告分の地方法人税額
					row["C225"] = Utility.RoundDown((decimal)row["C225"],2);

					//差引納付すべき地方法人税額
					row["C226"] = (decimal)row["C224"] - (decimal)row["C225"];
					#endregion


					// Before EndEdit, C225 is rounded in place with digits 2 and C226 takes C224
					// minus it, both without an input check; EndEdit then commits every change to
					// the row at once.
					row.EndEdit();

				}


			}
			catch (Exception e)
			{
				throw e;
			}

			
		}

    }
}
