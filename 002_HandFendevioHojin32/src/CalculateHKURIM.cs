/*
 * Copies values from H07010, HSINS1 and HSINS2 into the HKURIM fields. It then turns four copied
 * era strings into numbers and adds the two HSINS amounts. The copies must run before the loop,
 * because the loop reads the strings they write.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateHKURIM : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "HKURIM";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				// The string copies go to fields 101 to 104, and the integer copies fill the other
				// slots of each group of four.
				D["HKURIM_T_1_1_1"].C = D["H07010_T_3_3_21"].C;		// 未納付額
				D["HKURIM_T_1_2_101"].S = D["HSINS1_T_1_1_24"].S;	// 完納又は滞納整理を終了した年月日
				D["HKURIM_T_1_2_2"].I = D["HSINS1_T_1_1_14"].I;		// 完納又は滞納整理を終了した年月日
				D["HKURIM_T_1_2_3"].I = D["HSINS1_T_1_1_15"].I;		// 完納又は滞納整理を終了した年月日
				D["HKURIM_T_1_2_4"].I = D["HSINS1_T_1_1_16"].I;		// 完納又は滞納整理を終了した年月日
				D["HKURIM_T_1_2_102"].S = D["HSINS1_T_1_1_25"].S;
				D["HKURIM_T_1_2_6"].I = D["HSINS1_T_1_1_18"].I;
				D["HKURIM_T_1_2_7"].I = D["HSINS1_T_1_1_19"].I;
				D["HKURIM_T_1_2_8"].I = D["HSINS1_T_1_1_20"].I;
				D["HKURIM_T_1_2_103"].S = D["HSINS2_T_1_1_24"].S;
				D["HKURIM_T_1_2_10"].I = D["HSINS2_T_1_1_14"].I;
				D["HKURIM_T_1_2_11"].I = D["HSINS2_T_1_1_15"].I;
				D["HKURIM_T_1_2_12"].I = D["HSINS2_T_1_1_16"].I;
				D["HKURIM_T_1_2_104"].S = D["HSINS2_T_1_1_25"].S;
				D["HKURIM_T_1_2_14"].I = D["HSINS2_T_1_1_18"].I;
				D["HKURIM_T_1_2_15"].I = D["HSINS2_T_1_1_19"].I;
				D["HKURIM_T_1_2_16"].I = D["HSINS2_T_1_1_20"].I;
				for (int i=0;i<=3;i++)
				{
					// i=0 to 3 fills fields 1, 5, 9 and 13 from strings 101 to 104, which are
					// exactly the slots the copies above leave empty.
					D[string.Format("HKURIM_T_1_2_{0}",1+4*i)].I = Utility.GengoNo(D[string.Format("HKURIM_T_1_2_{0}",101+i)].S);
				}
				D["HKURIM_T_1_3_1"].C = D["HSINS1_T_2_1_2"].C;
				D["HKURIM_T_1_3_2"].C = D["HSINS2_T_2_1_2"].C;
				// Field T_1_1_2 is the sum of the two amounts copied just before it.
				D["HKURIM_T_1_1_2"].C = D["HKURIM_T_1_3_1"].C + D["HKURIM_T_1_3_2"].C;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
