using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 「共通に入力する事項」の計算処理クラスです。
	/// </summary>
	public class CalculateNKYOTU : ICalculate
	{
		#region ICalculate メンバ

		/// <summary>
		/// フォーム名を格納します。
		/// </summary>
		public string FormName
		{
			// NKYOTU has no derived fields, so Calculate leaves every value exactly as the user
			// entered it.
			get
			{
				return "NKYOTU";
			}
		}
		#endregion

		/// <summary>
		/// 計算処理を実装します。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
		}
	}
}
