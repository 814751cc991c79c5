using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// 損益計算書のC06000CalculateFormクラスです。
  /// </summary>
  public partial class C06000CalculateForm : ICalculate
  {
    /// <summary>
    /// 対象フォーム名称
    /// </summary>
    public string FormName
    {
      // This string must match the form identifier the application uses to pick this calculation
      // rule.
      get { return "C06000"; }
    }

    /// <summary>
    /// C06000 の都道府県別の集計は PrefectureDistributionCalculator が行う。このクラスの計算項目は無い。
    /// </summary>
    public void Calculate(DataManager D, System.EventArgs eventArgs_)
    {
    }
  }
}
