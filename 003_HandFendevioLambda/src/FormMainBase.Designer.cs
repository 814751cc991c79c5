using System.Linq;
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
        new[] { "ファイルツールバー", "新規作成", "開く", "上書き", "名前を付けて保存", "閉じる", "バックアップ", "リストア", "削除", "ステータス変更",
          "税理士基本情報一括変更", "データ繰越B", "修正申告データ作成", "予定申告データ作成B", "減価償却データインポート", "減価償却データ連動" },
        new[] { "編集ツールバー", "コピー", "切り取り", "貼り付け", "行の貼付け", "行の削除", "印刷プレビュー", "白紙印刷", "OCR印刷", "あて名印刷",
          "テキストファイルの出力", "勘定科目マッチングリスト", "納付書伝送ファイル作成" },
        new[] { "再計算ツールバー", "再計算", "処理選択", "印字設定", "帳票メニューの設定", "ウィンドウリスト", "設定", "目次", "バージョン情報", "SystemInfo" },
        new[] { "HojinInfoToolBar" },
        new[] { "デバッグ", "デバッグ画面", "RowDataMonitor", "ＤＢデータ作成" },
      };
      // 最後の「デバッグ」はツールバーでなく、再計算ツールバーのメニュー（設定 IsDebugMode の間だけ出す：MenuEnableSet）
      PopupMenuTool debug = new PopupMenuTool("デバッグ");
      debug.SharedProps.Caption = "デバッグ";
      this.ultraToolbarsManager1.Tools.Add(debug);
      for (int i = 0; i < toolbars.Length; i++) {
        ToolsCollection tools = debug.Tools;
        if (toolbars[i][0] != "デバッグ") {
          UltraToolbar toolbar = this.ultraToolbarsManager1.Toolbars.AddToolbar(toolbars[i][0]);
          toolbar.DockedRow = i;
          toolbar.DockedColumn = i;
          tools = toolbar.Tools;
        }
        for (int t = 1; t < toolbars[i].Length; t++) {
          ButtonTool tool = new ButtonTool(toolbars[i][t]);
          tool.SharedProps.Caption = toolbars[i][t];
          this.ultraToolbarsManager1.Tools.Add(tool);
          tools.AddTool(toolbars[i][t]);
        }
      }
      this.ultraToolbarsManager1.Toolbars["再計算ツールバー"].Tools.AddTool("デバッグ");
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
      // messageManagerLambda: フレームワークのメッセージ（ID、アイコン、題、本文（<0>.. は引数）、既定のボタン、ボタン..）。
      // ボタンの無いものは OK だけ。Esc と閉じるボタンは最後のボタン。「次から表示しない」は呼び出し元が MessageCheck を読むもの
      // 
      string[][] messages = {
        new[] { "M00", "Error", "エラー", "エラーが発生しました。\r\n<0>\r\n\r\n<1>" },
        new[] { "M10", "Question", "データを閉じる", "データ「<0>」を閉じて、<1>。\r\n保存していない変更は失われます。よろしいですか？", "M10Cancel", "M10OK", "M10Cancel" },
        new[] { "M120", "Question", "データを閉じる", "データ「<0>」を閉じて、<1>。\r\n保存していない変更は失われます。よろしいですか？", "M120Cancel", "M120OK", "M120Cancel" },
        new[] { "M13", "Information", "保存", "データを保存しました。\r\n\r\nファイル名：<0>\r\n保存先：<1>\r\n<2>" },
        new[] { "M14", "Warning", "フォルダの指定", "ドライブのルートやフロッピーディスクなどは、データの置き場所に指定できません。\r\n別のフォルダを指定してください。" },
        new[] { "M17", "Error", "保存", "データを保存できませんでした。<0>\r\n\r\n<1>" },
        new[] { "M18", "Error", "保存", "保存したファイルが見つかりません。<0>\r\n保存先を確かめてください。" },
        new[] { "M19", "Warning", "自動保存", "データを自動保存できませんでした。<0>\r\n\r\n<1>" },
        new[] { "M28", "Error", "書き出し", "ファイル「<0>」に書き出せませんでした。\r\n\r\n<1>" },
        new[] { "M40", "Error", "<0>", "「<0>」の途中でエラーが発生しました。\r\n\r\n<1>" },
        new[] { "M43", "Information", "読み取り専用", "次の理由により、データを読み取り専用で開きました。\r\n\r\n<0>" },
        new[] { "M44", "Warning", "フォルダ", "フォルダ「<0>」が見つかりません。\r\n設定のフォルダを確かめてください。" },
        new[] { "M45", "Question", "データの回復", "データ「<0>」には、保存されずに終わった変更が自動保存されています。\r\n自動保存された内容でデータを開きますか？\r\n（「いいえ」で最後に保存した内容を開きます）", "M45OK", "M45OK", "M01No" },
        new[] { "M64", "Error", "印刷", "印刷できませんでした。\r\n\r\n<0>" },
        new[] { "M65", "Information", "<0>", "「<0>」が終わりました。\r\n\r\n作成したデータ：\r\n<2>\r\n<1>" },
        new[] { "M66", "Warning", "<0>", "「<0>」が終わりましたが、処理できなかったデータがあります。\r\n\r\n作成したデータ：\r\n<2>\r\n処理できなかったデータ（<4>を確かめてください）：\r\n<3>\r\n<1>\r\n<5>" },
        new[] { "M69", "Error", "<0>", "「<0>」ができませんでした。\r\n\r\n処理できなかったデータ（<2>を確かめてください）：\r\n<1>\r\n<3>" },
        new[] { "M71", "Error", "<0>", "「<0>」で、元のデータのデータベースを開けませんでした。\r\n\r\n<1>" },
        new[] { "M72", "Error", "<0>", "「<0>」で、元のデータのデータベースを読み込めませんでした。\r\n\r\n<1>" },
        new[] { "M88", "Warning", "データを開く", "新しいバージョンのプログラムで保存されたデータのため、開けません。\r\nプログラムを新しいバージョンにしてください。" },
        new[] { "M89", "Question", "保存", "<0>が、データを開いたときから変わっています。\r\n別の名前で保存しますか？\r\n（「いいえ」で上書き保存します）", "CANCEL", "M89Yes", "M89No", "CANCEL" },
        new[] { "M118", "Warning", "フォルダの指定", "指定したフォルダは使えません。\r\n（パスが正しくない、使えない文字がある、ドライブのルート、180 文字を超える）" },
        new[] { "M121", "Question", "マイナンバー", "マイナンバーの入力が保存されていません。\r\n保存して閉じますか？", "M121Cancel", "M121Yes", "M121No", "M121Cancel" },
        new[] { "M126", "Error", "電子申告データエラーチェック", "電子申告データエラーチェックの定義を読み込めなかったため、チェックできません。\r\n\r\n<0>" },
        new[] { "M138", "Question", "マイナンバー", "データが変更されています。\r\nデータを保存してから続けますか？\r\n（「いいえ」で中止します）", "M01No", "M138Yes", "M01No" },
        new[] { "M139", "Warning", "マイナンバー", "<0>が入力されていません。\r\n<0>を入力してから操作してください。" },
        new[] { "M148", "Information", "マイナンバー", "データとマイナンバーデータの紐付けを解除しました。" },
        new[] { "M149", "Question", "マイナンバー", "このデータに紐付いたマイナンバーデータ「<0>」が見つかりません。\r\nマイナンバーデータを登録し直しますか？", "CANCEL", "M149Reregist", "CANCEL" },
        new[] { "M150", "Question", "マイナンバー", "登録し直すと、これまでのマイナンバーデータとの紐付けを解除します。\r\nよろしいですか？", "M01No", "M150Yes", "M01No" },
        new[] { "M152", "Information", "マイナンバー", "マイナンバーデータからサインアウトしました。" },
        new[] { "M153", "Warning", "マイナンバー", "このデータに紐付いたマイナンバーデータ「<0>」が見つかりません。\r\nデータが読み取り専用のため、登録し直せません。" },
        new[] { "M154", "Warning", "マイナンバー", "データが読み取り専用のため、マイナンバーの連携はできません。" },
        new[] { "M157", "Information", "マイナンバー", "<0>" },
        new[] { "M163", "Question", "マイナンバー", "マイナンバーデータからサインアウトしますか？", "M01No", "M163Yes", "M01No" },
        new[] { "M165", "Information", "マイナンバー", "マイナンバーのログの出力先を設定しました。これからログを出力します。" },
        new[] { "M169", "Information", "マイナンバー", "マイナンバーデータを保存しました。\r\n\r\nファイル名：<0>\r\n保存先：<1>\r\n<2>" },
        new[] { "M172", "Warning", "マイナンバー", "マイナンバーデータが新しいバージョンのプログラムで保存されているため、開けません。" },
        new[] { "M173", "Error", "マイナンバー", "マイナンバーのログをフォルダ「<0>」に出力できません。\r\n\r\n<1>" },
        new[] { "M174", "Error", "マイナンバー", "マイナンバーデータを読み込めません。\r\nファイルが壊れているか、読み取る権限がありません。" },
        new[] { "M177", "Question", "マイナンバー", "マイナンバーの入力が保存されていません。\r\n保存して閉じますか？", "M121Cancel", "M121Yes", "M121No", "M121Cancel" },
        new[] { "M180", "Warning", "マイナンバー", "このデータに紐付いたマイナンバーデータが見つかりません。" },
        new[] { "M181", "Information", "マイナンバー", "マイナンバーデータの登録を更新しました。" },
        new[] { "M183", "Question", "マイナンバー", "次の理由により、マイナンバーデータを編集できません。\r\n<0>\r\n読み取り専用で続けますか？", "CANCEL", "M01OK", "CANCEL" },
        new[] { "M187", "Question", "マイナンバー", "このデータのマイナンバーは会員サイトに保存されています。\r\n会員サイトにサインインして、マイナンバーを表示しますか？", "M187No", "M187Yes", "M187No" },
        new[] { "M188", "Error", "会員サイト", "会員サイトとの送受信でエラーが発生しました。\r\n\r\n<0>" },
        new[] { "M189", "Warning", "会員サイト", "会員サイトの権限が「編集不可」のため、この操作はできません。" },
        new[] { "M192", "Question", "マイナンバー", "マイナンバーデータ「<0>」がこのコンピューターにありません。\r\nマイナンバーデータを紛失したものとして、会員サイトに登録し直しますか？", "CANCEL", "M192Loss", "CANCEL" },
        new[] { "M194", "Warning", "マイナンバー", "データが読み取り専用のため、マイナンバーを登録できません。" },
        new[] { "M195", "Information", "会員サイト", "会員サイトの動作モードが「ローカルに保存」のため、会員サイトではマイナンバーを入力できません。" },
        new[] { "M196", "Warning", "会員サイト", "会員サイトの送信先へのアクセス権がないため、この操作はできません。" },
        new[] { "M197", "Warning", "会員サイト", "会員サイトの送信先へのアクセス権がないため、マイナンバーを表示できません。" },
        new[] { "M200", "Question", "マイナンバー", "マイナンバーデータを会員サイトに登録し直しますか？", "CANCEL", "M149Reregist", "CANCEL" },
        new[] { "M201", "Question", "マイナンバー", "登録し直すと、これまでのマイナンバーデータは使えなくなります。\r\nよろしいですか？", "M01No", "M01Yes", "M01No" },
        new[] { "M202", "Information", "マイナンバー", "マイナンバーデータの登録を更新しました。" },
        new[] { "M204", "Error", "会員サイト", "会員サイトとの送受信でエラーが発生しました。\r\n\r\n<0>" },
        new[] { "M205", "Warning", "会員サイト", "所属する送信先がないため、会員サイトを利用できません。" },
        new[] { "M206", "Warning", "会員サイト", "会員サイトとの送受信の件数が上限に達しました。" },
        new[] { "M208", "Information", "会員サイト", "会員サイトの動作モードが「ローカルに保存」のため、会員サイトのマイナンバーは表示できません。" },
        new[] { "M211", "Question", "マイナンバー", "マイナンバーデータの保存先を、このコンピューターから会員サイトに変えます。\r\nこのコンピューターのマイナンバーデータは会員サイトのデータに置き換わります。よろしいですか？", "M01No", "M01Yes", "M01No" },
        new[] { "M212", "Warning", "会員サイト", "会員サイトの権限が「編集不可」のため、マイナンバーを表示できません。" },
        new[] { "M213", "Warning", "マイナンバー", "マイナンバーデータ「<0>」は他のユーザーが使用しているため、処理できません。" },
        new[] { "M216", "Warning", "会員サイト", "このデータのマイナンバーは会員サイトに登録されていません。" },
        new[] { "M217", "Warning", "会員サイト", "このデータのマイナンバーは会員サイトに登録されていません。" },
        new[] { "M218", "Question", "印刷", "このデータのマイナンバーは会員サイトに登録されていません。\r\nマイナンバーを印字せずに印刷しますか？", "M221No", "M221Yes", "M221No" },
        new[] { "M219", "Question", "マイナンバー", "マイナンバーデータにサインインしていません。\r\nサインインしてマイナンバーを表示しますか？", "M219No", "M219Yes", "M219No" },
        new[] { "M220", "Question", "印刷", "このデータのマイナンバーは会員サイトに保存されています。\r\n会員サイトにサインインして、マイナンバーを印字しますか？\r\n（「いいえ」でマイナンバーを印字せずに印刷します）", "M187Cancel", "M187Yes", "M187No", "M187Cancel" },
        new[] { "M221", "Question", "印刷", "会員サイトの権限が「編集不可」のため、マイナンバーを印字できません。\r\nマイナンバーを印字せずに印刷しますか？", "M221No", "M221Yes", "M221No" },
        new[] { "M222", "Question", "印刷", "会員サイトの送信先へのアクセス権がないため、マイナンバーを印字できません。\r\nマイナンバーを印字せずに印刷しますか？", "M221No", "M221Yes", "M221No" },
        new[] { "M223", "Question", "印刷", "会員サイトの動作モードが「ローカルに保存」のため、会員サイトのマイナンバーは印字できません。\r\nマイナンバーを印字せずに印刷しますか？", "M221No", "M221Yes", "M221No" },
        new[] { "M224", "Question", "印刷", "マイナンバーデータにサインインしていません。\r\nサインインしてマイナンバーを印字しますか？\r\n（「いいえ」でマイナンバーを印字せずに印刷します）", "M219Cancel", "M219Yes", "M219No", "M219Cancel" },
        new[] { "M226", "Question", "会員サイト", "パスワードを忘れた場合は、マイナンバーデータをこのコンピューターに保存し直します。\r\nよろしいですか？", "CANCEL", "M226LocalSave", "CANCEL" },
        new[] { "M227", "Question", "マイナンバー", "マイナンバーデータを登録し直します。\r\nこれまでのマイナンバーデータは使えなくなります。よろしいですか？", "M01No", "M01Yes", "M01No" },
        new[] { "M228", "Question", "マイナンバー", "データが変更されています。\r\nデータを保存してから続けますか？\r\n（「いいえ」で中止します）", "M01No", "M228Yes", "M01No" },
        new[] { "M232", "Question", "名前を付けて保存", "名前を付けて保存します。\r\n保存する<0>も、今のマイナンバーデータと紐付けたままにしますか？\r\n（「いいえ」で紐付けを外して保存します）", "M01No", "M01Yes", "M01No" },
        new[] { "M233", "Question", "名前を付けて保存", "<0>を、マイナンバーデータとの紐付けを外した新しいデータとして保存します。\r\nよろしいですか？", "CANCEL", "M01OK", "CANCEL" },
        new[] { "M234", "Error", "保存", "<0>のマイナンバーを暗号化できなかったため、保存しません。\r\n\r\n<1>" },
        new[] { "M235", "Error", "保存", "<0>を開き直せませんでした。" },
        new[] { "M236", "Error", "データ連動", "データ連動のプログラムの形式が正しくないため、読み込めません。" },
        new[] { "M237", "Error", "データ連動", "データ連動のプログラム「<0>」が見つかりません。" },
        new[] { "M238", "Error", "データ連動", "データ連動のプログラム「<0>」を読み込めませんでした。\r\n\r\n<1>" },
        new[] { "M239", "Warning", "データ連動", "データが読み取り専用のため、データ連動はできません。" },
      };
      foreach (string[] m in messages) {
        System.Collections.Generic.List<string> buttons = new System.Collections.Generic.List<string>(m.Length > 4 ? m.Skip(5) : new[] { "M01OK" });
        this.messageManagerLambda.MessageSettings.Add(new Hand.Fendevio.FendevioCommon2.MessageSetting {
          ID = m[0], IconType = (Hand.Fendevio.FendevioCommon2.MessageIconType)System.Enum.Parse(typeof(Hand.Fendevio.FendevioCommon2.MessageIconType), m[1]),
          Title = m[2], MessageMain = m[3], Button = buttons, AcceptButton = m.Length > 4 ? m[4] : "M01OK", CancelButton = buttons[buttons.Count - 1],
          CheckBoxText = new[] { "M187", "M219", "M220", "M224" }.Contains(m[0]) ? "次から表示しない" : "" });
      }
      string[,] messageButtons = {
        { "M01OK", "OK" }, { "M01Yes", "はい(&Y)" }, { "M01No", "いいえ(&N)" }, { "CANCEL", "キャンセル" },
        { "M10OK", "OK" }, { "M10Cancel", "キャンセル" }, { "M120OK", "OK" }, { "M120Cancel", "キャンセル" }, { "M45OK", "はい(&Y)" },
        { "M89Yes", "はい(&Y)" }, { "M89No", "いいえ(&N)" }, { "M121Yes", "保存する" }, { "M121No", "保存しない" }, { "M121Cancel", "キャンセル" },
        { "M138Yes", "はい(&Y)" }, { "M149Reregist", "登録し直す" }, { "M150Yes", "はい(&Y)" }, { "M163Yes", "はい(&Y)" },
        { "M187Yes", "はい(&Y)" }, { "M187No", "いいえ(&N)" }, { "M187Cancel", "キャンセル" }, { "M192Loss", "紛失として登録し直す" },
        { "M219Yes", "はい(&Y)" }, { "M219No", "いいえ(&N)" }, { "M219Cancel", "キャンセル" }, { "M221Yes", "はい(&Y)" }, { "M221No", "いいえ(&N)" },
        { "M226LocalSave", "このコンピューターに保存する" }, { "M228Yes", "はい(&Y)" } };
      for (int i = 0; i < messageButtons.GetLength(0); i++) {
        this.messageManagerLambda.MessageButtons.Add(new Hand.Fendevio.FendevioCommon2.MessageButton { ID = messageButtons[i, 0], Text = messageButtons[i, 1] });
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
