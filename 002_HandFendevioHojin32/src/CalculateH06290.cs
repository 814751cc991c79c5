/*
 * Evaluates three conditions and records each as "該当"/"非該当" text and as a 1/2 code. The inputs
 * come first. There are era conversions of four text fields and a comparison figure (the prorated
 * T_2_5_3 when nonzero, else T_2_5_2). There is also 30% or 10% of the T_3_1 sum, which counts
 * only when T_1_1_4 is nonzero.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// H06290
	/// </summary>
	public class CalculateH06290 : ICalculate
	{
		public string FormName
		{
			get { return "H06290"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{ 
			try
			{
				// The sources step by one. On i=0 this reads T_2_1_101 and T_2_1_103 into T_2_1_1
				// and T_2_1_9. On i=1 it reads T_2_1_102 and T_2_1_104 into T_2_1_5 and T_2_1_13.
				for( int i=0; i<=1; i++ )
				{
					D["H06290_T_2_1_" + (1+4*i).ToString() ].I= Utility.GengoNo( D["H06290_T_2_1_" + (101+i).ToString() ].S );

					D["H06290_T_2_1_" + (9+4*i).ToString() ].I= Utility.GengoNo( D["H06290_T_2_1_" + (103+i).ToString() ].S );
				}

				D["H06290_T_2_5_1"].C= D["H06290_T_2_3_1"].C;

				D["H06290_T_2_5_2"].C= D["H06290_T_2_3_2"].C;

				D["H06290_T_2_4_1"].I= ( D["H06290_T_2_4_2"].I != 0 ? D["K01000_T_3_1_1"].I : 0 );

				// Example: 900,000 × 4 / 12 = 300,000. The result is zero when T_2_4_2 is zero.
				D["H06290_T_2_5_3"].C= ( D["H06290_T_2_4_2"].I != 0 ? Utility.RoundDown( D["H06290_T_2_3_3"].C * D["H06290_T_2_4_1"].I / D["H06290_T_2_4_2"].I, 0 ) : 0 );

				D["H06290_T_3_1_3"].C= D["H06290_T_3_1_1"].C + D["H06290_T_3_1_2"].C;

				D["H06290_T_1_1_1"].C= D["H06290_T_2_5_1"].C;

				D["H06290_T_1_1_2"].C= ( D["H06290_T_2_5_3"].C != 0 ? D["H06290_T_2_5_3"].C : D["H06290_T_2_5_2"].C );

				D["H06290_T_1_1_5"].C= ( D["H06290_T_1_1_4"].C != 0 ? D["H06290_T_3_1_3"].C : 0 );

				D["H06290_T_1_1_15"].C= ( D["K01000_T_2_1_7"].I == 1 ? 30 : 10 );

				D["H06290_T_1_1_14"].C= ( D["H06290_T_1_1_15"].C == 30 ? 1 : 0 );

				D["H06290_T_1_1_6"].C= Utility.RoundDown( D["H06290_T_1_1_5"].C * D["H06290_T_1_1_15"].C / 100, 0 );

				// && binds tighter than ||. So this is "該当" when T_1_1_1 exceeds T_1_1_2, or when
				// both are zero.
				D["H06290_T_1_1_3"].S= D["H06290_T_1_1_1"].C > D["H06290_T_1_1_2"].C || D["H06290_T_1_1_1"].C == 0 && D["H06290_T_1_1_2"].C == 0 ? "該当" : "非該当";

				D["H06290_T_1_1_7"].S= D["H06290_T_1_1_4"].C > D["H06290_T_1_1_6"].C ? "該当" : "非該当";

				// This also requires T_4_1_1 to be 0.
				D["H06290_T_1_1_10"].S= D["H06290_T_1_1_8"].C <= D["H06290_T_1_1_9"].C && D["H06290_T_4_1_1"].I == 0 ? "該当" : "非該当";

				// "該当" becomes 1 and anything else becomes 2.
				D["H06290_T_1_1_11"].I= ( D["H06290_T_1_1_3"].S == "該当" ? 1 : 2 );

				D["H06290_T_1_1_12"].I= ( D["H06290_T_1_1_7"].S == "該当" ? 1 : 2 );

				D["H06290_T_1_1_13"].I= ( D["H06290_T_1_1_10"].S == "該当" ? 1 : 2 );
			}
			catch (Exception e)
			{
				throw e;
			} 
		}
	}
}
