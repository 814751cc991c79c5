namespace Hand.Fendevio.Hojin32
{

	/// <summary>Summary description for CalculateH06350_1.</summary>
	public class CalculateH06350_1 : Hand.Fendevio.Lambda.ICalculate
	{
		public string FormName
		{
			get
			{
				return "H06310_1";
			}
		}
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
		{
#if !MONITOR
			try
			{
#endif
				//	通常用計算額-中小企業の調整型計算額①
				D["H06310_T_5_1_2"].C=D["H06310_T_1_1_18"].C;
				//	調整用計算額②
				D["H06320_T_4_1_2"].C=D["H06320_T_1_1_10"].C;
				//	通常用を選択の可否判断
				D["H06310_T_5_1_1"].S=D["H06310_T_5_1_2"].C>D["H06320_T_4_1_2"].C ? "選択":"";
				D["H06320_T_4_1_1"].S=D["H06310_T_5_1_1"].S=="選択" ? "" :"選択";
#if !MONITOR
			}
			catch(System.Exception e)
			{
				throw e;
			}
#endif
		}
	}
}
