/*
 * Sets T_4_1_2 to 1 when T_4_1_1 is "可". It then sums C15 minus C16 over every row of table
 * H062701, converting C6 and C11 into C5 and C10 with Utility.GengoNo. The total gives 15% of
 * itself, capped at 20% of H01010_T_1_1_2. H06580_T_2_2_29 is then subtracted, with a floor of
 * zero.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// H06270
	/// </summary>
	class CalculateH06270 : ICalculate
	{
		public string FormName
		{
			get { return "H06270"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{ 
			try
			{
				D["H06270_T_4_1_2"].I= ( D["H06270_T_4_1_1"].S == "可" ? 1 : 0 );

				decimal TotalKikan = 0;
				foreach( DataRow DR in D.T.Tables["H062701"].Rows )
				{
					DR.BeginEdit();

					DR["C5"]= Utility.GengoNo( DR["C6"].ToString() );

					DR["C10"]= Utility.GengoNo( DR["C11"].ToString() );

					DR["C17"]= (decimal)DR["C15"] - (decimal)DR["C16"];

					TotalKikan += (decimal)DR["C17"];

					DR.EndEdit();
				}

				D["H06270_T_1_1_1"].C= TotalKikan;

				D["H06270_T_1_1_2"].C= Utility.RoundDown( D["H06270_T_1_1_1"].C * 15 / 100, 0 );

				D["H06270_T_1_1_3"].C= ( D["H06270_T_1_1_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0 );

				D["H06270_T_1_1_4"].C= Utility.RoundDown( D["H06270_T_1_1_3"].C * 20 / 100, 0 );

				// This is zero whenever K01000_T_1_1_1 is nonzero. Example: a total of 400,000 and
				// a base of 250,000 give min(60,000, 50,000) = 50,000.
				D["H06270_T_1_1_5"].C= ( D["K01000_T_1_1_1"].I == 0 ? Math.Min( D["H06270_T_1_1_2"].C, D["H06270_T_1_1_4"].C ) : 0 );

				D["H06270_T_1_1_6"].C= D["H06580_T_2_2_29"].C;

				D["H06270_T_1_1_7"].C= Utility.NegativeToZero( D["H06270_T_1_1_5"].C - D["H06270_T_1_1_6"].C );
			}
			catch (Exception e)
			{
				throw e;
			} 
		}

	}
}
