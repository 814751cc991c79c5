/*
 * Converts two header era texts to numbers, then updates every row of table HT00401. For each row
 * it derives dates through HeiseiSet, an amount from C13 times the rate text in C19, and integer
 * codes for the clause, asset type, rate and method text. Rows are edited between BeginEdit and
 * EndEdit, and any exception goes back to the caller.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateHT0040 : ICalculate
	{
		public string FormName
		{
			get { return "HT0040"; }
		}

 		public void Calculate(DataManager D, EventArgs eventArgs_)
 		{
 			try
			{
				//******************************
				// 特別償却（割増償却）の計算書
				//******************************

				// ヘッダ部
				D["HT0040_T_1_1_2"].I = Hand.Fendevio.Lambda.Utility.GengoNo(D["HT0040_T_1_1_15"].S);
				D["HT0040_T_1_1_6"].I = Hand.Fendevio.Lambda.Utility.GengoNo(D["HT0040_T_1_1_16"].S);
				
				// 明細行
				for (int i = 0; i < D.T.Tables["HT00401"].Rows.Count; i++)
				{
					// C5 and C9 are cast to int, so they must hold boxed integers.
					DataRow rh = D.T.Tables["HT00401"].Rows[i];
					rh.BeginEdit();
					rh["C4"] = Hand.Fendevio.Lambda.Utility.HeiseiSet((int)rh["C5"]);
					rh["C8"] = Hand.Fendevio.Lambda.Utility.HeiseiSet((int)rh["C9"]);
					// An empty C19 gives 0. Otherwise, for example, C13 = 500,000 at "12" passes
					// 60,000 to RoundDown.
					rh["C14"] = rh["C19"].ToString() != string.Empty ? Hand.Fendevio.Lambda.Utility.RoundDown((decimal)rh["C13"] * Convert.ToDecimal(rh["C19"]) / 100, 0) : 0;
					switch (rh["C1"].ToString())
					{
						case "旧46条の2第1項":
							rh["C16"] = 1;
							break;
						case "旧68条の33第1項":
							rh["C16"] = 2;
							break;
						default:
							rh["C16"] = 0;
							break;
					}
					// C24 goes to C25 only under clause code 1 and to C26 only under code 2; any
					// other code clears both. Both lines read C16 back, so they must follow the
					// switch above.
					rh["C25"] = (int)rh["C16"] == 1 ? rh["C24"] : "";
					rh["C26"] = (int)rh["C16"] == 2 ? rh["C24"] : "";
					switch (rh["C2"].ToString())
					{
						case "建　　　　物":
							rh["C17"] = 1;
							break;
						case "建物附属設備":
							rh["C17"] = 2;
							break;
						case "車両及び運搬具":
							rh["C17"] = 3;
							break;
						case "器具及び備品":
							rh["C17"] = 4;
							break;
						default:
							rh["C17"] = 0;
							break;
					}
					switch (rh["C19"].ToString())
					{
						case "12":
							// Only the rates 12, 15, 18, 24 and 32 map to codes 1–5; others get 0,
							// while C14 still uses the rate.
							rh["C23"] = 1;
							break;
						case "15":
							rh["C23"] = 2;
							break;
						case "18":
							rh["C23"] = 3;
							break;
						case "24":
							rh["C23"] = 4;
							break;
						case "32":
							rh["C23"] = 5;
							break;
						default:
							rh["C23"] = 0;
							break;
					}
					rh["C18"] = rh["C15"].ToString() == "償　却" ? 1 : rh["C15"].ToString() == "準備金" ? 2 : 0;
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
	}
}
