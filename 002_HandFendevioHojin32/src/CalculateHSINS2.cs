/*
 * Passes the DataManager and its FormName, "HSINS2", to a CalculateHSINSX created in the
 * constructor, so the shared calculation runs for this form. Exceptions from it are rethrown.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 付表５の２の税額控除限度額及び控除税額の計算── CalculateHSINSXを呼び出すクラス
	/// </summary>
	public class CalculateHSINS2 : ICalculate
	{
		private CalculateHSINSX _calculateHSINSX;

		public CalculateHSINS2()
		{
			_calculateHSINSX = new CalculateHSINSX();
		}

		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "HSINS2";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				_calculateHSINSX.Calculate(D, FormName);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		#endregion
	}
}
