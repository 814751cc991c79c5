/*
 * Derives the fields of form C06560 from its own inputs and from fields of forms K01000, C06520
 * and C06530 already held in the DataManager. A chain of ratios decides the flag T_9_1_1. That
 * flag then gates which amounts are apportioned in sections 5 to 8. Each division is guarded by a
 * nonzero check on its divisor, and C06561 being selected in the menu decides whether T_8_1_2 is
 * worked out. The class is internal and implements ICalculate explicitly, so its members are
 * reachable only through the interface.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class CalculateC06560 : ICalculate
    {
        #region ICalculate メンバ

        string ICalculate.FormName
        {
            get
            {
                return "C06560";
            }
        }

        void ICalculate.Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                int j = 0;
                // Two passes fill the pairs 3_1_1 from 3_1_101 and 3_1_5 from 3_1_105, since 1 +
                // 4j and 101 + 4j give 1, 5 and 101, 105.
                for (j = 0; j < 2; j++)
                {
                    D[string.Format("C06560_T_3_1_{0}", 1 + 4 * j)].I = Utility.GengoNo(D[string.Format("C06560_T_3_1_{0}", 101 + 4 * j)].S);
                }
                // Reset before the switch so that any text other than the two cases leaves the
                // code at 0.
                D["C06560_T_1_3_10"].I = 0;
                switch (D["C06560_T_1_3_1"].S)
                {
                    case "当該法人の額":
                        D["C06560_T_1_3_10"].I = 1;
                        break;
                    case "各連結法人の合計額":
                        D["C06560_T_1_3_10"].I = 2;
                        break;
                }

                // 1_4_1 copies 1_3_1 and is mapped the same way, so 1_4_10 always ends up equal to
                // 1_3_10.
                D["C06560_T_1_4_1"].S = D["C06560_T_1_3_1"].S;
                D["C06560_T_1_4_10"].I = 0;
                switch (D["C06560_T_1_4_1"].S)
                {
                    case "当該法人の額":
                        D["C06560_T_1_4_10"].I = 1;
                        break;
                    case "各連結法人の合計額":
                        D["C06560_T_1_4_10"].I = 2;
                        break;
                }
                // The divisor check is done here and again below, so that a zero 3_3_2 yields 0
                // instead of a division by zero.
                D["C06560_T_3_3_1"].C = D["C06560_T_3_3_2"].C != 0 ? D["K01000_T_3_1_1"].C : 0;
                if (D["C06560_T_3_3_2"].C != 0)
                {
                    // For example, 3_2_1 = 300, 3_2_2 = 100, 3_3_1 = 2 and 3_3_2 = 8 give 400 * 2
                    // / 8 = 100 before RoundDown.
                    D["C06560_T_3_4_1"].C = Utility.RoundDown((D["C06560_T_3_2_1"].C + D["C06560_T_3_2_2"].C) * D["C06560_T_3_3_1"].C / D["C06560_T_3_3_2"].C, 0);
                }
                else
                {
                    D["C06560_T_3_4_1"].C = 0;
                }
                D["C06560_T_1_2_2"].C = D["C06560_T_3_4_1"].C;
                // The share worked out in 3_4_1 is subtracted from 1_1_1, and any negative result
                // goes through NegativeToZero.
                D["C06560_T_1_2_7"].C = Utility.NegativeToZero(D["C06560_T_1_1_1"].C - D["C06560_T_1_2_2"].C);
                D["C06560_T_1_3_4"].C = Utility.NegativeToZero(D["C06560_T_1_3_2"].C - D["C06560_T_1_3_3"].C);
                // For example, 1_3_2 = 1030 and 1_3_3 = 1000 give 30 / 1000 = 0.03 before
                // RoundDown. A zero 1_3_3 yields 0, which fails the later threshold test.
                D["C06560_T_1_3_5"].C = D["C06560_T_1_3_3"].C != 0 ? Utility.RoundDown(D["C06560_T_1_3_4"].C / D["C06560_T_1_3_3"].C, -4) : 0;
                D["C06560_T_1_4_5"].C = D["K01000_T_2_1_7"].I == 1 ? 95 : 90;
                // For example, 1_4_3 = 1000 at the 90 rate gives 1000 * 90 / 100 = 900 before
                // rounding.
                D["C06560_T_1_4_4"].C = Utility.RoundDown(D["C06560_T_1_4_3"].C * D["C06560_T_1_4_5"].C / 100, 0);
                // All three conditions must hold. A zero 1_4_2 fails even though it would
                // otherwise pass the comparison with a zero 1_4_4.
                if (D["C06560_T_1_3_5"].C >= 0.03m && D["C06560_T_1_4_2"].C != 0 && D["C06560_T_1_4_2"].C >= D["C06560_T_1_4_4"].C)
                {
                    D["C06560_T_9_1_1"].I = 1;
                }
                else
                {
                    D["C06560_T_9_1_1"].I = 0;
                }
                if (D["C06560_T_9_1_1"].I == 1)
                {
                    // The C06530 amounts are used only when the flag is set. 5_1_1 additionally
                    // needs C06532 selected in the menu.
                    D["C06560_T_5_1_1"].C = MenuUtility.IsFormSelected(D, "C06532", "TIHOU") ? D["C06530_T_3_1_3"].C : 0;
                    D["C06560_T_5_1_2"].C = D["C06530_T_3_2_1"].C;
                    D["C06560_T_5_1_3"].C = D["C06530_T_3_2_2"].C;
                }
                else
                {
                    D["C06560_T_5_1_1"].C = 0;
                    D["C06560_T_5_1_2"].C = 0;
                    D["C06560_T_5_1_3"].C = 0;
                }
                // For example, 5_1_2 = 500 and 5_1_3 = 800 give min(500, 600) = 500.
                D["C06560_T_5_2_1"].C = System.Math.Min(D["C06560_T_5_1_2"].C, Utility.RoundDown(D["C06560_T_5_1_3"].C * 0.75m, 0));
                // For example, 1_2_7 = 1000, 5_1_1 = 300 and 5_2_1 = 100 give 1000 * 300 / 400 =
                // 750. A zero sum yields 0.
                D["C06560_T_5_2_2"].C = D["C06560_T_5_1_1"].C + D["C06560_T_5_2_1"].C != 0 ? Utility.RoundDown(D["C06560_T_1_2_7"].C * D["C06560_T_5_1_1"].C / (D["C06560_T_5_1_1"].C + D["C06560_T_5_2_1"].C), 0) : 0;
                decimal D2;
                decimal d;
                D2 = 0;
                if (D["C06560_T_9_1_1"].I == 1)
                {
                    // The apportioned 5_2_2 is preferred, falling back to 1_2_7 when it is zero.
                    // D2 stays 0 when the flag is off.
                    d = D["C06560_T_5_2_2"].C != 0 ? D["C06560_T_5_2_2"].C : D["C06560_T_1_2_7"].C;
                    D2 = D["C06560_T_1_1_1"].C != 0 ? Utility.RoundDown(d * D["C06560_T_6_1_1"].C / D["C06560_T_1_1_1"].C, 0) : 0;
                }
                D["C06560_T_6_1_2"].C = D2;
                // Both C06520 amounts are taken only when the flag is set, so 7_1_3 and 7_1_4 are
                // zero otherwise.
                D["C06560_T_7_1_2"].C = D["C06560_T_9_1_1"].I == 1 ? D["C06520_T_1_1_9"].C : 0;
                D["C06560_T_7_1_1"].C = D["C06560_T_9_1_1"].I == 1 ? D["C06520_T_1_1_4"].C : 0;
                D["C06560_T_7_1_3"].C = D["C06560_T_7_1_1"].C - D["C06560_T_7_1_2"].C;
                D["C06560_T_7_1_4"].C = D["C06560_T_7_1_1"].C;
                // Reset first so that the value is 0 whenever C06561 is not selected or 7_1_1 is
                // zero.
                D["C06560_T_8_1_2"].C = 0;
                if (MenuUtility.IsFormSelected(D, "C06561", "TIHOU"))
                {
                    if (D["C06560_T_7_1_1"].C != 0)
                    {
                        // D3 takes the first nonzero of 6_1_2 and 5_2_2, then 1_2_7 only when the
                        // flag is set. Otherwise it stays 0.
                        decimal D3 = 0;
                        if (D["C06560_T_6_1_2"].C != 0)
                        {
                            D3 = D["C06560_T_6_1_2"].C;
                        }
                        else if (D["C06560_T_5_2_2"].C != 0)
                        {
                            D3 = D["C06560_T_5_2_2"].C;
                        }
                        else if (D["C06560_T_9_1_1"].I == 1)
                        {
                            D3 = D["C06560_T_1_2_7"].C;
                        }
                        // For example, D3 = 600, 7_1_1 = 1000 and 7_1_2 = 250 give 600 * 750 /
                        // 1000 = 450. The check on 7_1_1 above keeps the divisor nonzero.
                        D["C06560_T_8_1_2"].C = Utility.NegativeToZero(Utility.RoundDown(D3 * (D["C06560_T_7_1_1"].C - D["C06560_T_7_1_2"].C) / D["C06560_T_7_1_1"].C, 0));
                    }
                }


            }
            catch (Exception e)
            {
                throw e;
            }

        }
        #endregion
    }
}
