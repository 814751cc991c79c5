/*
 * Fills derived columns for each row of the HT00091 table, each inside BeginEdit and EndEdit. A
 * row gets four era numbers from the era-name columns, C14 as 0.3 of C13, and a code in C15 for
 * the method text in C16.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算処理　国家戦略特別区域において機械等を取得した場合の法人税の特別償却
    /// </summary>
    public class CalculateHT0009 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "HT0009";
            }
        }
	
		/// <summary>
		/// 計算処理
		/// </summary>
		public void Calculate(DataManager D,  System.EventArgs eventArgs_)
		{
			try
			{
               foreach( DataRow row in D.T.Tables["HT00091"].Rows )
               {
                  row.BeginEdit();
                  // 適用開始年月日_ｙｙ_元号
                  row["C4"] = Utility.GengoNo(row["C26"].ToString());
                  // 適用終了年月日_ｙｙ_元号
                  row["C8"] = Utility.GengoNo(row["C27"].ToString());
                  // For example C13 = 1,000,000 gives 300,000 before Utility.RoundDown with 0
                  // digits; a DBNull C13 makes the decimal cast throw.
                  row["C14"] = Utility.RoundDown((decimal)row["C13"] * 0.3M , 0);
                  switch( row["C16"].ToString() )
                  {
                      case "償　却" :
                           row["C15"] = 1 ;
                           break;
                      case "準備金" :
                           row["C15"] = 2 ;
                           break;
                      default :
                           row["C15"] = 0 ;
                           break;
                  }
                  row["C17"] = Utility.GengoNo(row["C28"].ToString());
                  row["C21"] = Utility.GengoNo(row["C29"].ToString());
                  row.EndEdit();
               }                
				} catch (Exception E) {
					throw E ;
				}

            }
	}
}
