/*
 * Recomputes derived columns for every row of the HT00071 table, each inside BeginEdit and
 * EndEdit. A row gets four era numbers, the amount C15 scaled by the rate text in C16, and numeric
 * codes for the article, rate, method and expansion-type text. Only the table rows are written.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算処理　上場会社等の経営資源集約化設備に係る投資額控除の特例
    /// </summary>
    public class CalculateHT0007 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HT0007";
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

               for( int i=0 ; i <= D.T.Tables["HT00071"].Rows.Count - 1 ; i++ )
               {
                  DataRow row = D.T.Tables["HT00071"].Rows[i];
                  row.BeginEdit();
                  
                  // 償却(準備金)権適用開始_ｙｙ_元号
                  row["C6"] = Utility.GengoNo(row["C36"].ToString());
                  //  償却(準備金)権適用終了_ｙｙ_元号
                  row["C10"] = Utility.GengoNo(row["C37"].ToString());
                  
                  // Empty C16 gives 0. Otherwise C15 × C16 ÷ 100 goes to Utility.RoundDown with 0
                  // digits, for example 2,000,000 × 6 ÷ 100 = 120,000. Non-numeric C16 text makes
                  // Convert.ToDecimal throw FormatException, which Calculate rethrows.
                  row["C17"] = (row["C16"].ToString() != "") ? 
                                Utility.RoundDown((decimal)row["C15"] * Convert.ToDecimal(row["C16"]) /100 ,0) : 0;
                  
                  // 規模拡大設備等の特例適用開始_ｙｙ_元号
                  row["C19"] = Utility.GengoNo(row["C20"].ToString());

                  // C24 takes its era number from the era name in C38.
                  row["C24"] = Utility.GengoNo(row["C38"].ToString());

                  // C32で指定される法条文により
                  // どの法条文を使用したかを示す値を指定します。
                  switch( row["C32"].ToString() )
                  {
                      case "44条第1項":
                            row["C33"] = 1 ;
                            break;
                      case "68条の19第1項":
                            row["C33"] = 2 ;
                            break;
                      default:
                            row["C33"] = 0 ;
                            break;   
                  }

                  // The same C16 text is also coded into C30 by exact match: "6" gives 1 and "12"
                  // gives 2. Other text, such as "6.0", gives 0 even though C17 was still computed
                  // from it.
                  switch( row["C16"].ToString() )
                  {
                      case "6":
                            row["C30"] = 1 ;
                            break;
                      case "12":
                            row["C30"] = 2 ;
                            break;
                      default:
                            row["C30"] = 0 ;
                            break;
                  }

                  if( row["C18"].ToString() == "償　却" )
                  { 
                       row["C31"] = 1 ;
                  }
                  else if( row["C18"].ToString() == "準備金" )
                  { 
                       row["C31"] = 2 ;
                  }
                  else
                  {
                       row["C31"] = 0 ;
                  }

                  // 「規模拡大設備等の特例区分」
                  switch( row["C34"].ToString() )
                  {
                      // 新設 gives 1 and 増設 gives 2 in C35; any other C34 text gives 0.
                      case "新設":
                            row["C35"] = 1 ;
                            break;
                      case "増設":
                            row["C35"] = 2 ;
                            break;
                      default:
                            row["C35"] = 0 ;
                            break;  
                  } 

                  row.EndEdit();
               }                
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
