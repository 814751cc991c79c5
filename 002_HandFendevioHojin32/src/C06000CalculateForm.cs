using System.Windows.Forms;
using System.Xml.Schema;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
  /// <summary>
  /// 損益計算書のC06000CalculateFormクラスです。
  /// </summary>
  public class C06000CalculateForm : ICalculate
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
  }
}
