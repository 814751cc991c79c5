/*
 * Computes the derived fields of the H17200 form in one pass over values held by the DataManager:
 * a presence code, two differences, a conditional copy and a ratio scaled by 100. T_1_1_4 and
 * T_1_1_8 are written before T_1_1_9 reads them, so the statement order matters. ConvertPresence
 * maps "有" to 1, "無" to 2 and any other text to 0.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H17200書式の計算クラス(外国税額)
    /// </summary>
    class CalculateH17200 : Lambda.ICalculate
    {
        #region プロパティ

        /// <summary>
        /// Formの名前
        /// </summary>
        public string FormName { get { return "H17200"; } }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                D["H17200_T_1_1_10"].I = ConvertPresence(D["H17200_T_1_1_11"].S); // 適用時期
                D["H17200_T_1_1_3"].C = D["H17200_T_1_1_1"].C                                   - D["H17200_T_1_1_2"].C;
                // T_1_1_1 is carried over only when T_1_1_5 is nonzero; otherwise the result is 0.
                D["H17200_T_1_1_4"].C = D["H17200_T_1_1_5"].C != 0 ? D["H17200_T_1_1_1"].C : 0;
                D["H17200_T_1_1_8"].C = D["H17200_T_1_1_5"].C - D["H17200_T_1_1_6"].C - D["H17200_T_1_1_7"].C;
                // Example: T_1_1_4 = 300 and T_1_1_8 = 1,200 give 300 / 1,200 × 100 = 25 before
                // RoundDown(-3). A zero T_1_1_8 yields 0 instead of dividing.
                D["H17200_T_1_1_9"].C = D["H17200_T_1_1_8"].C == 0 ? 0 : (D["H17200_T_1_1_4"].C / D["H17200_T_1_1_8"].C * 100.0M).RoundDown(-3);
            }
            catch (Exception e) { throw e; }
        }
        #endregion メソッド

        #region privateメソッド

        /// <summary>
        /// 入力の有無を数値に変換
        /// </summary>
        /// <param name="value">入力の有無</param>
        /// <returns>変換後数字</returns>
        private int ConvertPresence(string value)
        {
            // Matching is exact; null or any other text returns 0.
            switch (value)
            {
                case "有":
                    return 1;
                case "無":
                    return 2;
                default:
                    return 0;
            }
        }
        #endregion privateメソッド
    }
}
