/*
 * Fills H06201 mostly from H06260 figures. Most copies are gated on H06260_T_5_2_12 being nonzero
 * and H06200_T_5_1_4 being 0, and gated copies become zero when the gate fails. H06260_T_3_1_5
 * picks which H06260 pair feeds T_1_3_1 and T_1_3_4. The pieces are summed, capped at T_1_1_4,
 * prorated by T_1_1_1 over T_1_1_2, and then a 30% or 20% rate is applied.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// H06201
	/// </summary>
	class CalculateH06201 : ICalculate
	{
		public string FormName
		{
			get { return "H06201"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{ 
			try
			{
				D["H06201_T_1_1_4"].C= D["H06260_T_5_2_12"].C != 0 && D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_5_2_5"].C : 0;

				if(
					D["H06260_T_5_2_12"].C != 0 
					&& D["H06200_T_5_1_4"].I == 0 
				)
				{
					if( D["H06260_T_3_1_5"].I == 1 )
					{
						D["H06201_T_1_3_1"].C= D["H06260_T_5_2_21"].C;

					}
					else
					{
						D["H06201_T_1_3_1"].C= D["H06260_T_5_3_1"].C;

					}

				}
				else
				{
					D["H06201_T_1_3_1"].C= 0;

				}

				if(
					D["H06260_T_5_2_12"].C != 0 
					&& D["H06200_T_5_1_4"].I == 0 
				)
				{
					D["H06201_T_1_3_2"].C= D["H06260_T_8_2_5"].C;

					D["H06201_T_1_3_12"].C= D["H06260_T_8_2_7"].C;

				}
				else
				{
					D["H06201_T_1_3_2"].C= 0;

					D["H06201_T_1_3_12"].C= 0;

				}

				// Gated only on H06200_T_5_1_4, not on H06260_T_5_2_12, as are T_1_3_5 and
				// T_1_3_6.
				D["H06201_T_1_3_3"].C= ( D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_1_11_4"].C : 0 );

				if(
					D["H06260_T_5_2_12"].C != 0 
					&& D["H06200_T_5_1_4"].I == 0 
				)
				{
					if( D["H06260_T_3_1_5"].I == 1 )
					{
						D["H06201_T_1_3_4"].C= D["H06260_T_5_2_22"].C;

					}
					else
					{
						D["H06201_T_1_3_4"].C= D["H06260_T_5_3_2"].C;

					}

				}
				else
				{
					D["H06201_T_1_3_4"].C= 0;

				}

				D["H06201_T_1_3_5"].C= ( D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_8_2_6"].C : 0 );

				D["H06201_T_1_3_6"].C= ( D["H06200_T_5_1_4"].I == 0 ? D["H06260_T_8_2_8"].C : 0 );

				// T_1_3_3 less three deductions, floored at zero.
				D["H06201_T_1_3_7"].C= Utility.NegativeToZero( D["H06201_T_1_3_3"].C - D["H06201_T_1_3_4"].C - D["H06201_T_1_3_5"].C - D["H06201_T_1_3_6"].C );

				// Capped at T_1_1_4. Example: T_1_1_4 = 100 and parts summing to 150 give 100.
				D["H06201_T_1_3_8"].C= Math.Min( D["H06201_T_1_1_4"].C, D["H06201_T_1_3_1"].C + D["H06201_T_1_3_2"].C + D["H06201_T_1_3_12"].C + D["H06201_T_1_3_7"].C );

				// When T_1_1_4 plus T_1_3_8 is zero, both ratio inputs are zeroed. T_1_3_9 then
				// becomes zero through its zero-divisor check.
				if(
					D["H06201_T_1_1_4"].C + D["H06201_T_1_3_8"].C != 0 
				)
				{
					// H06530_T_1_1_1 is preferred. H06200_T_1_2_1 is used only when H06530_T_1_1_1
					// is zero.
					D["H06201_T_1_1_1"].C= ( D["H06530_T_1_1_1"].C != 0 ? D["H06530_T_1_1_1"].C : D["H06200_T_1_2_1"].C );

				}
				else
				{
					D["H06201_T_1_1_1"].C= 0;

				}

				D["H06201_T_1_1_2"].C= ( D["H06201_T_1_1_4"].C + D["H06201_T_1_3_8"].C != 0 ? D["H06260_T_1_2_1"].C : 0 );

				// Line 8 is multiplied by line 1_1 before dividing by line 1_2, and the result
				// is rounded down to a whole number.
				D["H06201_T_1_3_9"].C= ( D["H06201_T_1_1_2"].C != 0 ? Utility.RoundDown( D["H06201_T_1_3_8"].C * D["H06201_T_1_1_1"].C / D["H06201_T_1_1_2"].C, 0 ) : 0 );

				// The rate is 30 when H06260_T_4_1_11 is 1, otherwise 20. Example: a prorated
				// 9,999 at 30 gives 2,999 after rounding down.
				D["H06201_T_1_3_11"].C= ( D["H06260_T_4_1_11"].I == 1 ? 30 : 20 );

				D["H06201_T_1_3_10"].C= Utility.RoundDown( D["H06201_T_1_3_9"].C * D["H06201_T_1_3_11"].C / 100, 0 );
			}
			catch (Exception e)
			{
				throw e;
			} 
		}

	}
}
