/*
 * Walks every row of table HT00381 and writes derived columns back into the same row. These are
 * era numbers from text columns, an amount from C15 times the rate text in C16, and small integer
 * codes for the clause text, the rate and the method text. Each row is edited between BeginEdit
 * and EndEdit, and any exception goes back to the caller.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateHT0038 : ICalculate
	{
		public string FormName
		{
			get { return "HT0038"; }
		}

 		public void Calculate(DataManager D, EventArgs eventArgs_)
 		{
 			try
			{
				//***************************************************
				// 特別償却費／圧縮記帳計算書
				//***************************************************

				for (int i = 0; i < D.T.Tables["HT00381"].Rows.Count; i++)
				{
					// BeginEdit holds the row's changes as a proposed version until EndEdit
					// commits them, so the row-changed event fires once per row rather than once
					// per column.
					DataRow rh = D.T.Tables["HT00381"].Rows[i];
					rh.BeginEdit();
					rh["C6"] = Hand.Fendevio.Lambda.Utility.GengoNo(rh["C35"].ToString());
					rh["C10"] = Hand.Fendevio.Lambda.Utility.GengoNo(rh["C36"].ToString());
					rh["C31"] = Hand.Fendevio.Lambda.Utility.GengoNo(rh["C38"].ToString());
					if (rh["C16"].ToString() == string.Empty)
					{
						rh["C17"] = 0;
					}
					else
					{
						// C16 must be empty or numeric text, or Convert.ToDecimal throws. Example:
						// C15 = 1,234,567 with rate "17" passes 209,876.39 to RoundDown with 0
						// digits.
						rh["C17"] = Hand.Fendevio.Lambda.Utility.RoundDown((decimal)rh["C15"] * Convert.ToDecimal(rh["C16"]) / 100, 0);
					}
					rh["C19"] = Hand.Fendevio.Lambda.Utility.GengoNo(rh["C37"].ToString());
					// 適用条項
					//（1：42条の11第1項　2：68条の14の2第1項）
					int shinkoumethod = 0;
					switch (rh["C1"].ToString())
					{
						case "42条の11第1項":
							shinkoumethod = 1;
							break;
						case "68条の14の2第1項":
							shinkoumethod = 2;
							break;
						default:
							break;
					}
					// Unknown clause text leaves code 0, so both C29 and C30 become empty.
					rh["C25"] = shinkoumethod;
					// This reads C25 back as a boxed int, so it depends on the assignment above.
					rh["C29"] = (int)rh["C25"] == 1 ? rh["C28"] : "";
					rh["C30"] = (int)rh["C25"] == 2 ? rh["C28"] : "";
					// 償却率
					//（1：17%　2：20%　3：34%　4：40%）
					int shokyakuritsu = 0;
					switch (rh["C16"].ToString())
					{
						case "17":
							shokyakuritsu = 1;
							break;
						case "20":
							shokyakuritsu = 2;
							break;
						case "34":
							shokyakuritsu = 3;
							break;
						case "40":
							shokyakuritsu = 4;
							break;
						default:
							break;
					}
					// A rate outside 17, 20, 34 and 40 gets code 0, even though C17 is still
					// computed from it.
					rh["C26"] = shokyakuritsu;
					// 計上方法
					//（1：償却　2：準備金）
					rh["C27"] = (rh["C18"].ToString() == "償　却" ? 1 : (rh["C18"].ToString() == "準備金" ? 2 : 0));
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
