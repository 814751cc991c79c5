/*
 * Computes the H06570 form in the shared DataManager: two codes via Utility.GengoNo, then the
 * amount in T_1_1_16, a 20% cap of field 17, their minimum, and the part of it beyond field 20.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    internal class CalculateH06570 : ICalculate
    {
        public string FormName { get { return "H06570"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H06570_T_1_1_1"].I = Utility.GengoNo(D["H06570_T_1_1_2"].S);     // 合併分割等の別 別表２（２）合併分割等の別 転記モード

                D["H06570_T_1_1_9"].I = Utility.GengoNo(D["H06570_T_1_1_10"].S);    // 別表２（２）事業年度 和暦

                // Three RoundDown parts: (7 minus 8) at 10% clamped by NegativeToZero, 8 at 7%,
                // and 15 at 20%; 7 = 1,000,000, 8 = 200,000 and 15 = 0 give 80,000 + 14,000 =
                // 94,000.
                D["H06570_T_1_1_16"].C = (
                    Utility.NegativeToZero(Utility.RoundDown((D["H06570_T_1_1_7"].C - D["H06570_T_1_1_8"].C) * 10 / 100, 0)) + 
                    Utility.RoundDown(D["H06570_T_1_1_8"].C * 7 / 100, 0) +
                    Utility.RoundDown(D["H06570_T_1_1_15"].C * 20 / 100, 0));

                D["H06570_T_1_1_18"].C = Utility.RoundDown(D["H06570_T_1_1_17"].C * 20 / 100, 0);

                D["H06570_T_1_1_19"].C = Math.Min(D["H06570_T_1_1_16"].C, D["H06570_T_1_1_18"].C);

                D["H06570_T_1_1_21"].C = Utility.NegativeToZero(D["H06570_T_1_1_19"].C - D["H06570_T_1_1_20"].C);   // 法人が適用する税額控除額
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
