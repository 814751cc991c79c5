/*
 * Rebuilds table C060001 as one summary row per prefecture code found in the office table CJIGYO1,
 * with codes 48 and 49 merged into a single Tokyo row. Existing rows are first zeroed and marked
 * unused through C4 = 0. Each code group then fills its row with employee counts, amounts chosen
 * by CKYOTU_T_3_1_2, the earliest start and latest end dates clipped to the fiscal year, and form
 * keys and labels. Rows still marked unused are deleted at the end. IsSyotokuwariTyoka separately
 * reports whether any row carries one of three flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.TaxReturnSchema;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C06000
	/// </summary>
	public class PrefectureDistributionCalculator : ICalculate
	{
		public string FormName { get { return "C06000"; } }
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				// c境内外内訳 の枠数
				int RKazu = 0;

				DataRow dr;
				DataRow[] drgr;
				DataRow[] drgr2;

				// え_3.個人の場合の加算表記対応
				bool KOJIN = (D["X_SHINKOKUKBNkubunCD"].I == (int)Kbn.申告区分.個別申告 || D["X_SHINKOKUKBNkubunCD"].I == (int)Kbn.申告区分.加算);

				// 事業年度FromState
				string stJigyoFromGg_ = D["K01000_T_1_1_60"].S;
				int iJigyoFromYY = D["X_JIGYONENDOFROMyy"].I;
				int iJigyoFromMM = D["X_JIGYONENDOFROMmm"].I;
				int iJigyoFromDD = D["X_JIGYONENDOFROMdd"].I;

				// 事業年度ToState
				string stJigyoToGg_ = (KOJIN ? D["K01000_T_1_1_63"].S : D["K01000_T_1_1_61"].S);
				// For KOJIN the end date comes from K01000 fields 8 to 10 with the era in field
				// 63; the start date uses the X_ fields in both cases.
				int iJigyoToYY = (KOJIN ? D["K01000_T_1_1_8"].I : D["X_JIGYONENDOTOyy"].I);
				int iJigyoToMM = (KOJIN ? D["K01000_T_1_1_9"].I : D["X_JIGYONENDOTOmm"].I);
				int iJigyoToDD = (KOJIN ? D["K01000_T_1_1_10"].I : D["X_JIGYONENDOTOdd"].I);
				// These two dates bound the fiscal year, and each office's start and end dates are
				// clipped to them below.
				DateTime dtJigyoNendoF = HojinUtility.ConvertToDateTime(stJigyoFromGg_, iJigyoFromYY, iJigyoFromMM, iJigyoFromDD);
				DateTime dtJigyoNendoT = HojinUtility.ConvertToDateTime(stJigyoToGg_, iJigyoToYY, iJigyoToMM, iJigyoToDD);

				#region 初期化
				// C4 becomes 1 below only for rows rebuilt from office data, so a prefecture with
				// no offices keeps C4 = 0 and is deleted in DELETEROW.
				RKazu = D.T.Tables["C060001"].Rows.Count;
				for (int i = 0; i < RKazu; i++)
				{
					dr = D.T.Tables["C060001"].Rows[i];
					dr.BeginEdit();

					dr["C3"] = 0;
					dr["C4"] = 0;
					dr["C6"] = 0;
					dr["C7"] = 0;
					dr["C8"] = 0;
					dr["C11"] = 0;
					dr["C12"] = 0;
					dr["C13"] = 0;
					dr["C14"] = 0;
					dr["C915"] = "";
					dr["C15"] = 0;
					dr["C16"] = 0;
					dr["C17"] = 0;
					dr["C918"] = "";
					dr["C18"] = 0;
					dr["C19"] = 0;
					dr["C20"] = 0;
					dr["C5"] = "";
					dr.EndEdit();
				}
				#endregion
				#region 変数の宣言

				drgr = D.T.Tables["CJIGYO1"].Select(string.Format(" C3 <> '' "), "VIEWIDX");
				// Distinct codes in VIEWIDX order, with 48 and 49 treated as equal and the first
				// one seen kept; a code's position plus one becomes its row number, so ["13",
				// "27", "48"] gives 48 the number 3.
				List<string> szwk = new List<string>();
				for (int k = 0; k < drgr.Count(); k++)
				{
					bool add = false;
					foreach (var item in szwk)
					{
						string wk_sz = drgr[k]["C3"].ToString();
						if (wk_sz == "48" || wk_sz == "49")
						{
							wk_sz = "48";
						}

						if ((item == "49" ? "48" : item) == wk_sz)
						{
							add = true;
							break;
						}
					}
					if (add == false)
					{
						szwk.Add(drgr[k]["C3"].ToString());
					}
				}


				#endregion
				//48サマリー 49サマリー
				#region Group別
				for (int i = 1; i <= 48; i++)
				{
					#region Grブレイク
					// Pass 48 takes both the 48 and 49 offices, so code 49 never forms a group of
					// its own.
					if (i == 48)
					{
						drgr = D.T.Tables["CJIGYO1"].Select(string.Format(" (C3 = '48') or (C3 = '49') "), "VIEWIDX");
						drgr2 = D.T.Tables["C060001"].Select(string.Format(" (C1 = '48') or (C1 = '49') "), "VIEWIDX");
					}
					else
					{
						drgr = D.T.Tables["CJIGYO1"].Select(string.Format(" C3 = '{0}' ", i), "VIEWIDX");
						drgr2 = D.T.Tables["C060001"].Select(string.Format(" C1 = '{0}' ", i), "VIEWIDX");
					}
					#endregion
					// A code with no offices is skipped, and any old row for it is left to be
					// deleted.
					if (drgr.Count() > 0)
					{
						// The first existing row with the same C1 is reused; a new row is added to
						// the table only at ADDROW, after it has been filled.
						if (drgr2.Count() > 0)
						{
							dr = drgr2[0];
						}
						else
						{
							dr = D.T.Tables["C060001"].NewRow();
						}

						#region 変数の宣言
						dr.BeginEdit();
						string dugr = Convert.ToString(drgr[0]["C3"]);
						// dugr is overwritten for each office in the loop, so the first office's
						// code is saved here and restored after the loop.
						string dugr1 = dugr;

						dr["C1"] = drgr[0]["C3"];
						if (dugr == "48" || dugr == "49")
						{
							dr["C2"] = "東京都";
						}
						else
						{
							dr["C2"] = drgr[0]["C4"];
						}

						int iNo = 0;
						// iNo stays 0 if the code is not in the list.
						for (int k = 0; k < szwk.Count; k++)
						{
							if (szwk[k] == dugr)
							{
								iNo = k + 1;
								break;
							}
						}
						dr["VIEWIDX"] = iNo;
						dr["C3"] = iNo;
						dr["C191"] = drgr[0]["C1"];
						dr["C5"] = drgr[0]["C6"];
						dr["C4"] = 1;

						if (dugr == "48" || dugr == "49")
						{
							if (drgr[0]["C3"] != dr["C1"])
							{
								dr["C1"] = drgr[0]["C3"];
							}
						}

						// iflg lets only the first office of the other Tokyo code fill C192 and
						// C193.
						int iflg = 0;
						#endregion
						#region 集計
						int iCnt = drgr.Length;
						for (int k = 0; k < iCnt; k++)
						{
							dugr = Convert.ToString(drgr[k]["C3"]);
							#region C192 C193
							if (iflg == 0)
							{
								if ((dugr == "48" && dr["C1"].ToString() == "49") ||
									(dugr == "49" && dr["C1"].ToString() == "48"))
								{
									dr["C192"] = drgr[k]["C1"];
									dr["C193"] = drgr[k]["C6"];
									iflg = 1;
								}
							}
							#endregion
							#region (12),(13),(14)(26)
							// Employees C7 from code-49 offices go to C12, and those from all
							// other codes go to C11.
							if (dugr == "49")
							{
								dr["C12"] = (decimal)dr["C12"] + Convert.ToDecimal(drgr[k]["C7"]);
							}
							if (dugr != "49")
							{
								dr["C11"] = (decimal)dr["C11"] + Convert.ToDecimal(drgr[k]["C7"]);
							}
							// Another CKYOTU_T_3_1_2 value adds nothing to C13 or C14; C9 and C10
							// are unboxed as int before they are widened.
							switch (D["CKYOTU_T_3_1_2"].I)
							{
								case (int)PremiumCalcKbn.SoufuShare:
									dr["C13"] = (decimal)dr["C13"] + (decimal)(int)drgr[k]["C9"];
									dr["C14"] = (decimal)dr["C14"] + (decimal)(int)drgr[k]["C10"];
									break;

								case (int)PremiumCalcKbn.SoufuOnly:
									dr["C13"] = (decimal)dr["C13"] + (decimal)(int)drgr[k]["C9"];
									break;

								case (int)PremiumCalcKbn.HikiwatashiNoChousei:
									dr["C13"] = (decimal)dr["C13"] + (decimal)drgr[k]["C11"];
									break;

								case (int)PremiumCalcKbn.HikiwatashiNinensaki:
									dr["C13"] = (decimal)dr["C13"] + (decimal)drgr[k]["C30"];
									dr["C14"] = (decimal)dr["C14"] + (decimal)drgr[k]["C11"];
									break;

								case (int)PremiumCalcKbn.HikiwatashiZenki:
									dr["C13"] = (decimal)dr["C13"] + (decimal)drgr[k]["C31"];
									dr["C14"] = (decimal)dr["C14"] + (decimal)drgr[k]["C11"];
									break;
							}

							#endregion
							#region 着手日と終了日
							// Once any office has C12 = 0, C6 becomes 1 and the dates, C7 and C8
							// are reset, and later offices no longer change them.
							if ((int)dr["C6"] == 1)
							{

							}
							else if ((int)dr["C6"] == 0)
							{
								if ((byte)drgr[k]["C12"] == 0)
								{
									dr["C6"] = 1;
									dr["C7"] = 0;
									dr["C915"] = "";
									dr["C15"] = 0;
									dr["C16"] = 0;
									dr["C17"] = 0;
									dr["C918"] = "";
									dr["C18"] = 0;
									dr["C19"] = 0;
									dr["C20"] = 0;
									dr["C8"] = 1;
								}
								else
								{
									// A start date that is missing (MinValue) or outside the
									// fiscal year sets the fiscal start; otherwise the earliest
									// in-year start is kept.
									DateTime dt_C32 = HojinUtility.ConvertToDateTime(drgr[k]["C32"].ToString(), (int)drgr[k]["C15"], (int)drgr[k]["C16"], (int)drgr[k]["C17"]);

									if (dt_C32 == DateTime.MinValue || dt_C32.CompareTo(dtJigyoNendoF) < 0 || dt_C32.CompareTo(dtJigyoNendoT) > 0)
									{
										dr["C915"] = stJigyoFromGg_;
										dr["C15"] = iJigyoFromYY;
										dr["C16"] = iJigyoFromMM;
										dr["C17"] = iJigyoFromDD;
									}
									else
									{
										DateTime dt_C915 = HojinUtility.ConvertToDateTime(dr["C915"].ToString(), (int)dr["C15"], (int)dr["C16"], (int)dr["C17"]);
										if (dt_C915 == DateTime.MinValue)
										{
											dr["C915"] = drgr[k]["C32"];
											dr["C15"] = drgr[k]["C15"];
											dr["C16"] = drgr[k]["C16"];
											dr["C17"] = drgr[k]["C17"];
										}
										else if (dt_C915.CompareTo(dt_C32) > 0)
										{
											dr["C915"] = drgr[k]["C32"];
											dr["C15"] = drgr[k]["C15"];
											dr["C16"] = drgr[k]["C16"];
											dr["C17"] = drgr[k]["C17"];
										}
									}

									// The end date mirrors the start: a missing or out-of-year
									// date sets the fiscal end, and otherwise the latest in-year
									// end wins.
									DateTime dt_C33 = HojinUtility.ConvertToDateTime(drgr[k]["C33"].ToString(), (int)drgr[k]["C18"], (int)drgr[k]["C19"], (int)drgr[k]["C20"]);

									if (dt_C33 == DateTime.MinValue || dt_C33.CompareTo(dtJigyoNendoT) > 0 || dt_C33.CompareTo(dtJigyoNendoF) < 0)
									{
										dr["C918"] = stJigyoToGg_;
										dr["C18"] = iJigyoToYY;
										dr["C19"] = iJigyoToMM;
										dr["C20"] = iJigyoToDD;
									}
									else
									{
										DateTime dt_C918 = HojinUtility.ConvertToDateTime(dr["C918"].ToString(), (int)dr["C18"], (int)dr["C19"], (int)dr["C20"]);
										if (dt_C918 == DateTime.MinValue)
										{
											dr["C918"] = drgr[k]["C33"];
											dr["C18"] = drgr[k]["C18"];
											dr["C19"] = drgr[k]["C19"];
											dr["C20"] = drgr[k]["C20"];
										}
										else if (dt_C918.CompareTo(dt_C33) < 0)
										{
											dr["C918"] = drgr[k]["C33"];
											dr["C18"] = drgr[k]["C18"];
											dr["C19"] = drgr[k]["C19"];
											dr["C20"] = drgr[k]["C20"];
										}
									}

									dr["C7"] = (decimal)dr["C7"] + (decimal)drgr[k]["C26"];
									// A single office with C14 = 0 sets C8 to 1 for the whole
									// group.
									if ((byte)drgr[k]["C14"] == 0)
									{
										dr["C8"] = 1;
									}
								}
							}
							#endregion
						}
						dugr = dugr1;
						// 主たる事務所（最初の事業所）の区分 C851（1 その都道府県・特別区、2 東京都の市町村）と名称 C875・所在地 C876・
						// 従業者数 C877、東京都の他方（市町村・特別区）の最初の事業所 C887-C889：第七号の二・三様式と付表が読む
						dr["C851"] = dugr == "49" ? 2 : 1;
						dr["C875"] = dr["C191"];
						dr["C876"] = dr["C5"];
						// When the first office is code 49, C877 takes the C12 count and C889 the
						// C11 count; in every other case it is the reverse.
						dr["C877"] = dugr == "49" ? dr["C12"] : dr["C11"];
						dr["C887"] = dr["C192"];
						dr["C888"] = dr["C193"];
						dr["C889"] = dugr == "49" ? dr["C11"] : dr["C12"];
						// 第十号様式・（その二）（eLTAX）の＜県小計＞行 C605-C630：その県の事業所の行（OfficeTaxCalculation / CitySubtotalCalculator）の計。
						// 事業所の行の (6) は C13、(13) は従業者数 C11 + C12、(15) は C14 と同じ列の計で、ほかの列は 0（既定値のまま）
						dr["C605"] = dr["C13"];
						dr["C612"] = (decimal)dr["C11"] + (decimal)dr["C12"];
						dr["C614"] = dr["C14"];
						// 東京都の行の第二十号の四様式別表の行 C860-C865：市町村の C151-C156（CorporateForm20000Calculator）と同じく、
						// 特別区（48）の事業所の従業者数 C11 と、第六号様式（一覧入力）で入れる税率 C863 から
						if (dugr == "48" || dugr == "49")
						{
							dr["C860"] = dr["C2"];
							dr["C861"] = dr["C11"];
							// With CGKISO_T_1_1_2 = 1000 and 10 employees, C862 is 10000; a C863
							// of 7 then gives C864 = 700, each truncated to whole units.
							dr["C862"] = Utility.RoundDown(D["CGKISO_T_1_1_2"].C * (decimal)dr["C861"], 0);
							dr["C864"] = Utility.RoundDown((decimal)dr["C862"] * (decimal)dr["C863"] / 100, 0);
							// The divisor is 9.7 when K01000_T_2_1_9 is 0 and 6.0 otherwise; C863
							// = 19.4 with 10 employees gives 20.
							dr["C865"] = Utility.RoundDown((decimal)dr["C863"] / (D["K01000_T_2_1_9"].I == 0 ? 9.7m : 6.0m) * (decimal)dr["C861"], 0);
						}
						#endregion
						#region EDITNO EDITEDANEN
						// Single-digit codes get a leading 0, and 48 and 49 become 13, so "5"
						// gives "05999999999" and "27" gives "27999999999".
						if (dugr == "1" || dugr == "2" || dugr == "3" || dugr == "4" || dugr == "5" || dugr == "6" ||
							dugr == "7" || dugr == "8" || dugr == "9")
						{
							dr["C601"] = "0" + dugr + "999999999";
						}
						else if (dugr == "48" || dugr == "49")
						{
							dr["C601"] = "13999999999";
						}
						else
						{
							dr["C601"] = dugr + "999999999";
						}

						// Built the same way with "000": "5" gives "05000", and 48 or 49 gives
						// "13000".
						dr["C602"] = (dugr == "48" || dugr == "49" ? "13" : (dugr.Length == 1 ? "0" : "") + dugr) + "000";
						dr["C603"] = 2;
						switch (dugr)
						{
							case "48":
							case "49":
								dr["C604"] = "＜東京都小計＞";
								break;

							case "1":
								dr["C604"] = "＜北海道小計＞";
								break;

							case "26":
								dr["C604"] = "＜京都府小計＞";
								break;

							case "27":
								dr["C604"] = "＜大阪府小計＞";
								break;

							default:
								// Other codes build the label from the first office's C4 name plus
								// 県小計.
								dr["C604"] = "＜" + drgr[0]["C4"] + "県小計＞";
								break;
						}
						#endregion
						#region ADDROW
						if (drgr2.Count() == 0)
						{
							//add
							D.T.Tables["C060001"].Rows.Add(dr);
						}
						dr.EndEdit();
						#endregion
					}
				}
				#endregion
				#region DELETEROW
				// Every row still marked C4 = 0 after the rebuild is deleted, and the rest stay.
				drgr2 = D.T.Tables["C060001"].Select(string.Format(" "), "VIEWIDX");
				for (int k = 0; k < drgr2.Count(); k++)
				{
					drgr2[k].BeginEdit();
					if ((int)drgr2[k]["C4"] == 0)
					{
						drgr2[k].Delete();
					}
					drgr2[k].EndEdit();
				}

				// This runs after the deletions, so it sees only the kept rows.
				Utility.ResetVIEWIDX(D.T.Tables["C060001"], "C3");
				#endregion
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// Returns true when any C060001 row has C150, C808 or C1068 equal to 1; any exception
        /// inside the select leaves the result false.
        /// </summary>
        public static bool IsSyotokuwariTyoka(DataManager d_)
        {
            bool flag = false;
            try
            {
                // 県内の加算の対象外県の選択チェック
                DataRow[] drs = d_.T.Tables["C060001"].Select("(C150 = 1) OR (C808 = 1) OR (C1068 = 1)");
                flag = drs.Length > 0;
            }
            catch (Exception)
            {
            }
            return flag;
        }
    }
}
