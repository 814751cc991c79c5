/*
 * Returns a fixed decimal amount for each prefecture code through a switch, with 京都府 and 大阪府
 * mapped to zero.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// C06000
	/// </summary>
	public partial class C06000CalculateForm : ICalculate
	{
		#region CalcHoujinzeiGaku
		private decimal CalcHoujinzeiGaku(int Kencd_, DataManager dataManager_)
		{
			switch (Kencd_)
			{
				case (int)Common.Kencd.東京都: return 40000000;

				case (int)Common.Kencd.京都府: return 0;

				case (int)Common.Kencd.大阪府: return 0;

				case (int)Common.Kencd.愛知県: return 15000000;

				case (int)Common.Kencd.福岡県: return 50000000;

				case (int)Common.Kencd.神奈川: return 16000000;

				case (int)Common.Kencd.埼玉県: return 20000000;

				case (int)Common.Kencd.千葉県: return 20000000;

				case (int)Common.Kencd.静岡県: return 15000000;

				// Any code outside the nine listed cases, including an unrecognised one, gets this
				// amount.
				default: return 10000000;
			}
		}
		#endregion
	}
}
