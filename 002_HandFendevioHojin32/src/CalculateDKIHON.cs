/*
 * Copies the corporation name and address from X_NOZEISHANM and X_DAIHYOADR into fields 1 and 9 of
 * the DKIHON T_1 section, with no other calculation.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表
    /// </summary>
    public class CalculateDKIHON : ICalculate
    {
        public string FormName
        {
            get { return "DKIHON"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // '基本情報
                // 'T_1
                D["DKIHON_T_1_1_1"].S = D["X_NOZEISHANM"].S; // '法人名
                D["DKIHON_T_1_1_9"].S = D["X_DAIHYOADR"].S;   // '法人住所
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
