/*
 * Sets the five totals of form C07220. When CKYOTU_T_12_1_1 is 0 and either split flag matches, it
 * copies CGKISO_T_1_1_1 and sums four columns of detail table C072201; in every other case all
 * five are set to 0. The rows summed are built by CalculateC07220Transcription, and
 * CalculateC07210 reads T_1_1_4 in its section (3).
 */
using System;
using System.Data;


namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 添付書類（控除額第二表）
	/// </summary>
	internal class CalculateC07220 : Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// 帳票名
		/// </summary>
		public string FormName
		{
			get{return "C07220";}
		}

		/// <summary>
		/// 計算処理
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{
				////////////////////////////////////////////////////////////////////////
				// 明細の合計を記載
				////////////////////////////////////////////////////////////////////////

                if (D["CKYOTU_T_12_1_1"].I == 0)
                {
                    // 分割法人の場合
                    if (D["CKKISO_T_1_1_4"].S == "該当" || D["CKKISO_T_1_1_9"].S == "都内分割法人")
                    {
                        D["C07220_T_1_1_1"].C = D["CGKISO_T_1_1_1"].C;

                        // 合計
                        decimal work1 = 0;
                        decimal work2 = 0;
                        decimal work3 = 0;
                        decimal work4 = 0;
                        // Adds every row with no filter, so an empty table gives 0 totals. Column
                        // C4 is not summed, and each cast expects a decimal in the cell, so a
                        // DBNull value would make the unboxing throw.
                        foreach (DataRow row in D.T.Tables["C072201"].Rows)
                        {
                            work1 += (decimal)row["C2"];
                            work2 += (decimal)row["C3"];
                            work3 += (decimal)row["C5"];
                            work4 += (decimal)row["C6"];
                        }
                        D["C07220_T_1_1_2"].C = work1;
                        D["C07220_T_1_1_3"].C = work2;
                        D["C07220_T_1_1_4"].C = work3;
                        D["C07220_T_1_1_5"].C = work4;
                    }
                    else
                    {
                        // 対象外
                        D["C07220_T_1_1_1"].C = 0;
                        D["C07220_T_1_1_2"].C = 0;
                        D["C07220_T_1_1_3"].C = 0;
                        D["C07220_T_1_1_4"].C = 0;
                        D["C07220_T_1_1_5"].C = 0;
                    }
                }
                else
                {
                    // 対象外
                    D["C07220_T_1_1_1"].C = 0;
                    // Zeroes the same fields as the branch above, so no earlier totals remain
                    // whenever CKYOTU_T_12_1_1 is nonzero.
                    D["C07220_T_1_1_2"].C = 0;
                    D["C07220_T_1_1_3"].C = 0;
                    D["C07220_T_1_1_4"].C = 0;
                    D["C07220_T_1_1_5"].C = 0;
                }

			}
			catch(Exception e)
			{
				throw e;
			}
		}
	}
}
