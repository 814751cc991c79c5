/*
 * Fills derived columns in each row of table H170401 for form H17040, and each row is handled on
 * its own. The columns are two date fields through Utility.GengoNo, six columns that copy C6
 * depending on paired columns, and a numeric code in C57 taken from the text in C56.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
	public class CalculateH17040 : ICalculate
    {
        #region ICalculate メンバの実装
        /// <summary>
        /// この計算を実行する画面の名称を返す
        /// </summary>
		public string FormName
        {
			get
            {
                return "H17040";
            }
        }
        /// <summary>
        /// 算定内容一覧表の計算を行います。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
        {
			try
            {
				foreach(DataRow dr in D.T.Tables["H170401"].Rows)
                {
					dr.BeginEdit();

                    //西暦→和暦変換
                    dr["C15"] = Utility.GengoNo(dr["C64"].ToString());  //該当者の生年月日
                    dr["C19"] = Utility.GengoNo(dr["C65"].ToString());  //決定年月日

                    // a = 0 to 5 pairs C58 to C63 with C24, C26 and so on up to C34; for example,
                    // a = 2 pairs C60 with C28. The column takes C6 when its partner's text is
                    // nonempty (a DBNull reads as empty), else an empty string, and it is written
                    // only where Utility.DataFieldInputCheck passes.
                    for (int a = 0; a <= 5; a++)
                    {
                        string strFieldName = string.Format("C{0}", 58 + a);
                        if (Utility.DataFieldInputCheck(dr, strFieldName))
                        {
                            dr[strFieldName] = dr[string.Format("C{0}", 24 + (2 *a))].ToString() != "" ? dr["C6"] :  "";
                        }
                    }

                    //特殊改定項目の区分を設定
                    int setnum;
                    // "有" gives 1, "無" gives 2, and any other text, including an empty value,
                    // gives 0.
                    switch (dr["C56"].ToString())
                    {
                        case "有":
                            {
                                setnum = 1;
                                break;
                            }

                        case "無":
                            {
                                setnum = 2;
                                break;
                            }
                        default:
                            {
                                setnum = 0;
                                break;
                            }
                    }
                    dr["C57"] = setnum;

					dr.EndEdit();
				}
			}
            catch(Exception ex)
            {
				throw ex;
			}
		}
		#endregion
	}
}
