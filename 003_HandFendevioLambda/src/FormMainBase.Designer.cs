using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda {
  /// <summary>
  /// メインフォームの部品：ツールバー、帳票メニュー（左のドック）、最近開いたデータ、タブ付きMDI
  /// </summary>
  public partial class FormMainBase {
    protected System.ComponentModel.IContainer components = null;

    protected DataManager _dataManager;
    protected MessageManager messageManagerLambda;
    protected ConfigManager configManager;
    /// <summary>データの読込先（null: DataManager がファイルから読む）</summary>
    protected object lambdaStorage;
    protected UltraToolbarsManager ultraToolbarsManager1;
    protected UltraToolTipManager ultraToolTipManager1;
    protected UltraTabbedMdiManager ultraTabbedMdiManager1;
    protected UltraDockManager ultraDockManager1;
    protected DockableWindow dockableWindow1;
    protected DockableWindow dockableWindow2;
    protected WindowDockingArea windowDockingArea2;
    protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaTop;
    protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaBottom;
    protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaLeft;
    protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaRight;
    protected AutoHideControl _FormMainBaseAutoHideControl;
    protected Panel panel2;
    protected UltraGroupBox ultraGroupBox1;
    protected UltraButton ultraButtonMenuSet;
    protected UltraTree TreeTyohyo;
    protected Hand.Fendevio.FendevioCommon2.MainMenuDataSet mainMenuDataSet;
    protected ContextMenuStrip contextMenuStrip1;
    protected ImageList imageList1;
    protected ImageList imageList2;
    protected UCDataListRecentOpen UCDataListRecentOpen;

    /// <summary>ツールバー（ツールの有効／表示の切替え、再計算ツールバーの表示判定に使う）</summary>
    protected UltraToolbarsManager Toolbars { get { return ultraToolbarsManager1; } }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.ultraToolbarsManager1 = new UltraToolbarsManager(this.components);
      this.ultraToolTipManager1 = new UltraToolTipManager(this.components);
      this.ultraTabbedMdiManager1 = new UltraTabbedMdiManager(this.components);
      this.ultraDockManager1 = new UltraDockManager(this.components);
      this.dockableWindow1 = new DockableWindow();
      this.dockableWindow2 = new DockableWindow();
      this.windowDockingArea2 = new WindowDockingArea();
      this._FormMainBaseUnpinnedTabAreaTop = new UnpinnedTabArea();
      this._FormMainBaseUnpinnedTabAreaBottom = new UnpinnedTabArea();
      this._FormMainBaseUnpinnedTabAreaLeft = new UnpinnedTabArea();
      this._FormMainBaseUnpinnedTabAreaRight = new UnpinnedTabArea();
      this._FormMainBaseAutoHideControl = new AutoHideControl();
      this.panel2 = new Panel();
      this.ultraGroupBox1 = new UltraGroupBox();
      this.ultraButtonMenuSet = new UltraButton();
      this.TreeTyohyo = new UltraTree();
      this.mainMenuDataSet = new Hand.Fendevio.FendevioCommon2.MainMenuDataSet();
      this.imageList1 = new ImageList(this.components);
      this.imageList2 = new ImageList(this.components);
      this.UCDataListRecentOpen = new UCDataListRecentOpen();
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.messageManagerLambda = new MessageManager();
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraToolbarsManager1: ファイル・編集・印刷・設定・ヘルプの各ツール
      // 
      this.ultraToolbarsManager1.DockWithinContainer = this;
      string[][] toolbars = {
        new[] { "ファイルツールバー", "新規作成", "開く", "上書き", "名前を付けて保存", "閉じる", "バックアップ", "リストア", "削除", "ステータス変更" },
        new[] { "編集ツールバー", "コピー", "切り取り", "貼り付け", "行の貼付け", "行の削除", "印刷プレビュー", "白紙印刷", "OCR印刷", "あて名印刷" },
        new[] { "再計算ツールバー", "再計算", "処理選択", "印字設定", "帳票メニューの設定", "ウィンドウリスト", "設定", "目次", "バージョン情報" },
        new[] { "HojinInfoToolBar" },
      };
      for (int i = 0; i < toolbars.Length; i++) {
        UltraToolbar toolbar = this.ultraToolbarsManager1.Toolbars.AddToolbar(toolbars[i][0]);
        toolbar.DockedRow = i;
        toolbar.DockedColumn = i;
        for (int t = 1; t < toolbars[i].Length; t++) {
          ButtonTool tool = new ButtonTool(toolbars[i][t]);
          tool.SharedProps.Caption = toolbars[i][t];
          this.ultraToolbarsManager1.Tools.Add(tool);
          toolbar.Tools.AddTool(toolbars[i][t]);
        }
      }
      this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
      // 
      // TreeTyohyo: 帳票メニュー（MainMenu テーブルから LoadMenu が作る）
      // 
      this.TreeTyohyo.Dock = DockStyle.Fill;
      this.TreeTyohyo.Name = "TreeTyohyo";
      this.TreeTyohyo.AfterSelect += new TreeViewEventHandler(this.TreeTyohyo_AfterSelect);
      // 
      // contextMenuStrip1: 明細の行の右クリック
      // 
      string[] rowEdits = { "行の挿入", "行の削除", "行のコピー", "行の貼付", "行を上へ移動", "行を下へ移動" };
      DBEditType[] rowEditTypes = { DBEditType.Insert, DBEditType.Delete, DBEditType.Copy, DBEditType.Paste, DBEditType.MoveUp, DBEditType.MoveDown };
      for (int i = 0; i < rowEdits.Length; i++) {
        this.contextMenuStrip1.Items.Add(rowEdits[i], null, this.ContextMenuStrip1_ItemClick).Tag = rowEditTypes[i];
      }
      // 
      // ultraButtonMenuSet
      // 
      this.ultraButtonMenuSet.Dock = DockStyle.Bottom;
      this.ultraButtonMenuSet.Text = "帳票メニューの設定";
      this.ultraButtonMenuSet.Height = 28;
      // 
      // ultraGroupBox1: 帳票メニューの枠
      // 
      this.ultraGroupBox1.Dock = DockStyle.Fill;
      this.ultraGroupBox1.Controls.Add(this.TreeTyohyo);
      this.ultraGroupBox1.Controls.Add(this.ultraButtonMenuSet);
      this.dockableWindow2.Dock = DockStyle.Fill;
      this.dockableWindow2.Controls.Add(this.ultraGroupBox1);
      this.dockableWindow2.Text = "帳票メニュー";
      this.windowDockingArea2.Dock = DockStyle.Left;
      this.windowDockingArea2.Width = 240;
      this.windowDockingArea2.Controls.Add(this.dockableWindow2);
      // 
      // panel2: 下のドック（スキーマチェックの結果など）
      // 
      this.panel2.Dock = DockStyle.Fill;
      this.dockableWindow1.Controls.Add(this.panel2);
      this.dockableWindow1.Dock = DockStyle.Bottom;
      this.dockableWindow1.Visible = false;
      // 
      // UCDataListRecentOpen: データが開かれていない間の「最近開いたデータ」
      // 
      this.UCDataListRecentOpen.Dock = DockStyle.Fill;
      // 
      // messageManagerLambda: データを閉じる確認（OK で閉じる）
      // 
      foreach (string id in new[] { "M10", "M120" }) {
        this.messageManagerLambda.MessageSettings.Add(new Hand.Fendevio.FendevioCommon2.MessageSetting {
          ID = id, Title = "データを閉じる", IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question,
          MessageMain = "データ「<0>」を閉じて、<1>。" + System.Environment.NewLine + "保存していない変更は失われます。よろしいですか？",
          Button = new System.Collections.Generic.List<string> { id + "OK", id + "Cancel" }, AcceptButton = id + "Cancel", CancelButton = id + "Cancel" });
        this.messageManagerLambda.MessageButtons.Add(new Hand.Fendevio.FendevioCommon2.MessageButton { ID = id + "OK", Text = "OK" });
        this.messageManagerLambda.MessageButtons.Add(new Hand.Fendevio.FendevioCommon2.MessageButton { ID = id + "Cancel", Text = "キャンセル" });
      }
      // 
      // 外された（自動的に隠れる）ドックのタブの場所（各辺、隠れたドックが無ければ幅 0）と、その表示場所
      // 
      this._FormMainBaseUnpinnedTabAreaTop.Dock = DockStyle.Top;
      this._FormMainBaseUnpinnedTabAreaTop.Height = 0;
      this._FormMainBaseUnpinnedTabAreaBottom.Dock = DockStyle.Bottom;
      this._FormMainBaseUnpinnedTabAreaBottom.Height = 0;
      this._FormMainBaseUnpinnedTabAreaLeft.Dock = DockStyle.Left;
      this._FormMainBaseUnpinnedTabAreaLeft.Width = 0;
      this._FormMainBaseUnpinnedTabAreaRight.Dock = DockStyle.Right;
      this._FormMainBaseUnpinnedTabAreaRight.Width = 0;
      this._FormMainBaseAutoHideControl.Visible = false;
      // 
      // FormMainBase
      // 
      this.IsMdiContainer = true;
      this.ClientSize = new System.Drawing.Size(1024, 720);
      this.Controls.Add(this.UCDataListRecentOpen);
      this.Controls.Add(this.dockableWindow1);
      this.Controls.Add(this.windowDockingArea2);
      this.Controls.Add(this._FormMainBaseUnpinnedTabAreaTop);
      this.Controls.Add(this._FormMainBaseUnpinnedTabAreaBottom);
      this.Controls.Add(this._FormMainBaseUnpinnedTabAreaLeft);
      this.Controls.Add(this._FormMainBaseUnpinnedTabAreaRight);
      this.Controls.Add(this._FormMainBaseAutoHideControl);
      this.Name = "FormMainBase";
      this.ultraTabbedMdiManager1.MdiParent = this;
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
