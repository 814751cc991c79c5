/*
 * Decides which of three amounts (from H06530, H06200 and H06260) is marked "選択" and sums the
 * marked ones into H06200_T_5_1_3. It copies the source totals, sets flags by comparing the H06530
 * and H06200 amounts, then writes each marker string. The H06260 marker reads the other two
 * markers, so it must be decided after them.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	// H06200_1
	public class CalculateH06200_1 : ICalculate
	{

		public String FormName
		{
			get
			{
				return "H06200_1";
			}
		}
        public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
                // 共通事項

                // 88_99条適用額の判定
                D["H06530_T_6_1_2"].C = D["H06530_T_1_2_8"].C;
                D["H06200_T_5_1_2"].C = D["H06200_T_1_6_7"].C;
                // The H06260 amount to compare against is the sum of two fields, e.g. 200 + 100 =
                // 300.
                D["H06260_T_3_1_2"].C = D["H06260_T_5_3_8"].C + D["H06260_T_6_2_9"].C;

                // H06200_T_5_1_5 1：選択  0：未選択
                D["H06200_T_5_1_5"].I = (Hand.Fendevio.Lambda.MenuUtility.IsFormSelected(D, "H06200", "HOJIN") && D["H06200_T_5_1_2"].C > D["H06530_T_6_1_2"].C) ? 1 : 0;
                // H06530_T_6_1_3 1：選択  0：未選択
                D["H06530_T_6_1_3"].I = (Hand.Fendevio.Lambda.MenuUtility.IsFormSelected(D, "H06530", "HOJIN") && D["H06530_T_6_1_2"].C >= D["H06200_T_5_1_2"].C) ? 1 : 0;
                // 繰越欠損金控除_一般
                if (D["H06200_T_5_1_4"].I == 0 && D["H06530_T_6_1_2"].C != 0 && D["H06530_T_6_1_3"].I == 1)
                {
                    D["H06530_T_6_1_1"].S						    = "選択";
                }
                else
                {
                    // When the first branch does not apply, the marker needs the flag and an
                    // amount at least the H06260 amount, e.g. 500 ≥ 300 gives "選択".
                    D["H06530_T_6_1_1"].S = (D["H06530_T_6_1_3"].I == 1 && D["H06530_T_6_1_2"].C >= D["H06260_T_3_1_2"].C) ? "選択" : "";
                }

                // 繰越欠損金控除_特定
                if (D["H06200_T_5_1_4"].I == 0 && D["H06200_T_5_1_2"].C != 0 && D["H06200_T_5_1_5"].I == 1)
                {
                    D["H06200_T_5_1_1"].S						    = "選択";
                }
                else
                {
                    // Same rule as the H06530 branch: flag set and 500 ≥ 300 gives "選択", while 200
                    // < 300 gives "".
                    D["H06200_T_5_1_1"].S = (D["H06200_T_5_1_5"].I == 1 && D["H06200_T_5_1_2"].C >= D["H06260_T_3_1_2"].C) ? "選択" : "";
                }

                // 同額控除
                if (D["H06200_T_5_1_4"].I == 0 && D["H06260_T_3_1_2"].C != 0)
                {
                    D["H06260_T_3_1_1"].S						    = "選択";
                }
                else
                {
                    // Empty when either earlier marker is "選択" or form H06261 is not selected.
                    D["H06260_T_3_1_1"].S = ((D["H06200_T_5_1_1"].S == "選択" || D["H06530_T_6_1_1"].S == "選択") || !Hand.Fendevio.Lambda.MenuUtility.IsFormSelected(D, "H06261", "HOJIN")) ? "" : "選択";
                }

                // 所得計算
                // 欠損金控除所得を計算

                D["H06200_T_5_1_3"].C = ((D["H06200_T_5_1_1"].S == "選択") ? D["H06200_T_5_1_2"].C : 0) + ((D["H06260_T_3_1_1"].S == "選択") ? D["H06260_T_3_1_2"].C : 0) + ((D["H06530_T_6_1_1"].S == "選択") ? D["H06530_T_6_1_2"].C : 0);
			}
			catch (Exception e)
			{
				// エラーを送出
				throw e;
			}
		}

	}

}
