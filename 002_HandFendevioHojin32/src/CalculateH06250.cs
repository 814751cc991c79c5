/*
 * Sums C13 minus C14 over every row of table H062501 into H06250_T_1_1_1. A relative increase
 * compares T_2_5_1 with a comparison figure. That figure is the prorated T_2_5_3 when nonzero,
 * else T_2_5_2. An increase of at least 0.03 selects 5% of the total and a 20% cap; otherwise 3%
 * and 15%. The cap is a percentage of H01010_T_1_1_2, the smaller amount is kept, and
 * H06580_T_2_2_25 is subtracted.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// H06250
	/// </summary>
	public class CalculateH06250 : ICalculate
	{
		public string FormName
		{
			get { return "H06250"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{ 
			try
			{
				D["H06250_T_5_1_2"].I= ( D["H06250_T_5_1_1"].S == "可" ? 1 : 0 );

				decimal TotalKikan = 0;
				foreach( DataRow DR in D.T.Tables["H062501"].Rows )
				{
					DR.BeginEdit();

					DR["C5"]= Utility.GengoNo( DR["C105"].ToString() );

					DR["C9"]= Utility.GengoNo( DR["C109"].ToString() );

					DR["C15"]= (decimal)DR["C13"] - (decimal)DR["C14"];

					TotalKikan += (decimal)DR["C15"];

					DR.EndEdit();
				}

				// On i=0 this fills T_2_1_1 and T_2_1_9 from T_2_1_101 and T_2_1_109. On i=1 it
				// fills T_2_1_5 and T_2_1_13 from T_2_1_105 and T_2_1_113.
				for( int i=0; i<=1; i++ )
				{
					D["H06250_T_2_1_" + (1+4*i).ToString() ].I= Utility.GengoNo( D["H06250_T_2_1_" + (101+4*i).ToString() ].S );

					D["H06250_T_2_1_" + (9+4*i).ToString() ].I= Utility.GengoNo( D["H06250_T_2_1_" + (109+4*i).ToString() ].S );
				}

				D["H06250_T_2_5_1"].C= D["H06250_T_2_3_1"].C;

				D["H06250_T_2_5_2"].C= D["H06250_T_2_3_2"].C;

				D["H06250_T_2_4_1"].I= ( D["H06250_T_2_4_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0 );

				// Example: 1,200,000 × 6 / 12 = 600,000. A zero T_2_4_2 gives 0, which makes
				// T_1_1_3 fall back to T_2_5_2.
				D["H06250_T_2_5_3"].C= ( D["H06250_T_2_4_2"].I != 0 ? Utility.RoundDown( D["H06250_T_2_3_3"].C * D["H06250_T_2_4_1"].C / D["H06250_T_2_4_2"].C, 0 ) : 0 );

				D["H06250_T_1_1_1"].C= TotalKikan;

				D["H06250_T_1_1_2"].C= D["H06250_T_2_5_1"].C;

				D["H06250_T_1_1_3"].C= ( D["H06250_T_2_5_3"].C != 0 ? D["H06250_T_2_5_3"].C : D["H06250_T_2_5_2"].C );

				D["H06250_T_1_1_4"].C= Utility.NegativeToZero( D["H06250_T_1_1_2"].C - D["H06250_T_1_1_3"].C );

				// A zero comparison figure yields 0 here, which selects the lower 3% and 15%
				// rates.
				D["H06250_T_1_1_5"].C= ( D["H06250_T_1_1_3"].C != 0 ? Utility.RoundDown( D["H06250_T_1_1_4"].C / D["H06250_T_1_1_3"].C, -4 ) : 0 );

				// The two conditions are complementary, so T_1_1_8 equals whichever percentage
				// applies. Example: a total of 2,000,000 at an increase of 0.06 gives 100,000.
				D["H06250_T_1_1_6"].C= ( D["H06250_T_1_1_5"].C >= 0.03m ? Utility.RoundDown( D["H06250_T_1_1_1"].C * 5 / 100, 0 ) : 0 );

				D["H06250_T_1_1_7"].C= ( D["H06250_T_1_1_5"].C < 0.03m ? Utility.RoundDown( D["H06250_T_1_1_1"].C * 3 / 100, 0 ) : 0 );

				D["H06250_T_1_1_8"].C= D["H06250_T_1_1_6"].C + D["H06250_T_1_1_7"].C;

				D["H06250_T_1_1_9"].C= ( D["H06250_T_1_1_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0 );

				D["H06250_T_1_1_14"].I= ( D["H06250_T_1_1_5"].C >= 0.03m ? 20 : 15 );

				D["H06250_T_1_1_10"].C= Utility.RoundDown( D["H06250_T_1_1_9"].C * D["H06250_T_1_1_14"].C / 100, 0 );

				D["H06250_T_1_1_11"].C= ( D["K01000_T_1_1_1"].I == 0 ? Math.Min( D["H06250_T_1_1_8"].C, D["H06250_T_1_1_10"].C ) : 0 );

				D["H06250_T_1_1_12"].C= D["H06580_T_2_2_25"].C;

				D["H06250_T_1_1_13"].C= Utility.NegativeToZero( D["H06250_T_1_1_11"].C - D["H06250_T_1_1_12"].C );
			}
			catch (Exception e)
			{
				throw e;
			} 
		}
	}
}
