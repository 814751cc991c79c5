using Hand.C.CalcExHojin;
using Hand.C.FormDesign.Floating;
using Hand.Com.Fendevio.Cipher;
using Hand.Dc.Hanrei2;
using Hand.Denshi.Kodata2;
using Hand.Denshi.Master2;
using Hand.Denshi.Master2.CheckDigit;
using Hand.Denshi.Master2.Common;
using Hand.Denshi.Master2.Database;
using Hand.Denshi.Master2.ImportExport;
using Hand.Denshi.Master2.Library;
using Hand.Denshi.Master2.Report;
using Hand.Hojin.Common2032;
using Hand.Intellect.NenRinri;
using Hand.Fendevio.Common2;
using Hand.Fendevio.Control27;
using Hand.Fendevio.Control27.Common;
using Hand.Fendevio.Control27.Complete;
using Hand.Fendevio.Control27.Database;
using Hand.Fendevio.Control27.EditSlip;
using Hand.Fendevio.Control27.Encode;
using Hand.Fendevio.Control27.EraConv;
using Hand.Fendevio.Control27.Events;
using Hand.Fendevio.Control27.Expansion;
using Hand.Fendevio.Control27.Function;
using Hand.Fendevio.Control27.History;
using Hand.Fendevio.Control27.ListGenerator;
using Hand.Fendevio.Control27.Menu;
using Hand.Fendevio.Control27.Printer;
using Hand.Fendevio.Control27.ProductKey;
using Hand.Fendevio.Control27.Properties;
using Hand.Fendevio.Control27.Report;
using Hand.Fendevio.Control27.Scan;
using Hand.Fendevio.Control27.Sekkei;
using Hand.Fendevio.Control27.Source;
using Hand.Fendevio.Control27.Status;
using Hand.Fendevio.Control27.Support;
using Hand.Fendevio.Control27.TaxGeneral2;
using Hand.Fendevio.Control27.Time;
using Hand.Fendevio.Control27.Transfer;
using Hand.Fendevio.Control27.TransitionList;
using Hand.Fendevio.Control27.WinControl;
using Hand.Fendevio.Hojin32;
using Hand.Fendevio.Lambda;
using Hand.Mynumber.MyApi;
using Hand.Supportto3;
using Hand.Suryo29;
using Hand.Verify2;
using System;
using System.Windows.Forms;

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
        // The difference is not floored, so it can go negative.
        D["H17207_T_1_1_3"].C = D["H17207_T_1_1_1"].C - D["H17207_T_1_1_2"].C;
        // This is 20 percent, truncated to whole yen. For example, 12,345 gives 2,469.
        D["H17207_T_1_1_6"].C = Utility.RoundDown(D["H17207_T_1_1_5"].C * 0.2m, 0);
      }
      catch (Exception e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Maps "有" to 1 and "無" to 2. Any other text, including empty, maps to 0.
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
