/*
 * Updates every row of table HT00411 in place. For each row it derives three dates through
 * HeiseiSet and an amount from C15 times the rate text in C16. It then maps the clause text in C37
 * to a clause code, a year string and C38 split by clause. Finally it maps the business, rate,
 * method and building-use texts to integer codes. Any exception goes back to the caller.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateHT0041 : ICalculate
	{
		public string FormName
		{
			get { return "HT0041"; }
		}

 		public void Calculate(DataManager D, EventArgs eventArgs_)
 		{
 			try
			{
				this.ClearFields(D);

				//***************************************
				// 特別控除（賃貸住宅の割増償却）の計算書
				//***************************************

				for (int i = 0; i < D.T.Tables["HT00411"].Rows.Count; i++)
				{
					DataRow rh = D.T.Tables["HT00411"].Rows[i];
					rh.BeginEdit();
					rh["C6"] = Hand.Fendevio.Lambda.Utility.HeiseiSet((int)rh["C7"]);
					rh["C10"] = Hand.Fendevio.Lambda.Utility.HeiseiSet((int)rh["C11"]);
					// An empty C16 gives 0. Otherwise, for example, C15 = 800,000 at "14" passes
					// 112,000 to RoundDown.
					rh["C17"] = rh["C16"].ToString() != "" ? Hand.Fendevio.Lambda.Utility.RoundDown((decimal)rh["C15"] * Convert.ToDecimal(rh["C16"]) / 100, 0) : 0;
					rh["C27"] = Hand.Fendevio.Lambda.Utility.HeiseiSet((int)rh["C28"]);
					// 租特線別コード
					int shinkoumethod = 0;
					// Both year variants of each clause share one code. Any other text gives 0,
					// which clears C40 to C43 below.
					switch (rh["C37"].ToString())
					{
						case "平(29)旧47条第1項":
						case "平(28)旧47条第1項":
							shinkoumethod = 1;
							break;
						case "平(29)旧68条の34第1項":
						case "平(28)旧68条の34第1項":
							shinkoumethod = 2;
							break;
						default:
							shinkoumethod = 0;
							break;
					}
					rh["C39"] = shinkoumethod;
					//（1=平29旧47条1ｺｳ＋ 平28旧47条1ｺｳ 2=平29旧68条の34第1ｺｳ＋ 平28旧68条の34第1ｺｳ）
					// 旧47条第1項の年度
					switch (rh["C37"].ToString())
					{
						// Only the 旧47条 variants fill C40; the 旧68条の34 variants fill C42 in the
						// next switch.
						case "平(29)旧47条第1項":
							rh["C40"] = "29";
							break;
						case "平(28)旧47条第1項":
							rh["C40"] = "28";
							break;
						default:
							rh["C40"] = "";
							break;
					}
					// This reads C39 back, so it must follow its assignment; C38 lands in C41 or
					// C43, never both.
					rh["C41"] = (int)rh["C39"] == 1 ? rh["C38"] : "";
					// 旧68条の34第1項の年度
					switch (rh["C37"].ToString())
					{
						case "平(29)旧68条の34第1項":
							rh["C42"] = "29";
							break;
						case "平(28)旧68条の34第1項":
							rh["C42"] = "28";
							break;
						default:
							rh["C42"] = "";
							break;
					}
					rh["C43"] = (int)rh["C39"] == 2 ? rh["C38"] : "";

					// 事業区分
					//（1：建物 2：建物附属設備）
					rh["C32"] = (rh["C1"].ToString() == "建　　　　物" ? 1 : (rh["C1"].ToString() == "建物附属設備" ? 2 : 0));
					// 償却率
					//（1：10%　2：14%　3：20%　4：28%　5：40%）
					int shokyakuritsu = 0;
					switch (rh["C16"].ToString())
					{
						// Only the rates 10, 14, 20, 28 and 40 map to codes 1–5; others stay 0
						// while C17 still uses the rate.
						case "10":
							shokyakuritsu = 1;
							break;
						case "14":
							shokyakuritsu = 2;
							break;
						case "20":
							shokyakuritsu = 3;
							break;
						case "28":
							shokyakuritsu = 4;
							break;
						case "40":
							shokyakuritsu = 5;
							break;
						default:
							break;
					}
					rh["C33"] = shokyakuritsu;
					// 計上方法
					//（1：償却　2：準備金）
					rh["C34"] = rh["C18"].ToString() == "償　却" ? 1 : rh["C18"].ToString() == "準備金" ? 2 : 0;
					// 建物の用途
					rh["C35"] = rh["C19"].ToString() == "共同住宅" ? 1 : rh["C19"].ToString() == "長　　屋" ? 2 : 0;
					// The method and building-use texts must match exactly, including full-width
					// spaces, or their codes are 0.
					rh.EndEdit();
				}
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{
			}
		}

		private void ClearFields(DataManager D_)
		{
		}

	}
}
