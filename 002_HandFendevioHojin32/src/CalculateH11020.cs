/*
 * Derives two ratios from H11020 inputs and turns the date built from K01000_T_1_1_60 and the
 * X_JIGYONENDOFROM fields into a whole count from 0 to 10. Each of two base amounts is then
 * multiplied by both ratios and the count, divided by 10 and rounded down. The count is stored in
 * T_1_2_7 before the products read it back. T_1_2_6 is T_1_2_1 less the larger product, passed
 * through NegativeToZero.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H11020 計算クラスです。
    /// </summary>
    public class CalculateH11020 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H11020"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Ratios are kept unrounded and are 0 when the divisor is 0; for example, T_1_1_2
                // = 3 over T_1_1_1 = 4 gives 0.75.
                D["H11020_T_1_1_3"].C = D["H11020_T_1_1_1"].C != 0 ? D["H11020_T_1_1_2"].C / D["H11020_T_1_1_1"].C : 0;
                D["H11020_T_1_1_6"].C = Utility.NegativeToZero(D["H11020_T_1_1_4"].C - D["H11020_T_1_1_5"].C);
                // With T_1_1_4 = 1,000 and T_1_1_5 = 400, T_1_1_6 is 600 and T_1_1_7 is 0.6; a
                // zero T_1_1_4 gives 0.
                D["H11020_T_1_1_7"].C = D["H11020_T_1_1_4"].C != 0 ? D["H11020_T_1_1_6"].C / D["H11020_T_1_1_4"].C : 0;

                DateTime cidate = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                int nensuu = 0;

                // Windows are tested from the latest down, each from April 1 through March 31
                // inclusive, and the count drops by one per later window. A date before the
                // earliest window gets 10, and one on or after the last boundary gets 0, which
                // zeroes both products.
                if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 42, 4, 1)) >= 0)
                {
                    // 平成42年4月1日以降
                    nensuu = 0;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 41, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 42, 3, 31)) <= 0)
                {
                    // 平成41年4月1日から平成42年3月31日まで
                    nensuu = 1;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 40, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 41, 3, 31)) <= 0)
                {
                    // 平成40年4月1日から平成41年3月31日まで
                    nensuu = 2;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 39, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 40, 3, 31)) <= 0)
                {
                    // 平成39年4月1日から平成40年3月31日まで
                    nensuu = 3;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 38, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 39, 3, 31)) <= 0)
                {
                    // 平成38年4月1日から平成39年3月31日まで
                    nensuu = 4;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 37, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 38, 3, 31)) <= 0)
                {
                    // 平成37年4月1日から平成38年3月31日まで
                    nensuu = 5;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 36, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 37, 3, 31)) <= 0)
                {
                    // 平成36年4月1日から平成37年3月31日まで
                    nensuu = 6;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 35, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 36, 3, 31)) <= 0)
                {
                    // 平成35年4月1日から平成36年3月31日まで
                    nensuu = 7;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 34, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 35, 3, 31)) <= 0)
                {
                    // 平成34年4月1日から平成35年3月31日まで
                    nensuu = 8;
                }
                else if (cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 33, 4, 1)) >= 0 && cidate.CompareTo(HojinUtility.ConvertToDateTime("平成", 34, 3, 31)) <= 0)
                {
                    // 平成33年4月1日から平成34年3月31日まで
                    nensuu = 9;
                }
                else
                {
                    // 平成33年4月1日より前
                    nensuu = 10;
                }

                // 清算所得金額の計算
                D["H11020_T_1_2_7"].I = nensuu;

                // For example, T_1_2_2 = 1,000,000 with ratios 0.75 and 0.6 and a count of 4 gives
                // 1,800,000 / 10 = 180,000.
                D["H11020_T_1_2_3"].C = Utility.RoundDown((D["H11020_T_1_2_2"].C * D["H11020_T_1_1_3"].C * D["H11020_T_1_1_7"].C *D["H11020_T_1_2_7"].I)/10, 0);
                D["H11020_T_1_2_5"].C = Utility.RoundDown((D["H11020_T_1_2_4"].C * D["H11020_T_1_1_3"].C * D["H11020_T_1_1_7"].C *D["H11020_T_1_2_7"].I)/10, 0);
                // With T_1_2_1 = 150,000 and the larger product at 180,000, the difference −30,000
                // goes through NegativeToZero.
                D["H11020_T_1_2_6"].C = Utility.NegativeToZero(D["H11020_T_1_2_1"].C - Math.Max(D["H11020_T_1_2_3"].C, D["H11020_T_1_2_5"].C));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
