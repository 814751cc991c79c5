/*
 * Converts era strings to numbers and adds up C14 over the rows of table HSAIEK1. It then derives
 * a chain of deductible amounts from that total and the T_1_2_* inputs. Whether the total is zero
 * decides how T_1_1_19 and T_1_1_20 are set, and every later line builds on T_1_1_20.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateHSAIEK : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "HSAIEK";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				//取崩超過欠損金額の控除適用の有無等
				D["HSAIEK_T_1_1_1"].I=Utility.GengoNo(D["HSAIEK_T_1_1_22"].S);
				D["HSAIEK_T_1_1_5"].I=Utility.GengoNo(D["HSAIEK_T_1_1_23"].S);
				D["HSAIEK_T_1_1_9"].I=Utility.GengoNo(D["HSAIEK_T_1_1_24"].S);
				D["HSAIEK_T_1_1_13"].I=Utility.GengoNo(D["HSAIEK_T_1_1_25"].S);
				decimal dTotal=0;
				foreach (DataRow Row in D.T.Tables["HSAIEK1"].Rows)
				{
					Row.BeginEdit();
					Row["C5"]=Utility.GengoNo(Row["C15"].ToString());
					Row["C9"]=Utility.GengoNo(Row["C16"].ToString());
					// C14 is cast directly, so every row must hold a decimal there.
					dTotal+=(decimal)Row["C14"];
					Row.EndEdit();
				}
				// With a nonzero total, T_1_1_19 is 0 and T_1_1_20 is the smaller of (total -
				// T_1_1_18) and (T_1_2_2 - T_1_2_1). With a zero total, both are T_1_2_2 -
				// T_1_2_1.
				D["HSAIEK_T_1_1_17"].C=dTotal;

				//55条該当法人：取崩欠損控除
				if (D["HSAIEK_T_1_1_17"].C!=0)
					D["HSAIEK_T_1_1_19"].C=0;
				else
					D["HSAIEK_T_1_1_19"].C=D["HSAIEK_T_1_2_2"].C-D["HSAIEK_T_1_2_1"].C;
				//相殺控除未済欠損金額算定額/所得
				if (D["HSAIEK_T_1_1_17"].C!=0)
					D["HSAIEK_T_1_1_20"].C=Math.Min(D["HSAIEK_T_1_1_17"].C-D["HSAIEK_T_1_1_18"].C,D["HSAIEK_T_1_2_2"].C-D["HSAIEK_T_1_2_1"].C);
				else
					D["HSAIEK_T_1_1_20"].C=D["HSAIEK_T_1_1_19"].C;

				//控除不足額
				D["HSAIEK_T_1_2_5"].C = D["HSAIEK_T_1_2_3"].C + D["HSAIEK_T_1_2_4"].C;
				D["HSAIEK_T_1_2_6"].C = D["HSAIEK_T_1_2_2"].C - D["HSAIEK_T_1_2_5"].C;
				// There is no clamp here. Example: T_1_1_20=50, T_1_2_2-T_1_2_1=80, T_1_2_6=30 and
				// T_1_2_7=10 give 50-80+20 = -10.
				D["HSAIEK_T_1_1_21"].C = D["HSAIEK_T_1_1_20"].C - (D["HSAIEK_T_1_2_2"].C - D["HSAIEK_T_1_2_1"].C) + (D["HSAIEK_T_1_2_6"].C - D["HSAIEK_T_1_2_7"].C);
				D["HSAIEK_T_1_2_8"].C = D["HSAIEK_T_1_1_21"].C;
				// Because T_1_2_8 copies T_1_1_21, this is T_1_2_6 - T_1_2_7 - T_1_1_21.
				D["HSAIEK_T_1_2_9"].C = D["HSAIEK_T_1_2_6"].C - D["HSAIEK_T_1_2_7"].C - D["HSAIEK_T_1_2_8"].C;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
