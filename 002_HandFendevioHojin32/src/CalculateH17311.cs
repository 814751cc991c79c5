/*
 * Recalculates every row of table H173111: era and 有/無 codes from neighbouring columns, then six
 * column totals whose text keeps as many fractional places as the widest input. GetDigits measures
 * each input's fraction width and ConvertToString pads the total to that width. The two methods
 * must agree that this width counts the decimal point itself.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    internal class CalculateH17311 : Lambda.ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get
            {
                return "H17311";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow dr in D.T.Tables["H173111"].Rows)
                {
                    dr.BeginEdit();
                    //年月日
                    for (int i = 0; i <= 1; i++)
                    {
                        dr["C" + (2 + 5 * i)] = Utility.GengoNo(dr["C" + (3 + 5 * i)].ToString());
                    }
                    for (int i = 0; i <= 1; i++)
                    {
                        int intData=0;
                        switch(dr["C"+(13+2*i)].ToString())
                        {
                            case "有":
                                intData = 1;
                                break;
                            case "無":
                                intData = 2;
                                break;
                        }
                        // C13 fills C12 and C15 fills C14; 有 gives 1, 無 gives 2 and other text
                        // gives 0.
                        dr["C" + (12 + 2 * i)] = intData;
                    }
                    for (int i = 0; i <= 2; i++)
                    {
                        // C399, C499 and C599 each sum C…01 to C…11 of their hundred plus C…98,
                        // skipping C…12 to C…97. For example, i=1 sums C401..C411 and C498 into
                        // C499.
                        string nextkey = "C" + (399 + 100 * i);
                        if (Utility.DataFieldInputCheck(dr, nextkey))
                        {
                            decimal goukei = 0;//合計
                            int digit = 0;//小数点桁
                            for (int j = 1; j <= 11; j++)
                            {
                                string valueStr = dr["C" + (300 + j + 100 * i)].ToString();
                                goukei += HojinUtility.ConvDeci(valueStr);
                                digit = Math.Max(digit, GetDigits(valueStr));
                            }
                            string value = dr["C" + (398 + 100 * i)].ToString();
                            goukei += HojinUtility.ConvDeci(value);
                            digit = Math.Max(digit, GetDigits(value));
                            dr[nextkey] = ConvertToString(goukei, digit);

                        }                        
                    }
                    for (int i = 0; i <= 2; i++)
                    {
                        // C899, C999 and C1099 follow the same rule over C…01 to C…11, but with no
                        // C…98 term.
                        string nextkey = "C" + (899 + 100 * i);
                        if (Utility.DataFieldInputCheck(dr, nextkey))
                        {
                            decimal goukei = 0;//合計
                            int digit = 0;//小数点桁
                            for (int j = 1; j <= 11; j++)
                            {
                                string valueStr = dr["C" + (800 + j + 100 * i)].ToString();
                                goukei += HojinUtility.ConvDeci(valueStr);
                                digit = Math.Max(digit, GetDigits(valueStr));
                            }
                            dr[nextkey] = ConvertToString(goukei, digit);
                        }
                    }






                    dr.EndEdit();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private int GetDigits(string valueStr)
        {
            int point = valueStr.IndexOf(".");
            // Text with no point, or with a point at index 0 as in ".5", counts as having no
            // fraction. Otherwise the width includes the point, so "12.34" gives 5 - 2 = 3.
            if (point <= 0)
            {
                return 0;
            }
            return valueStr.Length - point;
        }
        private string ConvertToString(decimal value, int digits)
        {
            string ret = HojinUtility.ConvertHoweverIfZeroBlank(value);
            // Empty text is returned unchanged. Otherwise the fraction is zero-padded to the
            // GetDigits width, point included: with width 3, "3" becomes "3.00" and "3.5" becomes
            // "3.50". PadRight never shortens, so a longer fraction is kept.
            if (ret != "" && digits > 0)
            {
                string iStr; string sStr;
                int point = ret.IndexOf(".");
                if (point > 0)
                {
                    iStr = ret.Substring(0, point);
                    sStr = ret.Substring(point);
                }
                else {
                    iStr = ret;
                    sStr = ".";
                }
                ret = iStr + sStr.PadRight(digits, '0');
            }
            return ret;
        }




        #endregion
    }


    
}
