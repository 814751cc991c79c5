/*
 * Fills three fields of form H17207: a presence code taken from text, a difference of two amounts,
 * and 20% of another amount rounded down.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// 別表十五(七)
  /// </summary>
  class CalculateH17207 : ICalculate
  {
    public string FormName
    {
      get { return "H17207"; }
    }

    /// 別表十五(七)の計算式
    /// <summary>
    /// 別表十五(七)の計算式
    /// </summary>
    /// <param name="D">ＤＢクラスを呼び出すのに必要</param>
    /// <param name="eventArgs_">イベントで呼ばれた場合に使います</param>
    public void Calculate(DataManager D, EventArgs eventArgs_)
    {
      try
      {
        D["H17207_T_1_1_7"].I = ConvertPresence(D["H17207_T_1_1_8"].S);
        D["H17207_T_1_1_3"].C = D["H17207_T_1_1_1"].C - D["H17207_T_1_1_2"].C;
        // For example, 1,234 × 0.2 = 246.8, which gives 246.
        D["H17207_T_1_1_6"].C = Utility.RoundDown(D["H17207_T_1_1_5"].C * 0.2m, 0);
      }
      catch (Exception e)
      {
        throw e;
      }
    }

    /// <summary>
    /// "有" maps to 1 and "無" maps to 2. Any other text, including empty, maps to 0.
    /// </summary>
    private int ConvertPresence(string value)
    {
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
  }
}
