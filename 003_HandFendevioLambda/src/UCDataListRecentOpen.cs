/*
 * Lists the recently opened data files from the settings, copying OpenFileLog into Datas and
 * redrawing each time the control becomes visible.
 */
namespace Hand.Fendevio.Lambda {
  /// <summary>
  /// 最近開いたデータの一覧（データを開いていない間、メインフォームに表示する）。ダブルクリックで開く。
  /// </summary>
  public class UCDataListRecentOpen : UserControlDataList {
    public UCDataListRecentOpen() {
      VisibleChanged += delegate {
        if (Visible) {
          ListUp();
        }
      };
    }

    /// <summary>設定の「最近開いたデータ」を一覧にする</summary>
    public void ListUp() {
      Datas = new System.Collections.Generic.List<string>(ConfigManager.GetInstance().Setting.OpenFileLog);
      Redraw();
    }
  }
}
