/*
 * Converts era text and works out per-row amounts in table HSAIGA1, adding each row's C17 and C18
 * into T_1_1_6 and T_1_1_7. From their clamped difference it splits T_1_2_1 into a part that
 * cannot be deducted and a part that can.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateHSAIGA : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "HSAIGA";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				//適用年
				D["HSAIGA_T_1_1_1"].I=Utility.GengoNo(D["HSAIGA_T_1_1_2"].S);

				//取崩超過金額の損金算入事業
				decimal dSum5=0;
				decimal dSum6=0;
				foreach (DataRow Row in D.T.Tables["HSAIGA1"].Rows)
				{
					Row.BeginEdit();
					Row["C4"]=Utility.GengoNo(Row["C5"].ToString());			//取崩超過金額の損金算入事業年度
					// C11 is C9 - C10, clamped at 0.
					Row["C11"] = Utility.NegativeToZero((decimal)Row["C9"] - (decimal)Row["C10"]);
					if (Utility.DataFieldInputCheck(Row, "C16"))
					{
						Row["C16"] = Utility.NegativeToZero((decimal)Row["C14"] - (decimal)Row["C15"]);
					}
					if (Utility.DataFieldInputCheck(Row, "C17"))
					{
						// C17 is the largest of C11, C12 and C16. Example: 10, 30 and 20 give 30.
						Row["C17"] = Math.Max((decimal)Row["C11"], Math.Max((decimal)Row["C12"], (decimal)Row["C16"]));
					}
					// C17 is read after it may have been rewritten, so the total uses the new
					// value.
					dSum5+=(decimal)Row["C17"];
					dSum6+=(decimal)Row["C18"];
					Row.EndEdit();
				}
				D["HSAIGA_T_1_1_6"].C=dSum5;
				D["HSAIGA_T_1_1_7"].C=dSum6;
				D["HSAIGA_T_1_1_8"].C=Utility.NegativeToZero(D["HSAIGA_T_1_1_6"].C-D["HSAIGA_T_1_1_7"].C);

				// T_1_2_3 is the amount by which T_1_2_1 exceeds T_1_2_2, clamped at 0, and
				// T_1_2_4 is the rest, which equals the smaller of the two. Example: 100 and 60
				// give 40 and 60.
				D["HSAIGA_T_1_2_2"].C=D["HSAIGA_T_1_1_8"].C;
				//控除できなかった金額
				D["HSAIGA_T_1_2_3"].C=Utility.NegativeToZero(D["HSAIGA_T_1_2_1"].C-D["HSAIGA_T_1_2_2"].C);
				//繰越し控除できる金額
				D["HSAIGA_T_1_2_4"].C=D["HSAIGA_T_1_2_1"].C-D["HSAIGA_T_1_2_3"].C;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
