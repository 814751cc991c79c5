/*
 * Picks one of two sets of figures and marks it with "選択". Each set is a first value plus a
 * running total. The H06060 set wins if its first value is larger. If the first values are equal,
 * it wins only if its total is larger. The other set gets the mark otherwise.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// H06072
	/// </summary>
	public class CalculateH06072 : ICalculate
	{
		public string FormName
		{
			get { return "H06072"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{ 
			try
			{
				// H06060_T_6_1_2 = 500 and H06070_T_5_1_2 = 500 is a tie. A tie is broken by the
				// totals, so H06060 wins only if T_6_1_3 is greater than T_5_1_3.
				D["H06060_T_6_1_2"].C= D["H06060_T_1_1_22"].C;

				D["H06060_T_6_1_3"].C= D["H06060_T_1_1_22"].C + D["H06060_T_5_4_7"].C + D["H06060_T_5_4_8"].C;

				D["H06070_T_5_1_2"].C= D["H06070_T_1_1_14"].C;

				D["H06070_T_5_1_3"].C= D["H06070_T_1_1_14"].C + D["H06070_T_4_4_4"].C;

				if( 
					D["H06060_T_6_1_2"].C > D["H06070_T_5_1_2"].C 
					|| ( D["H06060_T_6_1_2"].C == D["H06070_T_5_1_2"].C && D["H06060_T_6_1_3"].C > D["H06070_T_5_1_3"].C ) 
				)
				{
					D["H06060_T_6_1_1"].S= "選択";

				}
				else
				{
					D["H06060_T_6_1_1"].S= "";

				}

				// This is the complement of H06060_T_6_1_1, so exactly one of the two marks ends
				// up holding "選択".
				D["H06070_T_5_1_1"].S= ( D["H06060_T_6_1_1"].S == "選択" ? "" : "選択" );
			}
			catch (Exception e)
			{
				throw e;
			} 
		}

		private void ClearFields(DataManager D_)
		{ 

		}

	}
}
