/*
 * Walks every row of table H061201. For each row it converts two text columns with
 * Utility.GengoNo, maps C1 to a digit, and stores C14 minus C15 in C16. The C16 values are summed
 * into H06120_T_1_1_1. That total gives 7% of itself, capped at 20% of H01010_T_1_1_2.
 * H06580_T_2_2_7 is then subtracted, with a floor of zero.
 */
namespace Hand.Fendevio.Hojin32
{
	using System;
	using System.Data;
	using Hand.Fendevio.Lambda;

	/// <summary>
	/// H06120
	/// </summary>
	public class CalculateH06120 : ICalculate
	{
		public string FormName
		{
			get { return "H06120"; }
		}

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{ 
			try
			{
				decimal TotalRikogaku = 0;
				foreach( DataRow DR in D.T.Tables["H061201"].Rows )
				{
					DR.BeginEdit();

					DR["C6"]= Utility.GengoNo( DR["C106"].ToString() );

					DR["C10"]= Utility.GengoNo( DR["C110"].ToString() );

					string Gou = "";
					// Only these three exact labels, with their full-width spaces, map to 1, 2 or
					// 3. Any other text leaves C17 empty.
					switch( DR["C1"].ToString() )
					{
						case "第　1　号":
							Gou = "1";
							break;
						case "第　2　号":
							Gou = "2";
							break;
						case "第　3　号":
							Gou = "3";
							break;
						default:
							break;
					}
					DR["C17"]= Gou;

					// The casts require C14 and C15 to hold decimals. A DBNull value throws
					// InvalidCastException, which is rethrown out of Calculate.
					DR["C16"]= (decimal)DR["C14"] - (decimal)DR["C15"];

					TotalRikogaku += (decimal)DR["C16"];

					DR.EndEdit();
				}

				D["H06120_T_1_1_1"].C= TotalRikogaku;

				D["H06120_T_1_1_2"].C= Utility.RoundDown( D["H06120_T_1_1_1"].C * 7 / 100, 0 );

				D["H06120_T_1_1_3"].C= D["H06120_T_1_1_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0;

				D["H06120_T_1_1_4"].C= Utility.RoundDown( D["H06120_T_1_1_3"].C * 20 / 100, 0 );

				// This is zero whenever K01000_T_1_1_1 is nonzero. Example: a total of 1,000,000
				// and an H01010 value of 300,000 give min(70,000, 60,000) = 60,000.
				D["H06120_T_1_1_5"].C= ( D["K01000_T_1_1_1"].I == 0 ? Math.Min( D["H06120_T_1_1_2"].C, D["H06120_T_1_1_4"].C ) : 0 );

				D["H06120_T_1_1_6"].C= D["H06580_T_2_2_7"].C;

				D["H06120_T_1_1_7"].C= Utility.NegativeToZero( D["H06120_T_1_1_5"].C - D["H06120_T_1_1_6"].C );
			}
			catch (Exception e)
			{
				throw e;
			} 
		}
	}
}
