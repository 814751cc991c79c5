using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH06510 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H06510"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // T_1_1_2 stays editable only while form H06350 or H06370 is selected; a READONLY
                // field is switched to APPLY_STYLE, and any other attribute is left as it is.
                if (MenuUtility.IsFormSelected(D, "H06350", "HOJIN") || MenuUtility.IsFormSelected(D, "H06370", "HOJIN"))
                {
                    if (D["H06510_T_1_1_2"].A == FieldAttribute.READONLY)
                    {
                        D["H06510_T_1_1_2"].A = FieldAttribute.APPLY_STYLE;
                    }
                }
                else
                {
                    D["H06510_T_1_1_2"].A = FieldAttribute.READONLY;
                }
                // 1 when T_4_1_1 holds exactly 可, otherwise 0.
                D["H06510_T_4_1_2"].I = D["H06510_T_4_1_1"].S == "可" ? 1 : 0;

                #region 計算式
                // The sum of all five lines, whatever their labels.
                D["H06510_T_5_3_6"].C = D["H06510_T_5_3_1"].C +
                                        D["H06510_T_5_3_2"].C +
                                        D["H06510_T_5_3_3"].C +
                                        D["H06510_T_5_3_4"].C +
                                        D["H06510_T_5_3_5"].C;
                decimal report1 = 0;
                for (int i = 1; i <= 5; i++)
                {
                    if (D[string.Format("H06510_T_5_1_{0}", i)].S == "第　１　号")
                    {
                        report1 += D[string.Format("H06510_T_5_3_{0}", i)].C;
                    }
                }
                D["H06510_T_2_3_7"].C = report1;
                decimal report2 = 0;
                for (int i = 1; i <= 5; i++)
                {
                    if (D[string.Format("H06510_T_5_1_{0}", i)].S == "第　２　号")
                    {
                        report2 += D[string.Format("H06510_T_5_3_{0}", i)].C;
                    }
                }
                D["H06510_T_2_3_8"].C = report2;

                #region #2793 児童未記入対策
                // Writes a code for each line's label into T_5_4_n; only the first three labels
                // are recognised, and any other label gets an empty string.
                for (int i = 1; i <= 5; i++)
                {
                    switch (D[string.Format("H06510_T_5_1_{0}", i)].S)
                    {
                        case "第　１　号":
                            D[string.Format("H06510_T_5_4_{0}", i)].S = "1";
                            break;
                        case "第　２　号":
                            D[string.Format("H06510_T_5_4_{0}", i)].S = "2";
                            break;
                        case "第　３　号":
                            D[string.Format("H06510_T_5_4_{0}", i)].S = "3";
                            break;
                        default:
                            D[string.Format("H06510_T_5_4_{0}", i)].S = "";
                            break;
                    }
                }
                #endregion

                D["H06510_T_1_1_1"].C = D["H06510_T_5_3_6"].C;
                if (D["H06510_T_1_1_1"].C != 0)
                {
                    // H06310 takes priority over H06320; when neither is 選択, T_1_1_2 keeps its
                    // previous value.
                    if (D["H06310_T_5_1_1"].S == "選択")
                    {
                        D["H06510_T_1_1_2"].C = D["H06310_T_1_1_29"].C;
                    }
                    else if (D["H06320_T_4_1_1"].S == "選択")
                    {
                        D["H06510_T_1_1_2"].C = D["H06320_T_1_1_19"].C;
                    }
                }
                else
                {
                    D["H06510_T_1_1_2"].C = 0;
                }

                D["H06510_T_1_1_3"].C = Utility.NegativeToZero(D["H06510_T_1_1_1"].C - D["H06510_T_1_1_2"].C);
                D["H06510_T_1_1_4"].C = Math.Min(D["H06510_T_1_1_3"].C, D["H06510_T_2_3_7"].C);
                D["H06510_T_1_1_6"].C = Math.Min(D["H06510_T_1_1_3"].C - D["H06510_T_1_1_4"].C, D["H06510_T_2_3_8"].C);
                // An amount of 1,000 with subtotals 400 and 300 gives 400 × 0.30 + 300 × 0.25 +
                // 300 × 0.20 = 120 + 75 + 60 = 255.
                D["H06510_T_1_1_5"].C = Utility.RoundDown(D["H06510_T_1_1_4"].C * 0.30M +
                                        D["H06510_T_1_1_6"].C * 0.25M +
                                        (D["H06510_T_1_1_3"].C - D["H06510_T_1_1_4"].C - D["H06510_T_1_1_6"].C) * 0.20M, 0);
                D["H06510_T_1_2_1"].C = D["H01010_T_1_1_2"].C;
                D["H06510_T_1_2_2"].C = Utility.RoundDown(D["H06510_T_1_2_1"].C * 0.1M, 0);
                // Zero whenever K01000_T_1_1_1 is nonzero.
                D["H06510_T_1_2_3"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06510_T_1_1_5"].C, D["H06510_T_1_2_2"].C) : 0;
                D["H06510_T_1_2_4"].C = D["H06580_T_2_2_3"].C;
                D["H06510_T_1_2_5"].C = Utility.NegativeToZero(D["H06510_T_1_2_3"].C - D["H06510_T_1_2_4"].C);

                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
