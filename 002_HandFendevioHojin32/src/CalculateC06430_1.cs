/*
 * Fills the business summary fields of form C06430 from CJIGYO1 rows whose C3 is '48' or '49',
 * taken in VIEWIDX order. After the fields are cleared, a three-state walk takes the main business
 * from the first row and a second business from the next '49' row, then counts the remaining '49'
 * rows.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 事業概況報告
	/// </summary>
	public class CalculateC06430_1 : ICalculate
	{
		public string FormName { get { return "C06430"; } }

		public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
		{
			try
			{

				D["C06430_T_1_1_1"].S = "";
				D["C06430_T_1_2_1"].C = 0;
				D["C06430_T_1_2_2"].C = 0;
				D["C06430_T_1_2_3"].SS = "";
				D["C06430_T_1_2_4"].C = 0;
				D["C06430_T_1_2_5"].SS = "";
				D["C06430_T_1_2_6"].C = 0;

				// 年間の売上
				var rows1 = D.T.Tables["CJIGYO1"].Select("(C3 = '48') or (C3 = '49')", "VIEWIDX");

				int count = 0;
				int count49 = 0;

				for (int i = 0; i < rows1.Length; i++)
				{
					switch (count)
					{
						case 0:
							// 最初の事業
							D["C06430_T_1_1_1"].S = rows1[i]["C6"].ToString();
							// These are unboxing casts, so C8 must hold an int and C26 a decimal,
							// or the cast throws.
							D["C06430_T_1_2_1"].C = (int)(rows1[i]["C8"]);
							D["C06430_T_1_2_6"].C = (decimal)(rows1[i]["C26"]);

							// 売上高
							if (rows1[i]["C3"].ToString() == "48")
							{
								D["C06430_T_1_2_2"].C = 1;
							}

							count = 1;
							break;
						case 1:
							// 次の事業
							if (rows1[i]["C3"].ToString() == "49")
							{
								D["C06430_T_1_2_3"].S = rows1[i]["C1"].ToString();
								D["C06430_T_1_2_5"].S = rows1[i]["C6"].ToString().Replace("\r\n", "") ;
								count = 2;
							}
							break;
						// Rows 49, 48, 49, 49 give a count of 1, because the 48 is skipped and the
						// third row fills the second business.
						case 2:
							if (rows1[i]["C3"].ToString() == "49") count49++;
							break;
					}
				}
				D["C06430_T_1_2_4"].C = count49;

			}
			catch (Exception ex) 
			{
				throw ex;
			}
		}
	}
}
