using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 期中試算表計算クラス
    /// </summary>
    public class CalculateKZKIHO : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// フォーム名（KZKIHO）を取得
        /// </summary>
        public string FormName
        {
            // The key is the form identifier that ties this calculation to its form; the Calculate
            // body is empty, so the form has no derived fields.
            get { return "KZKIHO"; }
        }

        /// <summary>
        /// 計算処理実行メソッド
        /// </summary>
        /// <param name="D"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
        }
    }
}
