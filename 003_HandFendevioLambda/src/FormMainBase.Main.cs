/*
 * Runs the main window's shared behaviour: the constructor wires the DataManager to both message
 * managers and an autosave timer, and hooks Load, FormClosing and FormClosed. Tool clicks and the
 * form-list tree lead into one close path. DataCloseProc asks through DataCloseConfirm, closes
 * child forms, then calls DataClearProc, and the open and carry-over flows only continue when that
 * path succeeds. The form-list tree is rebuilt from the MainMenu table, and the selectingByProgram
 * flag keeps programmatic selection changes from opening forms. After each change of data state,
 * MenuEnableSet refreshes the tool and tree states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda {
  /// <summary>
  /// メインフォームのベース：ツールバーの共通処理、帳票メニュー、子ウィンドウの管理
  /// </summary>
  public partial class FormMainBase {
    /// <summary>「閉じる」の確認に使う SubID（確認メッセージは M120）</summary>
    protected const string DATACLOSE_SUBID = "03";
    /// <summary>自動保存の間隔（ミリ秒）</summary>
    protected const double AUTOSAVE_INTERVAL = 5 * 60 * 1000;

    public FormMainBase() {
      // InitializeComponent must run first: it creates messageManagerLambda and the components
      // container, which the lines below hand to the DataManager and use to own the timer.
      InitializeComponent();
      configManager = ConfigManager.GetInstance();
      messageManagerKobetu = new MessageManager();
      _dataManager = new DataManager();
      _dataManager.MessageMan = messageManagerLambda;
      _dataManager.MessageManKobetu = messageManagerKobetu;
      // A double-click opens only the first selected entry; with nothing selected it does nothing.
      UCDataListRecentOpen.DoubleClickDataSelected += delegate {
        if (UCDataListRecentOpen.SelectDatas.Count > 0) {
          FileOpenProc(UCDataListRecentOpen.SelectDatas[0]);
        }
      };
      // 自動保存：開いているデータの変更を、画面の処理の合間に一時ファイルへ書く（DataManager.AutoSave）
      _dataManager.AutoSaveTimer = new System.Timers.Timer(AUTOSAVE_INTERVAL) { SynchronizingObject = this };
      // Because SynchronizingObject is the form, the Elapsed handler is marshalled onto the UI
      // thread.
      _dataManager.AutoSaveTimer.Elapsed += AutoSaveProc;
      // Adding the timer to components ties its disposal to the form's.
      components.Add(_dataManager.AutoSaveTimer);
      // On Load the recent-list settings are applied and tool states set, and only then does the
      // autosave timer start.
      this.Load += delegate {
        RecentDataListKobetuSetting();
        MenuEnableSet();
        _dataManager.StartTimer();
      };
      // 終了：保存していない変更は「閉じる」と同じく確かめ（取消なら終了しない）、子ウィンドウが閉じた後でデータを手放し、
      // ツールバーと設定を保存する
      this.FormClosing += delegate (object sender, FormClosingEventArgs e) {
        // The || short-circuits, so when another handler has already cancelled, no question is
        // shown. DATACLOSE_SUBID makes DataCloseConfirm use M120.
        e.Cancel = e.Cancel || !DataCloseConfirm(DATACLOSE_SUBID, "終了する");
      };
      // FormClosed only runs when closing was not cancelled, so data is released and settings are
      // saved only on a real exit.
      this.FormClosed += delegate {
        DataClearProc();
        ToolbarSettingSave();
        configManager.Save();
      };
    }

    /// <summary>
    /// Second message manager, created in the constructor and given to the DataManager as
    /// MessageManKobetu.
    /// </summary>
    protected MessageManager messageManagerKobetu;

    #region ツールバー
    /// <summary>
    /// 共通のツール（ファイル・編集・再計算・ウィンドウ）の処理。派生フォームは自分の処理の前に呼ぶ。
    /// </summary>
    protected void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e) {
      // Keys not listed fall through without effect, leaving them to the derived form.
      switch (e.Tool.Key) {
        case "新規作成":
          // Sub ID "01" makes DataCloseConfirm show M10. If the user cancels, the method returns
          // before the open data is replaced.
          if (!DataCloseProc("01", "新規作成する")) {
            return;
          }
          _dataManager.New();
          DefaultValueSet();
          // New and DefaultValueSet fill the data, so Modified is reset afterwards; otherwise a
          // fresh file would already count as changed.
          _dataManager.Modified = false;
          LoadMenu();
          MenuEnableSet();
          break;
        case "上書き":
          // Overwrite needs open data that is not read-only, the same rule MenuEnableSet uses to
          // grey the tool.
          if (_dataManager.IsDataAlive && !_dataManager.IsReadOnly) {
            SaveProc(false);
          }
          break;
        case "名前を付けて保存":
          if (_dataManager.IsDataAlive) {
            SaveAsProc(true);
          }
          break;
        case "閉じる":
          // Only after a successful close are the tools disabled and the tree cleared. On cancel
          // the data and menus stay as they were.
          if (DataCloseProc(DATACLOSE_SUBID, "データを閉じる")) {
            MenuEnableSet();
            MenuInitialize();
          }
          break;
        case "再計算":
          if (_dataManager.IsDataAlive) {
            RecalculationProc();
          }
          break;
        case "コピー":
          // SendKeys sends the shortcut to whichever control has focus, so copy, cut and paste act
          // on that control.
          SendKeys.Send("^c");
          break;
        case "切り取り":
          SendKeys.Send("^x");
          break;
        case "貼り付け":
          SendKeys.Send("^v");
          break;
        case "行の貼付け":
          if (ActiveMdiChild is FormMDIBase) {
            RowEdit((FormMDIBase)ActiveMdiChild, DBEditType.Paste);
          }
          break;
        case "行の削除":
          if (ActiveMdiChild is FormMDIBase) {
            RowEdit((FormMDIBase)ActiveMdiChild, DBEditType.Delete);
          }
          break;
        case "ウィンドウリスト":
          // Each click flips the tabbed MDI manager on or off.
          ultraTabbedMdiManager1.Enabled = !ultraTabbedMdiManager1.Enabled;
          break;
        case "終了":
          Close();
          break;
      }
    }

    /// <summary>ツールの有効／無効を切り替える（帳票メニューのグループも同じ名前で切り替える）</summary>
    protected void MenuEnableSetSub(string key_, bool enabled_) {
      // The IndexOf check lets the same call be used for keys that have no tool without failing.
      if (ultraToolbarsManager1.Tools.IndexOf(key_) >= 0) {
        ultraToolbarsManager1.Tools[key_].SharedProps.Enabled = enabled_;
      }
      // Only top-level nodes are checked, and they match by Text, so a group caption such as 法人税
      // greys its header. The node stays selectable; only its colour changes.
      foreach (TreeNode node in TreeTyohyo.Nodes) {
        if (node.Text == key_) {
          node.ForeColor = enabled_ ? TreeTyohyo.ForeColor : System.Drawing.SystemColors.GrayText;
        }
      }
    }

    /// <summary>データの有無でファイル系のツールと帳票メニューを切り替える</summary>
    public virtual void MenuEnableSet() {
      bool alive = _dataManager.IsDataAlive;
      // These six data-dependent tools follow whether data is open; for read-only data, overwrite
      // is then disabled again.
      foreach (string key in new[] { "上書き", "名前を付けて保存", "閉じる", "再計算", "行の貼付け", "行の削除" }) {
        MenuEnableSetSub(key, alive);
      }
      if (alive && _dataManager.IsReadOnly) {
        MenuEnableSetSub("上書き", false);
      }
      TreeTyohyo.Enabled = alive;
      // The recent-data list shows only while no data is open.
      UCDataListRecentOpen.Visible = !alive;
      ultraToolbarsManager1.Tools["デバッグ"].SharedProps.Visible = configManager.Setting.IsDebugMode;
    }

    /// <summary>帳票メニューとツールを起動直後の状態に戻す</summary>
    protected void MenuInitialize() {
      // Clears only the tree and shows the recent list; tool states are left to MenuEnableSet.
      TreeTyohyo.Nodes.Clear();
      UCDataListRecentOpen.Visible = true;
    }

    protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_) {
      return false;
    }
    #endregion

    #region 帳票メニュー
    /// <summary>帳票メニューのグループ（MainMenu の KUBUN）とその見出し</summary>
    private static readonly string[,] menuGroups = {
      { "KIHON", "基本情報" }, { "HOJIN", "法人税" }, { "HIREN", "非連動帳票" }, { "TIHOU", "地方税" },
      { "NOFU", "納付書" }, { "ITIRAN", "一覧" }, { "DENSHI", "電子申告" } };

    /// <summary>MainMenu テーブル（KUBUN ごとのグループに、VISIBLE の帳票を SORT 順）から帳票メニューを作る</summary>
    protected void LoadMenu() {
      // Each group node gets its KUBUN code as key and its heading as text. MenuToolSet registers
      // a tool whose key is the heading, which is why MenuEnableSetSub can find a group by the
      // same string.
      TreeTyohyo.Nodes.Clear();
      for (int i = 0; i < menuGroups.GetLength(0); i++) {
        TreeTyohyo.Nodes.Add(menuGroups[i, 0], menuGroups[i, 1]);
        MenuToolSet(menuGroups[i, 1], menuGroups[i, 1]);
      }
      LoadMenuEx(true, true, true, true, true);
      MenuEnableSet();
    }

    /// <summary>帳票メニューのうち、変わったグループ（と基本情報・電子申告）の帳票を並べ直す</summary>
    public void LoadMenuEx(bool hojin_, bool hiren_, bool tihou_, bool nofu_, bool itiran_) {
      // Without a MainMenu table the groups stay empty and the active form is not reselected.
      DataTable menu = _dataManager.T.Tables["MainMenu"];
      if (menu == null) {
        return;
      }
      // Flags line up with menuGroups, and KIHON and DENSHI are always rebuilt. For example,
      // LoadMenuEx(false, true, false, false, false) rebuilds KIHON, HIREN and DENSHI.
      bool[] rebuild = { true, hojin_, hiren_, tihou_, nofu_, itiran_, true };
      TreeTyohyo.BeginUpdate();
      // 消した項目が選ばれていると、選択が移って AfterSelect が起きる（Mono）：並べ直しでは帳票を開かない
      selectingByProgram = true;
      try {
        for (int i = 0; i < menuGroups.GetLength(0); i++) {
          TreeNode group = TreeTyohyo.Nodes[menuGroups[i, 0]];
          // A group can be missing when the tree was cleared, for example by DataClearProc, and
          // LoadMenu has not run since.
          if (group == null || !rebuild[i]) {
            continue;
          }
          group.Nodes.Clear();
          // Only rows of this group with VISIBLE true are taken, in SORT order. A row with ID 12
          // and KUBUN HOJIN gets the node key "12_HOJIN", the same name used for its child form.
          foreach (DataRow row in menu.Select("KUBUN = '" + menuGroups[i, 0] + "' AND VISIBLE = true", "SORT")) {
            group.Nodes.Add(row["ID"] + "_" + row["KUBUN"], row["MEI"].ToString());
            MenuToolSet(row["ID"] + "_" + row["KUBUN"], row["MEI"].ToString());
          }
          group.Expand();
        }
      } finally {
        // Resetting in finally means an exception during the rebuild cannot leave the tree
        // ignoring the user's clicks.
        selectingByProgram = false;
        TreeTyohyo.EndUpdate();
      }
      // After the rebuild, the active child's node is selected again, since the old nodes were
      // removed.
      TreeActive();
    }

    /// <summary>帳票メニューの項目（グループ、帳票 ID_KUBUN）のツール：帳票を開く処理（TyohyoOpen）がその表示・有効を見る</summary>
    private void MenuToolSet(string key_, string caption_) {
      // Each key is registered once, so repeated rebuilds reuse the existing tool.
      if (!ultraToolbarsManager1.Tools.Exists(key_)) {
        ButtonTool tool = new ButtonTool(key_);
        tool.SharedProps.Caption = caption_;
        ultraToolbarsManager1.Tools.Add(tool);
      }
    }

    private void TreeTyohyo_AfterSelect(object sender, TreeViewEventArgs e) {
      // Only child nodes (forms, not group headers) open anything, and only for user selections
      // while data is open.
      if (!selectingByProgram && e.Node != null && e.Node.Parent != null && _dataManager.IsDataAlive) {
        TyouhyouShow(e.Node.Name, e.Node.Text);
      }
    }

    /// <summary>帳票メニューのキー（ID_KUBUN）から帳票を開く。派生フォームが帳票を知っている</summary>
    public virtual void TyouhyouShow(string Key_, string Text_) {
    }

    protected virtual void ShowKihonJohoTable() {
    }

    protected virtual void MakeMdiChild(string id_, string kubun_, string text_) {
    }
    #endregion

    #region 子ウィンドウ
    /// <summary>名前（ID_KUBUN）で開いている帳票を探す</summary>
    public FormMDIBase SearchChildForm(string name_) {
      // Matches on the form's Name (ID_KUBUN) and returns the first match, or null when none is
      // open.
      return MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == name_);
    }

    public void ChildFormClose(string name_) {
      FormMDIBase form = SearchChildForm(name_);
      if (form != null) {
        form.Close();
      }
    }

    /// <summary>子ウィンドウをすべて閉じる。閉じられないものが残れば false</summary>
    protected bool CloseMdiChild() {
      // A child can cancel its own closing. MdiChildren is read again afterwards, so any child
      // still open makes the result false.
      foreach (Form child in MdiChildren) {
        child.Close();
      }
      return MdiChildren.Length == 0;
    }

    public void RedrawMDIChildren() {
      foreach (FormMDIBase child in MdiChildren.OfType<FormMDIBase>()) {
        // Each child runs DBReDraw and then ReDraw.
        child.DBReDraw();
        child.ReDraw();
      }
    }

    /// <summary>データの変更の有無をタイトルに出す（保存の後、帳票の入力の後）</summary>
    protected void ChangeSaveState() {
      // The file name is shown only when data is open and has a path.
      string title = _dataManager.IsDataAlive && !string.IsNullOrEmpty(_dataManager.FilePath) ? Path.GetFileName(_dataManager.FilePath) : "";
      // The first Text seen is cached in productTitle, so repeated calls do not stack suffixes.
      // With caption "App" and path C:\d\a.dat modified, the title becomes "App - a.dat *".
      Text = (productTitle ?? (productTitle = Text)) + (title == "" ? "" : " - " + title) + (_dataManager.Modified ? " *" : "");
    }

    private string productTitle;

    /// <summary>明細行の編集（挿入・削除・コピー・貼付け・移動）。挿入は画面の行の追加（RowAdd）で、入力中の行の前に入れる</summary>
    protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_) {
      Rows rows = mdi_.EditRows;
      // Insert needs an editable row set with cells and data that is not read-only. It adds a
      // screen row rather than editing the DataRow.
      if (type_ == DBEditType.Insert && rows != null && rows.Cells.Count > 0 && !_dataManager.IsReadOnly) {
        Cell cell = rows.ActiveCell ?? rows.Cells[0];
        // With no active row, GetActiveRowIndex's value is raised to 0. The second argument joins
        // FormId with the third '_'-separated part of FieldName, so FormId F1 and FieldName A_B_C
        // give "F1C".
        mdi_.RowAdd(Math.Max(mdi_.GetActiveRowIndex(), 0), cell.FormId + cell.FieldName.Split('_')[2], cell.FieldName);
        return;
      }
      DataRow row = mdi_.GetActiveRow();
      if (row == null || _dataManager.IsReadOnly) {
        return;
      }
      // Other edit types act on the active DataRow through the DataManager. All children are then
      // redrawn, since any of them may show that data.
      _dataManager.DBRowEdit(row, type_);
      RedrawMDIChildren();
    }

    /// <summary>開いている帳票（名前 ID_KUBUN）があるか</summary>
    protected bool IsMdiChildExistence(string name_) {
      return SearchChildForm(name_) != null;
    }

    /// <summary>開いている帳票を前に出し、帳票メニューでも選ぶ</summary>
    protected void ActivateMdi(string name_) {
      // Activates only a form that is already open, then syncs the tree to it.
      FormMDIBase form = SearchChildForm(name_);
      if (form != null) {
        form.Activate();
        TreeActive();
      }
    }

    /// <summary>前に出ている帳票を帳票メニューで選ぶ</summary>
    protected void TreeActive() {
      if (ActiveMdiChild == null) {
        return;
      }
      // Searches all levels by key, which relies on child form names equalling node keys
      // (ID_KUBUN).
      TreeNode[] nodes = TreeTyohyo.Nodes.Find(ActiveMdiChild.Name, true);
      // When the node is already selected, nothing is set; the flag stops the selection from
      // reopening the form.
      if (nodes.Length > 0 && TreeTyohyo.SelectedNode != nodes[0]) {
        selectingByProgram = true;
        try {
          TreeTyohyo.SelectedNode = nodes[0];
        } finally {
          selectingByProgram = false;
        }
      }
    }

    /// <summary>帳票メニューの選択を処理が変えている間（子ウィンドウに合わせる、並べ直す）は、選ばれた帳票を開かない</summary>
    private bool selectingByProgram;

    /// <summary>帳票を替える：name_ の帳票を閉じ、newName_（ID_KUBUN）の帳票を開いて前に出す</summary>
    public void ChildFormChange(string name_, string newName_) {
      // When both names are the same, the form is not closed, so it is simply brought forward
      // below.
      if (name_ != newName_) {
        ChildFormClose(name_);
      }
      if (IsMdiChildExistence(newName_)) {
        ActivateMdi(newName_);
        return;
      }
      TreeNode[] nodes = TreeTyohyo.Nodes.Find(newName_, true);
      // A name not in the tree still reaches TyouhyouShow, with an empty caption.
      TyouhyouShow(newName_, nodes.Length > 0 ? nodes[0].Text : "");
    }

    /// <summary>行編集のできる状態を、行のツールと右クリックのメニューに映す</summary>
    protected void ChangeRowEditState(RowEditState state_) {
      // Read-only data disables every row tool and menu item, whatever state_ says.
      bool editable = !_dataManager.IsReadOnly;
      MenuEnableSetSub("行の貼付け", editable && state_.IsPaste);
      MenuEnableSetSub("行の削除", editable && state_.IsDelete);
      foreach (ToolStripItem item in contextMenuStrip1.Items) {
        // Each item's Tag holds the DBEditType set in the designer, and the nested conditional
        // picks the matching flag of state_.
        DBEditType type = (DBEditType)item.Tag;
        item.Enabled = editable && (type == DBEditType.Insert ? state_.IsInsert : type == DBEditType.Delete ? state_.IsDelete
          : type == DBEditType.Copy ? state_.IsCopy : type == DBEditType.Paste ? state_.IsPaste
          : type == DBEditType.MoveUp ? state_.IsTop : state_.IsBottom);
      }
    }

    /// <summary>セルの編集（コピー・切り取り・貼り付け）は、読み取り専用でなければできる</summary>
    protected void ChangeCellEditState(CellEditState state_) {
      // Cut and paste follow only the read-only state; copy is left as it is.
      MenuEnableSetSub("切り取り", !_dataManager.IsReadOnly);
      MenuEnableSetSub("貼り付け", !_dataManager.IsReadOnly);
    }

    /// <summary>上書き・挿入の切り替えと、一覧の選択の変化：ツールの状態を付け直す</summary>
    protected void ChangeOverWeiteState() {
      MenuEnableSet();
    }

    protected void ChangeSelectComboBox() {
      MenuEnableSet();
    }

    private void ContextMenuStrip1_ItemClick(object sender, EventArgs e) {
      if (ActiveMdiChild is FormMDIBase) {
        // The clicked item's Tag gives the edit type for the active child.
        RowEdit((FormMDIBase)ActiveMdiChild, (DBEditType)((ToolStripItem)sender).Tag);
      }
    }

    public virtual void JigyosyoFormAllClose() {
    }

    /// <summary>子ウィンドウの行の色を設定に合わせる</summary>
    private void MdiBaseRowColorSet() {
      RedrawMDIChildren();
    }
    #endregion

    #region データの開閉
    /// <summary>
    /// 開いているデータを閉じる。変更があれば保存するかを聞き、取消なら false
    /// </summary>
    protected bool DataCloseProc(string SubID_, string ProcessString_) {
      // With nothing open, callers can go ahead straight away.
      if (!_dataManager.IsDataAlive) {
        return true;
      }
      if (!DataCloseConfirm(SubID_, ProcessString_)) {
        return false;
      }
      // Children are closed only after the user agrees. If any child refuses, the data is kept
      // open and the caller stops.
      if (!CloseMdiChild()) {
        return false;
      }
      DataClearProc();
      return true;
    }

    /// <summary>保存していない変更は、確認（M10／M120 の OK）のうえで捨てる。CloseWithConfirm と同じボタン。取消なら false</summary>
    private bool DataCloseConfirm(string SubID_, string ProcessString_) {
      // No question when nothing is open, nothing changed, or the data is read-only.
      if (!_dataManager.IsDataAlive || !_dataManager.Modified || _dataManager.IsReadOnly) {
        return true;
      }
      // Sub ID "03" selects M120 and any other ID selects M10. The arguments fill <0> with
      // X_Number and <1> with the action phrase.
      string ret = messageManagerLambda.MessageShow(SubID_ != DATACLOSE_SUBID ? "M10" : "M120", SubID_,
        new[] { _dataManager["X_Number"].S, ProcessString_ });
      // Only the OK button counts; cancel, Esc and the close box give the cancel ID and so false.
      return ret == "M10OK" || ret == "M120OK";
    }

    /// <summary>データを手放す（ロックを外し、一時ファイルを消す）</summary>
    protected void DataClearProc() {
      // Order: close children, delete the autosave file, close the data, clear the tree, then
      // refresh the title. The result of CloseMdiChild is not checked here.
      CloseMdiChild();
      _dataManager.TemporaryFileDelete();
      _dataManager.Close();
      TreeTyohyo.Nodes.Clear();
      ChangeSaveState();
    }

    /// <summary>最近開いたデータなどからファイルを開く</summary>
    protected bool FileOpenProc(string fileName_) {
      // Sub ID "02" means the M10 question.
      if (!DataCloseProc("02", "データを開く")) {
        return false;
      }
      bool ret;
      try {
        // Recovery is offered first. If it is declined, there is no autosave file, or the recovery
        // open fails, the file is opened normally.
        ret = RecoveryOffered(fileName_) || OpenProc(fileName_, false);
      } catch (Exception ex) {
        // Any exception is reported through M40, with the action name as <0> and the detail as
        // <1>.
        messageManagerLambda.MessageShow("M40", new[] { "データを開く", new LambdaException("", ex).GetExceptionDetailString() });
        ret = false;
      }
      // Tool states are refreshed whether or not the open succeeded.
      MenuEnableSet();
      return ret;
    }

    /// <summary>自動保存のファイルが残っていれば（保存せずに終わった）回復を聞いて開く。回復して開いたら true</summary>
    private bool RecoveryOffered(string fileName_) {
      return File.Exists(DataManager.TemporaryFilePath(fileName_)) && DataRecoveryProc(fileName_, true);
    }

    /// <summary>自動保存されたデータから回復する（showDialog_ なら聞く）。回復しなければ false</summary>
    protected bool DataRecoveryProc(string fileName_, bool showDialog_) {
      // With showDialog_ false, the recovery runs without asking. Any answer but M45OK declines
      // it.
      if (showDialog_ && messageManagerLambda.MessageShow("M45", new[] { Path.GetFileName(fileName_) }) != "M45OK") {
        return false;
      }
      bool ret = OpenProc(fileName_, true);
      MenuEnableSet();
      return ret;
    }

    /// <summary>ファイルの一覧ダイアログからデータを選んで開く</summary>
    protected bool FormOpenShowProc(FormOpenBase form_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_) {
      if (!DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する")) {
        return false;
      }
      // A missing work folder is reported (M44) and the setting reset before the dialog reads it.
      if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda)) {
        configManager.Setting.WorkDirectoryReset();
      }
      dialogProperty_.MessageMan = messageManagerLambda;
      form_.MessageMan = messageManagerLambda;
      form_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
      form_.WorkDirectory = configManager.Setting.WorkDirectory;
      form_.DataManager = _dataManager;
      form_.PropertyDialog = dialogProperty_;
      form_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
      form_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
      form_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);
      // Cancelling or choosing nothing leaves no data open, because the earlier data was already
      // closed above.
      if (form_.ShowDialog() != DialogResult.OK || form_.SelectDatas.Count == 0) {
        MenuEnableSet();
        return false;
      }
      bool ret;
      try {
        // Only the first selected data is opened; it is added to the log only if opening
        // succeeded.
        ret = RecoveryOffered(form_.SelectDatas[0]) || OpenProc(form_.SelectDatas[0], false, ProcessCaption_);
        if (ret) {
          configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
        }
      } catch (Exception ex) {
        messageManagerLambda.MessageShow("M40", new[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
        ret = false;
      }
      MenuEnableSet();
      return ret;
    }

    /// <summary>
    /// 繰越・修正申告・予定申告：選んだ各データを変換して新しいデータを作り、最後に作ったデータを開く
    /// </summary>
    protected void FormKurikoshiShowProc(FormOpenBase form_, DataManager.ConvertProc convertProc_, string ProcessCaption_, string SubID_, DialogPropertyEditBase dialogProperty_) {
      if (!DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する")) {
        return;
      }
      if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda)) {
        configManager.Setting.WorkDirectoryReset();
      }
      dialogProperty_.MessageMan = messageManagerLambda;
      form_.MessageMan = messageManagerLambda;
      form_.WorkDirectory = configManager.Setting.WorkDirectory;
      form_.DataManager = _dataManager;
      form_.PropertyDialog = dialogProperty_;
      if (form_.ShowDialog() != DialogResult.OK) {
        MenuEnableSet();
        return;
      }
      string created = "";
      string failed = "";
      string lastCreated = "";
      // 変換は進捗ダイアログの中で動き、変換からの問合せ（ProgressDialog2.MessageShow）はダイアログの上に出る
      using (DialogProgress2 dialog = new DialogProgress2()) {
        // The DataManager holds the progress dialog only during the conversion loop, and it is
        // cleared again after the using block.
        _dataManager.ProgressDialog2 = dialog;
        dialog.Text = ProcessCaption_;
        dialog.AutoProgress = 150;
        // Each dialog run converts whatever the DataManager has open, so Open must come before
        // ShowDialog.
        dialog.Worker = delegate { convertProc_(_dataManager); dialog.SetPosition(100); };
        foreach (string fileName in form_.SelectDatas) {
          try {
            _dataManager.Open(fileName, false);
            // For the second of three files, the text shows "2/3ファイル中".
            dialog.SetCopyCount(form_.SelectDatas.IndexOf(fileName) + 1 + "/" + form_.SelectDatas.Count + "ファイル中");
            // Cleared each time, so an exception from an earlier file is not thrown again.
            dialog.Threadexception = null;
            // Cancel stops the whole batch; files already saved stay listed as created.
            if (dialog.ShowDialog(this) == DialogResult.Cancel) {
              break;
            }
            if (dialog.Threadexception != null) {
              // An exception from the worker is thrown again here, so the catch below records the
              // file as failed.
              throw dialog.Threadexception;
            }
            // ConfirmSavePath is then called with an empty FilePath; if it returns false, the file
            // is skipped without being listed as created or failed.
            _dataManager.FilePath = "";
            if (!_dataManager.ConfirmSavePath(this, true, null, ProcessCaption_)) {
              continue;
            }
            _dataManager.Save();
            lastCreated = _dataManager.FilePath;
            created += "　　" + _dataManager["X_Number"].S + "　－　" + _dataManager[LambdaMainProperty.NameField].S + Environment.NewLine;
          } catch (LambdaCancelException) {
            // 変換からの問合せに利用者が取り消したデータは、作らず失敗にも挙げない
          } catch (Exception ex) {
            failed += "　　" + Path.GetFileName(fileName) + Environment.NewLine + new LambdaException("", ex).GetExceptionDetailString();
          }
        }
      }
      _dataManager.ProgressDialog2 = null;
      // With no failures, M65 is shown only if something was created; if nothing was done, no
      // message appears.
      if (failed == "") {
        if (created != "") {
          messageManagerLambda.MessageShow("M65", new[] { ProcessCaption_, "", created, "" });
        }
      } else {
        BatchFailureShow(ProcessCaption_, created, failed, LambdaMainProperty.MustInputFieldCaption);
      }
      // 最後に作ったデータを開く（その後のデータの変換に失敗していれば、読み直す）
      if (lastCreated != "") {
        // If a later file failed after being opened, the DataManager holds that file, so the last
        // created one is opened again.
        if (_dataManager.FilePath != lastCreated) {
          _dataManager.Open(lastCreated, false);
        }
        ReadOnlyCheck(_dataManager.FilePath);
        LoadMenu();
        ShowKihonJohoTable();
      } else {
        // When nothing was created, whatever the loop left open is released.
        DataClearProc();
      }
      MenuEnableSet();
    }

    /// <summary>
    /// 一括処理（繰越、税理士情報の一括変更）で失敗があったときの報告：できたものが無ければ M69、あれば M66。
    /// 引数は繰越（FormOldKurikoshiShowProc）と同じ並び。checkPoints_ は確かめる点
    /// </summary>
    private void BatchFailureShow(string caption_, string done_, string failed_, string checkPoints_) {
      // When nothing succeeded, M69 gets (caption, failed, checks, ""). Otherwise M66 gets
      // (caption, "", done, failed, checks, ""), filling <0> to <5> in order.
      if (done_ == "") {
        messageManagerLambda.MessageShow("M69", new[] { caption_, failed_, checkPoints_, "" });
      } else {
        messageManagerLambda.MessageShow("M66", new[] { caption_, "", done_, failed_, checkPoints_, "" });
      }
    }

    /// <summary>開いたファイルを最近開いたデータに残すか</summary>
    private bool IsAddOpenLog() {
      // IndexOf(...) != 0 is a starts-with test, so files under the temporary path are kept out of
      // the log.
      return !string.IsNullOrEmpty(_dataManager.FilePath) && _dataManager.FilePath.IndexOf(_dataManager.TempFilePath) != 0;
    }

    private void StopControlEvnet() {
      _dataManager.InvokeEvent = false;
    }

    private void ReStartControlEvnet() {
      _dataManager.InvokeEvent = true;
    }

    /// <summary>作業用ディレクトリがあるか。無ければ知らせて false</summary>
    protected bool CheckWorkDirectory(string directory_, MessageManager messageManager_) {
      // A null or empty path counts as missing; M44 then shows "" in place of null.
      if (!string.IsNullOrEmpty(directory_) && Directory.Exists(directory_)) {
        return true;
      }
      messageManager_.MessageShow("M44", new[] { directory_ ?? "" });
      return false;
    }

    protected bool CheckOldWorkDirectory(string directory_, MessageManager messageManager_) {
      return CheckWorkDirectory(directory_, messageManager_);
    }

    /// <summary>旧形式のデータが他で使われているか（除外確認用のファイルがあるか）</summary>
    private bool OldFendevioDataIsInUse(DataManager dataManager_, string fileName_) {
      // fileName_ is treated as a folder, and its in-use marker file is looked for inside it.
      return File.Exists(Path.Combine(fileName_, LambdaMainProperty.ExclusionCheckFileName));
    }

    /// <summary>マイナンバーの暗号鍵をデータID に合わせる（データID が無ければ鍵も無し）</summary>
    private void SetMyNumberKey(bool isClear_, bool isSave_) {
      // The cipher is cleared only when asked and X_DataID is empty.
      if (isClear_ && _dataManager["X_DataID"].S == string.Empty) {
        _dataManager.CipherD.Clear();
      }
    }

    public void ExceptionProcAtSave(LambdaException lex_) {
      // The first placeholder is left empty and the exception detail fills <1>.
      messageManagerLambda.MessageShow("M17", new[] { "", lex_.GetExceptionDetailString() });
    }

    private void ExceptionProcAtAutoSave(LambdaException lex_) {
      messageManagerLambda.MessageShow("M19", new[] { "", lex_.GetExceptionDetailString() });
    }

    /// <summary>入力された日付が正しいか（正しくない帳票があれば、その帳票の検証で知らせる）</summary>
    protected bool DateValidating(bool isShowMessage_) {
      // With no active child, or one that is not a FormMDIBase, the dates count as valid.
      FormMDIBase active = ActiveMdiChild as FormMDIBase;
      return active == null || active.FormValidating();
    }
    #endregion

    #region 設定
    public virtual void RecalculationProc() {
      // The flag is set before redrawing, so the children redraw with a full calculation
      // requested.
      _dataManager.AllCalculate = true;
      RedrawMDIChildren();
    }

    /// <summary>ドックやグリッドの配置の設定を初期値に戻す。画面の再構成が要れば true</summary>
    protected virtual bool UltraSettingReset() {
      return true;
    }

    /// <summary>新規作成の既定値：空になったデータのメニューに、モジュールのメニュー（mainMenuDataSet）の帳票を入れる</summary>
    protected virtual void DefaultValueSet() {
      // Merges only into an existing, empty MainMenu table, so a menu already in the data is left
      // as it is.
      DataTable menu = _dataManager.T.Tables["MainMenu"];
      if (menu != null && menu.Rows.Count == 0) {
        menu.Merge(mainMenuDataSet.MainMenu);
      }
    }

    protected virtual void ToolbarSettingSave() {
    }

    protected virtual void SetTooltipEnabled() {
      ultraToolTipManager1.Enabled = configManager.Setting.IsTooltipShow;
    }

    protected virtual void IniFileMove() {
    }

    protected virtual void OldListMove() {
    }

    protected virtual void RecentDataListKobetuSetting() {
    }

    protected virtual bool SchemaMapFileLoad() {
      return false;
    }

    protected virtual void ResetSchemaErrorGrid() {
    }

    /// <summary>設定の変更を画面に反映する</summary>
    private void AfterOptionSetProc() {
      // Passed to the open dialog as OptionSet, so changes made there update tooltips and child
      // forms.
      SetTooltipEnabled();
      RedrawMDIChildren();
    }

    /// <summary>ドックの配置を初期状態に戻す</summary>
    private void DockPaneResetProc() {
      // Passed to the open dialog as DockPaneReset; it shows the left form-list dock again.
      windowDockingArea2.Visible = true;
      dockableWindow2.Visible = true;
    }
    #endregion
  }
}
