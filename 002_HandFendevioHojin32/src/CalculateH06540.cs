/*
 * Recomputes the H06540 form in D: converts four era texts to numbers and sums T_2_2_1 and
 * T_2_2_2. That sum is capped at 20 percent of H01010_T_1_1_2, or 0 when K01000_T_1_1_1 is
 * nonzero, and the capped amount is allocated to the first amount before the second.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 計算用クラス
    /// </summary>
    public class CalculateH06540 : ICalculate
    {
        /// <summary>
        /// 呼び出し元フォーム名を返す
        /// </summary>
        public string FormName { get { return "H06540"; } }

        /// <summary>
        /// 計算メソッド
        /// </summary>
        /// <param name="D">参照しているDataManager</param>
        /// <param name="eventArgs_">発生したイベント</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 前処理
                // 和暦->西暦
                for (int ix1_ = 0; ix1_ <= 3; ix1_++)
                {
                    D[string.Format("H06540_T_2_1_{0}", 1 + ix1_ * 4)].I = Utility.GengoNo(D[string.Format("H06540_T_2_1_{0}", 101 + ix1_ * 4)].S);
                }

                D["H06540_T_2_2_3"].C = D["H06540_T_2_2_1"].C + D["H06540_T_2_2_2"].C;
                #endregion

                #region 税額控除
                // The cap base is taken only when the summed amount is nonzero.
                D["H06540_T_1_1_3"].C = D["H06540_T_2_2_3"].C != 0 ? D["H01010_T_1_1_2"].C : 0;
                D["H06540_T_1_1_4"].C = Utility.RoundDown(D["H06540_T_1_1_3"].C * 20 / 100, 0);

                D["H06540_T_1_1_9"].C = D["H06540_T_2_2_3"].C;

                D["H06540_T_1_1_10"].C = D["K01000_T_1_1_1"].I == 0 ? Math.Min(D["H06540_T_1_1_4"].C, D["H06540_T_1_1_9"].C) : 0;

                D["H06540_T_1_1_11"].C = D["H06580_T_2_2_5"].C;

                // Floored at 0; the allocation below still uses the unreduced T_1_1_10.
                D["H06540_T_1_1_13"].C = Utility.NegativeToZero(D["H06540_T_1_1_10"].C - D["H06540_T_1_1_11"].C);
                // For amounts 300,000 and 200,000 with T_1_1_10 = 400,000, the first takes
                // 300,000, the second 100,000, and the uncovered 100,000 goes to T_2_4_1.
                D["H06540_T_2_3_1"].C = Math.Min(D["H06540_T_1_1_10"].C, D["H06540_T_2_2_1"].C);

                D["H06540_T_2_3_3"].C = Math.Min(D["H06540_T_2_2_2"].C, D["H06540_T_1_1_10"].C - D["H06540_T_2_3_1"].C);
                D["H06540_T_2_4_1"].C = D["H06540_T_2_2_2"].C - D["H06540_T_2_3_3"].C;

                D["H06540_T_2_3_4"].C = D["H06540_T_2_3_1"].C + D["H06540_T_2_3_3"].C;
                // Adds the uncovered part of the second amount to T_2_4_5.
                D["H06540_T_2_4_2"].C = D["H06540_T_2_4_5"].C + D["H06540_T_2_4_1"].C;
                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
