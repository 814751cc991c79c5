/*
 * Updates every row of the HT00061 table in place, each inside BeginEdit and EndEdit. A row gets
 * era numbers, C18 scaled by the rate in C21, and numeric codes for the law-article, method and
 * yes/no text. The law-article code in C27 then decides which one of four text columns receives
 * the C2 text. The rows are the only data written.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算処理　特定事業継続力強化設備等に係る投資額控除の特例
    /// </summary>
    public class CalculateHT0006 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HT0006";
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

               for( int i=0 ; i <= D.T.Tables["HT00061"].Rows.Count - 1 ; i++ )
               {
                  DataRow row = D.T.Tables["HT00061"].Rows[i];
                  row.BeginEdit();

                  // A negative rate in C21 is lowered to 0 before it scales C18, and the cast
                  // needs C21 to hold an int. For example C18 = 500,000 with C21 = 10 gives 50,000
                  // in C22, while C21 = −5 becomes 0 and gives 0.
                  if( (int)row["C21"] < 0 ){ row["C21"] = 0 ; }

                  //-- 適用開始_元号
                  row["C9"] = Utility.GengoNo(row["C43"].ToString());
                  // 適用終了_元号
                  row["C13"] = Utility.GengoNo(row["C44"].ToString());
                  // 特定事業継続力強化設備等の取得価額又は製作価額に割合 (47-22)
                  row["C22"] = (row["C21"].ToString() != "") ? Utility.RoundDown((decimal)row["C18"] * Convert.ToDecimal(row["C21"]) / 100 , 0) : 0.0M;
                  
                  // The four article texts map to 1 to 4, matched exactly, including the 旧 prefix;
                  // other text gives 0.
                  switch( row["C1"].ToString() )
                  {
                        case "43条第1項":
                            row["C27"] = 1;
                            break;
						case "68条の16第1項":
                            row["C27"] = 2;
                            break;
						case "旧43条第1項":
                            row["C27"] = 3;
                            break;
						case "旧68条の16第1項":
                            row["C27"] = 4;
                            break;
						default:
                            row["C27"] = 0;
                            break;
                  }

                  // C28, C29, C45 and C46 are each tied to one code (1, 2, 3, 4), so at most one
                  // of them holds the C2 text and the rest are emptied. Code 0 empties all four.
                  int kubun = (int)row["C27"];
                  //47-28
                  row["C28"] = ( kubun == 1 ) ? row["C2"].ToString() : string.Empty;
                  row["C29"] = ( kubun == 2 ) ? row["C2"].ToString() : string.Empty;
                  row["C45"] = ( kubun == 3 ) ? row["C2"].ToString() : string.Empty;
                  row["C46"] = ( kubun == 4 ) ? row["C2"].ToString() : string.Empty;

                  if( row["C23"].ToString() == "償　却" )
                  {
                       row["C34"] = 1;
                  }
                  else if( row["C23"].ToString() == "準備金" )
                  {
                       row["C34"] = 2;
                  }
                  else
                  {
                       row["C34"] = 0;
                  }
                  // 有 gives 1, 無 gives 2, anything else 0.
                  switch( row["C41"].ToString() )
                  {
                        case "有":
                            row["C42"] = 1;
                            break;
                        case "無":
                            row["C42"] = 2;
                            break;
						default:
                            row["C42"] = 0;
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
