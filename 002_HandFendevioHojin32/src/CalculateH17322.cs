/*
 * Converts text cells in each row of table H173221 into numeric codes and does no arithmetic. It
 * uses Utility.GengoNo for era text and a fixed mapping for the class strings. Each row is changed
 * between BeginEdit and EndEdit.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// CalculateH17322 の概要の説明です。
	/// </summary>
	internal class CalculateH17322 : ICalculate
	{
		#region ICalculate メンバ

		public string FormName
		{
			get
			{
				return "H17322";
			}
		}

		public void Calculate(DataManager D ,EventArgs eventArgs_)
		{
			try
			{
				//元号→№に変換
				foreach (DataRow Row in D.T.Tables["H173221"].Rows)
				{
					Row.BeginEdit();
					for (int i=0;i<=1;i++)
					{
						// i=0 fills C3 from C4, and i=1 fills C8 from C9.
						Row[string.Format("C{0}",3+5*i)] = Utility.GengoNo(Row[string.Format("C{0}",4+5*i)].ToString());
					}
					Row["C13"] = Utility.GengoNo(Row["C14"].ToString());

					#region 居住者・法人区分の№変換
					for (int i=0;i<=18;i++)
					{
						// C301 to C319 hold the class text, and C201 to C219 get codes 1 to 4 for
						// the four listed strings, or 0 for anything else.
						switch (Row[string.Format("C{0}",301+i)].ToString())
						{
							case "居住者":
								Row[string.Format("C{0}",201+i)]=1;
								break;
							case "非居住者":
								Row[string.Format("C{0}",201+i)]=2;
								break;
							case "内国法人":
								Row[string.Format("C{0}",201+i)]=3;
								break;
							case "外国法人":
								Row[string.Format("C{0}",201+i)]=4;
								break;
							default:
								Row[string.Format("C{0}",201+i)]=0;
								break;
						}
					}
					#endregion

					#region 国又は地域を有する内国法人の10%又は15%等に関する明細書（２－１／２）
					for (int i=0;i<=23;i++)
					{
						// Twenty-four pairs in steps of 5 are converted: C701 from C702 through
						// C816 from C817.
						Row[string.Format("C{0}",701+i*5)] = Utility.GengoNo(Row[string.Format("C{0}",702+i*5)].ToString());
					}
					#endregion
					
					Row.EndEdit();
				}


			}
			catch(Exception ex)	{	throw ex;	}
		}

		#endregion
	}
}
