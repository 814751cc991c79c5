/*
 * Works through the HT00021 table row by row, then fills the HT0002 summary fields. Each row gets
 * era numbers, codes for several text choices, and an amount scaled by the rate text in C16. For
 * example C15 = 1,000,000 with C16 = "30" gives 300,000 before rounding, and C18 is 0.3 of that.
 * The summary part reads only DataManager fields, not the rows, and derives two percentages over
 * the shared denominator T_1_1_11.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 計算処理　通算税効果計算
	/// </summary>
	public class CalculateHT0002 : ICalculate
	{
        public string FormName
        {
            get
            {
                return "HT0002";
            }
        }
	
		/// <summary>
		/// 計算処理
		/// </summary>
		public void Calculate(DataManager D,  System.EventArgs eventArgs_)
		{
			try
			{
				ClearFields(D);
				

                for (int i = 0; i <= D.T.Tables["HT00021"].Rows.Count - 1; i++)
                {
                    DataRow row = D.T.Tables["HT00021"].Rows[i];
                    row.BeginEdit();

                    row["C6"] = Utility.GengoNo(row["C30"].ToString());
                    row["C10"] = Utility.GengoNo(row["C31"].ToString());
                    // it goes to 44-15
                    row["C17"] = (row["C16"].ToString() != "") ? Utility.RoundDown((decimal)row["C15"] * Convert.ToDecimal(row["C16"]) / 100, 0) : 0;

                    //44-17
                    row["C18"] = Utility.RoundDown((decimal)row["C17"] * 0.3M, 0);

                    // The C26 law-article text maps to 1 or 2 and anything else to 0. C29 then
                    // carries the C27 text only for a nonzero code.
                    switch (row["C26"].ToString())
                    {
                        case "42条の6第1項":
                            row["C28"] = 1;
                            break;
                        case "68条の11第1項":
                            row["C28"] = 2;
                            break;
                        default:
                            row["C28"] = 0;
                            break;
                    }
                    row["C29"] = ((int)row["C28"] != 0) ? row["C27"].ToString() : "";

                    //44-22
                    row["C22"] = 0;
                    // C16 is compared as exact text, so "75" gives 1 and "100" gives 2, while
                    // "75.0" gives 0.
                    if (row["C16"].ToString() == "75") { row["C22"] = 1; }
                    else if (row["C16"].ToString() == "100") { row["C22"] = 2; }

                    //44-23
                    row["C23"] = 0;
                    if (row["C19"].ToString() == "償　却") { row["C23"] = 1; }
                    else if (row["C19"].ToString() == "準備金") { row["C23"] = 2; }

                    //44-25
                    row["C25"] = 0;
                    if (row["C24"].ToString() == "有") { row["C25"] = 1; }
                    else if (row["C24"].ToString() == "無") { row["C25"] = 2; }

                    row.EndEdit();

                }


                // T_1_1_11 is the denominator for both ratios below; when it is 0, each ratio is
                // set to 0 instead of dividing.
                D["HT0002_T_1_1_11"].C = D["HT0002_T_1_1_1"].C - D["HT0002_T_1_1_10"].C;
                D["HT0002_T_1_1_4"].C = D["HT0002_T_1_4_1"].C;
                decimal denominator = D["HT0002_T_1_1_11"].C;
                // The ratio is T_1_1_4 ÷ T_1_1_11 × 100, handed to Utility.RoundDown with −3, for
                // example 50 ÷ 200 × 100 = 25.
                D["HT0002_T_1_1_6"].C = (denominator != 0) ? Utility.RoundDown(D["HT0002_T_1_1_4"].C / denominator * 100, -3) : 0;

                //　見積額3％分
                D["HT0002_T_1_4_5"].C = D["HT0002_T_1_4_1"].C + D["HT0002_T_1_4_2"].C + D["HT0002_T_1_4_3"].C
                    + D["HT0002_T_1_4_4"].C + D["HT0002_T_1_4_6"].C + D["HT0002_T_1_4_7"].C;
                // T_1_4_5 sums T_1_4_1 to T_1_4_4 with T_1_4_6 and T_1_4_7, leaving out itself.
                // T_1_1_7 copies it as the numerator of the second ratio.
                D["HT0002_T_1_1_7"].C = D["HT0002_T_1_4_5"].C;
                denominator = D["HT0002_T_1_1_11"].C;
                D["HT0002_T_1_1_9"].C = (denominator != 0) ? Utility.RoundDown(D["HT0002_T_1_1_7"].C / denominator * 100, -3) : 0;
				} catch (Exception E) {
					throw E ;
				}
			
				
			}

        /// <summary>
        /// 再計算
        /// </summary>
        private void ClearFields(DataManager D_)
        {


        }


	}
}
