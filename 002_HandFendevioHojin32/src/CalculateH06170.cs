/*
 * Totals column C8 of table H061701 into H06170_T_2_1_1, while filling C1 from C2 with
 * Utility.GengoNo. A 40% or 20% rate on that total gives the base amount. The base is reduced by a
 * percentage of an adjusted figure. That figure is built from H01010 values minus amounts read
 * from many other forms. Those forms' fields are read as they stand, so they must already be
 * calculated. The result is capped at 10% of the total and 5% of T_1_2_6, then reduced by
 * H06580_T_2_2_18.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// H06170
	/// </summary>
	public class CalculateH06170 : ICalculate
	{
		public string FormName
		{
			get { return "H06170"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{ 
			try
			{
				decimal TotalRikogaku = 0;
				foreach( DataRow DR in D.T.Tables["H061701"].Rows )
				{
					DR.BeginEdit();

					DR["C1"]= Utility.GengoNo( DR["C2"].ToString() );

					TotalRikogaku += (decimal)DR["C8"];

					DR.EndEdit();
				}

				D["H06170_T_2_1_1"].C= TotalRikogaku;

				D["H06170_T_1_2_1"].C= D["H06170_T_2_1_1"].C;

				// The rate is 40 when K01000_T_2_1_7 is 1 and 20 otherwise. T_1_1_3 becomes 1 only
				// for 40.
				D["H06170_T_1_1_2"].C= ( D["K01000_T_2_1_7"].I == 1 ? 40 : 20 );

				D["H06170_T_1_1_3"].C= ( D["H06170_T_1_1_2"].C == 40 ? 1 : 0 );

				D["H06170_T_1_2_2"].C= Utility.RoundDown( D["H06170_T_1_2_1"].C * D["H06170_T_1_1_2"].C / 100, 0 );

				D["H06170_T_1_2_6"].C= ( D["H06170_T_1_2_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0 );

				D["H06170_T_1_3_1"].C= D["H06170_T_1_2_6"].C;

				D["H06170_T_1_3_2"].C= ( D["H06170_T_1_2_1"].C != 0 ? D["H01010_T_1_1_10"].C : 0 );

				D["H06170_T_1_3_3"].C= ( D["H06170_T_1_2_1"].C != 0 ? D["H01010_T_1_1_7"].C : 0 );

				// T_1_1_1 selects between this sum (when it is 0) and the next one (when it is 1).
				// So at most one of them is nonzero, and both are zero when the total is zero.
				D["H06170_T_1_3_4"].C= D["H06170_T_1_2_1"].C != 0 && D["H06170_T_1_1_1"].I == 0 ? (
					D["H06540_T_1_1_10"].C
					+ D["H06120_T_1_1_5"].C
					+ D["H06090_T_1_1_16"].C
					+ D["H06090_T_1_1_18"].C
					+ D["H06490_T_1_1_5"].C
					+ D["H06490_T_1_1_10"].C
					+ D["H06520_T_1_1_6"].C
					+ D["H06520_T_1_1_11"].C
				) : 0;

				// The H06320, H06260, H06200 and H06530 items count only when that form's marker
				// field holds "選択".
				D["H06170_T_1_3_5"].C= D["H06170_T_1_2_1"].C != 0 && D["H06170_T_1_1_1"].I == 1 ? (
					( D["H06320_T_4_1_1"].S == "選択" ? D["H06320_T_1_1_10"].C : 0 )
					+ D["H06510_T_1_2_3"].C
					+ D["H06540_T_1_1_10"].C
					+ D["H06120_T_1_1_5"].C
					+ D["H06090_T_1_1_16"].C
					+ D["H06090_T_1_1_18"].C
					+ ( D["H06260_T_3_1_1"].S == "選択" ? D["H06260_T_5_3_8"].C + D["H06260_T_6_2_9"].C : 0 )
					+ D["H06490_T_1_1_5"].C
					+ D["H06490_T_1_1_10"].C
					+ D["H06520_T_1_1_6"].C
					+ D["H06520_T_1_1_11"].C
					+ ( D["H06200_T_5_1_1"].S == "選択" ? D["H06200_T_1_6_7"].C : 0 )
					+ ( D["H06530_T_6_1_1"].S == "選択" ? D["H06530_T_1_2_8"].C : 0 )
					+ D["H06270_T_1_1_5"].C
					+ D["H06250_T_1_1_11"].C
				) : 0;

				D["H06170_T_1_3_6"].C= Utility.NegativeToZero( D["H06170_T_1_3_1"].C + D["H06170_T_1_3_3"].C + D["H06170_T_1_3_2"].C - D["H06170_T_1_3_4"].C - D["H06170_T_1_3_5"].C );

				// The result never drops below T_1_3_3 + T_1_3_2. Example: with T_1_3_6 = 500,
				// T_1_3_7 = 100 and a sum of 300, the result is 400. If T_1_3_7 = 300 instead, the
				// result is 300.
				D["H06170_T_1_3_8"].C= ( D["H06170_T_1_3_6"].C - D["H06170_T_1_3_7"].C >= D["H06170_T_1_3_3"].C + D["H06170_T_1_3_2"].C ? Utility.NegativeToZero( D["H06170_T_1_3_6"].C - D["H06170_T_1_3_7"].C ) : D["H06170_T_1_3_3"].C + D["H06170_T_1_3_2"].C );

				// The rate is 1.4 when the period start date is on or after the fixed cutoff, and
				// 2.58 otherwise. The start date is built from the K01000 era and the
				// X_JIGYONENDOFROM year, month and day.
				D["H06170_T_1_3_9"].C= ( HojinUtility.ConvertToDateTime( D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I ).CompareTo( HojinUtility.ConvertToDateTime( "平成", 31, 10, 1 ) ) >= 0 ? 1.4m : 2.58m );

				// Example: 400,000 at 1.4 gives 5,600.
				D["H06170_T_1_3_10"].C= Utility.RoundDown( D["H06170_T_1_3_8"].C * D["H06170_T_1_3_9"].C / 100, 0 );

				D["H06170_T_1_2_3"].C= Utility.NegativeToZero( D["H06170_T_1_2_2"].C - D["H06170_T_1_3_10"].C );

				D["H06170_T_1_2_4"].C= Utility.RoundDown( D["H06170_T_1_2_1"].C * 10 / 100, 0 );

				// Example: a remainder of 80,000 and a total of 500,000 give min(80,000, 50,000) =
				// 50,000.
				D["H06170_T_1_2_5"].C= Math.Min( D["H06170_T_1_2_3"].C, D["H06170_T_1_2_4"].C );

				D["H06170_T_1_2_7"].C= Utility.RoundDown( D["H06170_T_1_2_6"].C * 5 / 100, 0 );

				D["H06170_T_1_2_8"].C= ( D["K01000_T_1_1_1"].I == 0 ? Math.Min( D["H06170_T_1_2_5"].C, D["H06170_T_1_2_7"].C ) : 0 );

				D["H06170_T_1_2_9"].C= D["H06580_T_2_2_18"].C;

				D["H06170_T_1_2_10"].C= Utility.NegativeToZero( D["H06170_T_1_2_8"].C - D["H06170_T_1_2_9"].C );
			}
			catch (Exception e)
			{
				throw e;
			} 
		}
	}
}
