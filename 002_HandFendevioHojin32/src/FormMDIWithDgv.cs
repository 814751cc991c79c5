/*
 * A base MDI child form that pairs a read-only list grid with an edit area showing one record from
 * a named DataTable. Records are matched to grid rows by their VIEWIDX value. OnLoad first calls
 * SetParameter, then builds the grid columns (subclass columns registered through AddGridColumn,
 * then the hidden VIEWIDX column) and the rows. Selecting a grid row makes DBReDraw bind that
 * record's DataRows to the RowList. The New, Delete, Up and Down buttons go through EditRow, which
 * changes the data, rebuilds the grid and selects the row index the edit returns. Three flags
 * silence the grid's event handlers while the grid is being rebuilt, edited or driven by a linked
 * form. Forms that implement IMdiFormLinkage pass selection, recalculation and row edits on to
 * sibling MDI children whose types are in LinkageFormTypes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hojin32 {
  /// <summary>
  /// 子MDIフォームのベースフォーム
  /// </summary>
  public class FormMDIWithDgv : Hand.Fendevio.Lambda.FormMDIBase {
    /// <summary>
    /// Key into D.T.Tables. NewRow passes its first six characters to ForcedInvokeCalculate, so a
    /// name shorter than six characters makes Substring throw.
    /// </summary>
    protected string _tableName = "";
    /// <summary>RowListインスタンス</summary>
    protected RowList _rowList;
    /// <summary>SubRowListインスタンス(連結表示の補助RowList)</summary>
    protected RowList[] _subRowList;
    /// <summary>
    /// Filter passed to DataTable.Select when the grid rows are built. An empty string selects
    /// every row.
    /// </summary>
    protected string _filterExpression = "";
    protected int _helpPageNum = 0;

    /// <summary>
    /// Columns registered by the subclass. CreateGridColumn appends the hidden VIEWIDX column after
    /// them and then turns each entry into a grid column.
    /// </summary>
    private List<GridColumn> _gridColumns = new List<GridColumn>();
    /// <summary>
    /// Index of the last visible column, set in InitializeGrid. Every programmatic row selection
    /// puts CurrentCell in this column. It stays 0 when no column is visible.
    /// </summary>
    private int _currentColumnIndex;
    /// <summary>
    /// Set only while CreateGridRows runs. RowEnter, SelectionChanged and DBReDraw all return early
    /// while it is set, so clearing and re-adding the rows does not redraw the edit area once per
    /// row.
    /// </summary>
    private bool _dgvKeyMaking = false;
    /// <summary>
    /// Set during EditRow so RowEnter does not end the cell edit or move focus a second time while
    /// the grid is rebuilt.
    /// </summary>
    private bool _rowEditing = false;
    /// <summary>
    /// Set during SetSelectedIndex so a selection pushed in by a linked form is not sent back to
    /// the linked forms again.
    /// </summary>
    private bool _formLinkaging = false;

    /// <summary>
    /// An edit operation run by EditRow. It returns the grid row index to select after the rebuild;
    /// CreateGridRows clamps that index to the last row.
    /// </summary>
    private delegate int EditRowHandler();

    private enum MoveDirection {
      Up = 0,
      Down = 1,
    }


    /// <summary>デザイナ都合のデフォルトコンストラクタ</summary>
    public FormMDIWithDgv() : base() {
      InitializeComponent();
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="dm">データマネージャ</param>
    public FormMDIWithDgv(DataManager dm) : base() {
      InitializeComponent();
      this.D = dm;
    }

    #region Protected Method

    /// <summary>
    /// SetParameter must run before InitializeGrid, because the grid columns are created from
    /// _gridColumns and need _tableName. base.OnLoad runs in between, and the focus is then cycled
    /// afterwards.
    /// </summary>
    protected override void OnLoad(EventArgs e) {

      if(!DesignMode) {
        //パラメータ取得
        SetParameter();

        //グリッド内容作成
        InitializeGrid();
      }

      //グリッドタブキー対応処理
      base.OnLoad(e);

      if(!DesignMode) {
        //セルタブキー対応後、入力対象の先頭に戻す
        //現在の状態を保管しておく
        var fldNo = this.GetActiveFldNo();

        // Visits every Calc cell once so the tab-key setup in the base class takes effect for each
        // of them, then returns the focus to the field saved beforehand.
        foreach(var cell in _rowList.MeisaiCells) {
          if (cell.ControlType == CellControl.Calc) {
            this.MoveFieldNo(cell.FieldName, 0);
          }
        }
        //セルタブキー対応後、入力対象に復帰
        this.MoveFieldNo(fldNo, 0);
      }
    }

    protected virtual void SetParameter() { }

    protected void EnableCellWrapMode() {
      dgvKey.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
      dgvKey.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
    }
    
    
    /// <summary>
    /// VIEWIDX is rejected because CreateGridColumn always adds it itself, and a second column with
    /// that name would break the lookups by VIEWIDX.
    /// </summary>
    protected void AddGridColumn(GridColumn column) {
      if(column.Name == "VIEWIDX") {
        throw new ArgumentException("'VIEWIDX'は基底クラスで登録されます", "name");
      }

      _gridColumns.Add(column);
    }

    /// <summary>
    /// Header height, row-header width and row height are scaled for DPI before any rows exist, so
    /// every row is created from the scaled template.
    /// </summary>
    private void InitializeGrid() {

      //各プロパティをDPIで拡張
      this.dgvKey.ColumnHeadersHeight = Utility.AdjustDPI(this.Handle, this.dgvKey.ColumnHeadersHeight);
      this.dgvKey.RowHeadersWidth = Utility.AdjustDPI(this.Handle, this.dgvKey.RowHeadersWidth);
      this.dgvKey.RowTemplate.Height = Utility.AdjustDPI(this.Handle, this.dgvKey.RowTemplate.Height);

      //グリッド列作成
      this.CreateGridColumn();

      try {
        this.dgvKey.SuspendLayout();
        this.dgvKey.Rows.Clear();

        //グリッドのclientwidthを計算、Column.Widthを足し込む
        int clientWidth = this.dgvKey.RowHeadersWidth + this.dgvKey.Margin.Left + this.dgvKey.Margin.Right + (new VScrollBar()).Width;

        foreach(DataGridViewColumn column in this.dgvKey.Columns) {
          if(column.Visible) {
            _currentColumnIndex = column.Index;
            clientWidth = clientWidth + column.Width;
          }
        }

        this.splitContainer1.SplitterDistance = clientWidth;

        //必要なら初期データ作成
        if(D.T.Tables[_tableName].Rows.Count == 0) {
          this.NewRow();
        }

        //グリッド行初期化
        this.CreateGridRows(this.GetInitalizeGridRowIndex());
      }
      finally {
        this.dgvKey.ResumeLayout();
      }
    }

    /// <summary>
    /// VIEWIDX is created 1 pixel wide and invisible. Each width is the DPI-scaled value, but never
    /// below the column's MinimumWidth.
    /// </summary>
    private void CreateGridColumn() {
      //システム側用カラム(先頭)
      _gridColumns.Add(new GridColumn("VIEWIDX", "", 1, false));

      //サブクラスカラムの抽出と、Gridへの追加
      foreach(GridColumn col in _gridColumns) {
        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
        column.Name = col.Name;
        column.HeaderText = col.Text;
        column.Width = Math.Max(column.MinimumWidth, Utility.AdjustDPI(this.Handle, col.Width));
        column.Visible = col.Visible;
        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        column.SortMode = DataGridViewColumnSortMode.NotSortable;
        this.dgvKey.Columns.Add(column);
      }
    }

    /// <summary>
    /// Rebuilds every grid row from the table and selects rowIndex in the _currentColumnIndex
    /// column. DBReDraw and EnabledButtons run only after the flag is cleared, so the edit area is
    /// redrawn exactly once, for the final selection.
    /// </summary>
    protected void CreateGridRows(int rowIndex) {
      this._dgvKeyMaking = true;

      try {
        dgvKey.SuspendLayout();
        dgvKey.Rows.Clear();

        object[] data;

        // Rows come out sorted by VIEWIDX ascending, so the grid order follows VIEWIDX and not the
        // order rows were inserted.
        foreach(DataRow row in this.D.T.Tables[_tableName].Select(this._filterExpression, "VIEWIDX")) {
          data = new object[dgvKey.Columns.Count];

          for(int i = 0; i < dgvKey.Columns.Count; i++) {
            data[i] = this.GetValue(row, dgvKey.Columns[i].Name);
          }

          dgvKey.Rows.Add(data);
        }

        // Clamps past-the-end requests. With 3 rows, int.MaxValue from NewRow becomes 2. With no
        // rows the index becomes -1 and no cell is selected.
        if(rowIndex > (dgvKey.Rows.Count - 1)) {
          rowIndex = (dgvKey.Rows.Count - 1);
        }

        if(rowIndex >= 0) {
          this.dgvKey.CurrentCell = this.dgvKey[this._currentColumnIndex, rowIndex];
        }
      }
      finally {
        dgvKey.ResumeLayout();
        this._dgvKeyMaking = false;
      }

      this.DBReDraw();
      this.EnabledButtons();
    }

    /// <summary>
    /// Override to show derived text. The base returns the column's string form; DBNull gives an
    /// empty string, and a grid column missing from the DataTable makes the indexer throw.
    /// </summary>
    protected virtual string GetValue(DataRow row, string columnName) {
      return row[columnName].ToString();
    }

    //onSelectionChangedの前に動作する
    private void dgvKey_RowEnter(object sender, DataGridViewCellEventArgs e) {
      //グリッド作成中と伝票編集中、連結はDataGridView(行選択をしている可能性がある場合)のイベントでは処理を行わない
      if(_dgvKeyMaking || _rowEditing || _formLinkaging) {
        // RowEnter fires before SelectionChanged, so this handler ends the focused cell's edit
        // while the previous record is still bound to the edit area.
        return; 
      }

      //フォーカスのあるセルの編集を終了
      if((this.Row.Editor != null) && (this.Row.Editor is IInputCompo)) {
        ((IInputCompo)this.Row.Editor).LeaveCell();
      }

      //保存しておいたFNOをフォーカスセルへ移動する
      this.MoveFieldNo(this.GetActiveFldNo(), 0);
    }

    private void dgvKey_SelectionChanged(object sender, EventArgs e) {
      //グリッド作成中はDataGridView(行選択をしている可能性がある場合)のイベントでは処理を行わない
      if(_dgvKeyMaking || _formLinkaging) {
        return;
      }

      //詳細画面を更新
      this.DBReDraw();
      //ボタンを使用可能にするか決定
      this.EnabledButtons();

      if((this.Row.Editor != null) && (this.Row.Editor is IInputCompo)) {
        ((IInputCompo)this.Row.Editor).RefreshCell();
      }


      //リンクしているフォームの選択Index変更
      if(this is IMdiFormLinkage && dgvKey.CurrentRow != null) {
        // VIEWIDX starts at 1. Grid-based linked forms receive it unchanged, while other linked
        // forms receive a zero-based index, so "3" becomes "2".
        string index = dgvKey.CurrentRow.Cells["VIEWIDX"].Value.ToString();
        string showIndex = (int.Parse(index) - 1).ToString();
        string columnName = this.dgvKey.CurrentCell.OwningColumn.Name;

        List<Form> children = new List<Form>(this.MdiParent.MdiChildren);

        foreach(Form f in children.FindAll(MatchLinkageForm)) {
          ((IMdiFormLinkage)(f as IMdiFormLinkage)).SetSelectedIndexLinkage(f is FormMDIWithDgv ? index : showIndex, columnName);
        }
      }

      //フォーカスのあるセルへ新アクティブFNOへ移動カーソル
      this.MoveFieldNo(this.GetActiveFldNo(), 0);
    }

    /// <summary>
    /// Called by a linked form. It selects the grid row whose VIEWIDX text equals index, in the
    /// named column, and redraws the edit area. If no row matches, nothing changes. The name must
    /// be a column of this grid.
    /// </summary>
    protected void SetSelectedIndex(string index, string columnName) {
      _formLinkaging = true;

      try {
        //リンクしているフォームの選択Index取得
        foreach(DataGridViewRow row in this.dgvKey.Rows) {
          if(row.Cells["VIEWIDX"].Value.ToString() == index) {
            //フォーカスのあるセルの編集を終了
            if((this.Row.Editor != null) && (this.Row.Editor is IInputCompo)) {
              ((IInputCompo)this.Row.Editor).LeaveCell();
            }

            this.dgvKey.CurrentCell = row.Cells[columnName];

            this.DBReDraw();
            this.EnabledButtons();

            if((this.Row.Editor != null) && (this.Row.Editor is IInputCompo)) {
              ((IInputCompo)this.Row.Editor).RefreshCell();
            }

            break;
          }
        }
      }
      finally {
        _formLinkaging = false;
      }
    }

    private void dgvKey_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
      DataGridView grid = (DataGridView)sender;

      // Every displayed cell value passes through the CellFormatting hook with its column name.
      // FormattingApplied stops the grid from applying any further formatting.
      e.Value = this.CellFormatting(grid.Columns[e.ColumnIndex].Name, e.Value.ToString());
      e.FormattingApplied = true;
    }

    protected virtual string CellFormatting(string columnName, string value) {
      return value;
    }

    protected int GetCurrentGridRowIndex() {
      // Returns -1 when the grid has no current row; EnabledButtons relies on this to disable both
      // move buttons.
      return (this.dgvKey.CurrentRow != null) ? this.dgvKey.CurrentRow.Index : -1;
    }
    /// <summary>
    /// Returns the current index of the first matching linked form, or 0 when no linked form is
    /// open or this form is not linked.
    /// </summary>
    private int GetInitalizeGridRowIndex() {
      if(this is IMdiFormLinkage) {
        List<Form> children = new List<Form>(this.MdiParent.MdiChildren);

        foreach(Form f in children.FindAll(MatchLinkageForm)) {
          return ((IMdiFormLinkage)(f as IMdiFormLinkage)).GetCurrentIndex();
        }
      }

      return 0;
    }
    /// <summary>
    /// Binds the record behind the current grid row to the main RowList and to every sub RowList.
    /// All of them share the same DataRow array, found by a filter such as "VIEWIDX = 3".
    /// </summary>
    public override void DBReDraw() {
      //グリッド作成中は処理を行わない
      if(this._dgvKeyMaking) {
        return;
      }

      //Rowが存在しない時、対象をクリア
      if(this.dgvKey.CurrentRow == null) {
        // With no current row, the edit area is unbound and the editor is hidden instead of being
        // left on a stale record.
        this._rowList.meisai.DataRows = null;

        if(this.Row.Editor is Control) {
          ((Control)this.Row.Editor).Visible = false;
        }

        this._rowList.Refresh();

        return;
      }

      //グリッドに表示されているデータから該当行を洗い出す
      DataRow[] rows = this.D.T.Tables[_tableName].Select(string.Format("VIEWIDX = {0}", this.dgvKey.CurrentRow.Cells["VIEWIDX"].Value));

      //対象の行を編集領域に反映
      this._rowList.meisai.DataRows = rows;
      this._rowList.Refresh();

      if(this._subRowList != null) {
        foreach(RowList sub in this._subRowList) {
          sub.meisai.DataRows = rows;
          sub.Refresh();
        }
      }

      if((this.Row.Editor != null) && (this.Row.Editor is IInputCompo)) {
        ((IInputCompo)this.Row.Editor).RefreshCell();
      }
   }

    /// <summary>
    /// After a recalculation, copies the shown record's new values into its grid row and hands the
    /// same DataRow to each linked form.
    /// </summary>
    public override void FormMDIBase_CalculatedCell(string fno_) {
      base.FormMDIBase_CalculatedCell(fno_);

      if(_rowList.meisai.DataRows.Length > 0) {
        //フォーカスのあるセルの内容を更新
        this.UpdateCurrentGridRow(_rowList.meisai.DataRows[0]);

        //リンクしているフォーム
        if(this is IMdiFormLinkage) {
          List<Form> children = new List<Form>(this.MdiParent.MdiChildren);

          foreach(Form f in children.FindAll(MatchLinkageForm)) {
            ((IMdiFormLinkage)(f as IMdiFormLinkage)).CalculatedLinkage(_rowList.meisai.DataRows[0]);
          }
        }
      }
    }

    /// <summary>
    /// Rewrites every cell of the record's grid row through GetValue. Because GridRowOf uses
    /// Single, exactly one grid row may carry the record's VIEWIDX, or this throws.
    /// </summary>
    protected void UpdateCurrentGridRow(DataRow row) {
      DataGridViewRow gridRow = this.GridRowOf(row);

      foreach(DataGridViewColumn column in dgvKey.Columns) {
        gridRow.Cells[column.Name].Value = this.GetValue(row, column.Name);
      }
    }

    // The record's own row, found by VIEWIDX as DBReDraw finds the record: under Mono, Tab in the
    // list can leave it with no current row while the record stays on the screen.
    private DataGridViewRow GridRowOf(DataRow row) {
      return this.dgvKey.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["VIEWIDX"].Value.ToString() == row["VIEWIDX"].ToString());
    }

    // The list's row of the record shown: its current row, or, where the list has none, the record's own (GridRowOf)
    private int RecordRowIndex() {
      return this.dgvKey.CurrentRow != null ? this.dgvKey.CurrentRow.Index : this.GridRowOf(this._rowList.meisai.DataRows[0]).Index;
    }

    #endregion


    #region event hanlder

    protected override void OnKeyDown(KeyEventArgs e) {
      switch(e.KeyCode) {
      case Keys.F1:
        // F1 opens the PDF help at _helpPageNum before the base class handles the key.
        ShowHelp.ShowPDFHelp(_helpPageNum);
        e.Handled = true;
        break;
      }

      base.OnKeyDown(e);
    }

    /// <summary>
    /// Once the panel is hidden, EnabledButtons disables all four buttons on every later call.
    /// </summary>
    protected void HidePanelForEditRow() {
      this.panelButtons.Visible = false;
    }

    /// <summary>
    /// 行操作ボタンの有効/無効処理
    /// </summary>
    private void EnabledButtons() {
      //編集不可、またはパネル自体が非表示の場合ボタンとも選択不可
      if(this.D.IsReadOnly || !this.panelButtons.Visible) { 
        this.buttonNew.Enabled = this.buttonDel.Enabled = this.buttonUp.Enabled = this.buttonDown.Enabled = false;
        return;
      }

      this.buttonNew.Enabled = true; //新規追加、常に選択可能
      // Delete needs at least two rows, so the buttons can never delete the last record.
      this.buttonDel.Enabled = this.dgvKey.Rows.Count > 1; //削除、表示行が2つ以上存在する場合は選択可能
      // Read-only and hidden-panel cases return earlier. With no current row both move buttons
      // are disabled.
      int currentIndex = this.GetCurrentGridRowIndex();
      // With 3 rows and the current index 0, Up is off and Down is on. With the index at 2, Up is
      // on and Down is off.
      this.buttonUp.Enabled = currentIndex > 0; //移動、カレントがOrigin以外
      this.buttonDown.Enabled = currentIndex >= 0 && currentIndex < (this.dgvKey.Rows.Count - 1); //移動、カレントが最後以外
    }

    private void buttonNew_Click(object sender, EventArgs e) {
      this.EditRow(this.NewRow);
    }

    private void buttonDel_Click(object sender, EventArgs e) {
      // The row is deleted only when the confirmation dialog returns the yes code; any other
      // answer leaves the data alone.
      if(this.MessageMan.MessageShow("HOJIN092") == "HOJINYes") {
        this.EditRow(this.DeleteRow);
      }
    }

    private void buttonUp_Click(object sender, EventArgs e) {
      this.EditRow(this.MoveUpRow);
    }

    private void buttonDown_Click(object sender, EventArgs e) {
      this.EditRow(this.MoveDownRow);
    }

    /// <summary>
    /// Order matters: linked forms are warned first, the open cell edit is ended before the data
    /// changes, and the grid is rebuilt before linked forms receive rowIndex. That index is the
    /// unclamped value from the edit, such as int.MaxValue after NewRow.
    /// </summary>
    private void EditRow(EditRowHandler edit) {
      _rowEditing = true;

      try {
        if(this is IMdiFormLinkage) {
          List<Form> children = new List<Form>(this.MdiParent.MdiChildren);

          foreach(Form f in children.FindAll(MatchLinkageForm)) {
            ((IMdiFormLinkage)(f as IMdiFormLinkage)).BeforeEditRowLinkage();
          }
        }

        if((this.Row.Editor != null) && (this.Row.Editor is IInputCompo)) {
          ((IInputCompo)this.Row.Editor).LeaveCell();
        }

        int rowIndex = edit();

        this.CreateGridRows(rowIndex);

        if((this.Row.Editor != null) && (this.Row.Editor is IInputCompo)) {
          ((IInputCompo)this.Row.Editor).RefreshCell();
        }

        if(this is IMdiFormLinkage) {
          List<Form> children = new List<Form>(this.MdiParent.MdiChildren);

          foreach(Form f in children.FindAll(MatchLinkageForm)) {
            ((IMdiFormLinkage)(f as IMdiFormLinkage)).EditRowLinkage(rowIndex);
          }
        }

        this.MoveFieldNo(this.GetActiveFldNo(), 0);
      }
      finally {
        _rowEditing = false;
      }
    }

    /// <summary>
    /// Used only when this form implements IMdiFormLinkage; a form matches when it is also linked
    /// and its exact type is listed in this form's LinkageFormTypes.
    /// </summary>
    private bool MatchLinkageForm(Form form) {
      return (form is IMdiFormLinkage) && ((this as IMdiFormLinkage).LinkageFormTypes.Contains(form.GetType()));
    }

    //新規行追加処理
    private int NewRow() {
      // Event invocation on D is turned off while the row is built and added, then back on before
      // a forced calculation for the table-name prefix.
      this.D.InvokeEvent = false;

      DataRow row = this.D.T.Tables[_tableName].NewRow();

      row.BeginEdit();
      // The new VIEWIDX is one above the current maximum, so values 1, 2 and 5 give 6, and an
      // empty table gives 1. The unboxing cast requires the column to hold Int32 values.
      row["VIEWIDX"] = this.D.T.Tables[_tableName].Rows.Count == 0 ? 1 : (((int)this.D.T.Tables[_tableName].Compute("Max(VIEWIDX)", null)) + 1);
      this.InitializeRow(row);
      row.EndEdit();
      D.T.Tables[_tableName].Rows.Add(row);
      this.D.InvokeEvent = true;
      this.D.ForcedInvokeCalculate(_tableName.Substring(0,6));

      //最終行を選択させるため、大きな値を返す
      return int.MaxValue;
    }

    /// <summary>
    /// Hook to set default values. It runs inside BeginEdit and EndEdit after VIEWIDX is assigned
    /// and before the row joins the table.
    /// </summary>
    protected virtual void InitializeRow(DataRow row) { }

    /// <summary>
    /// Returns the deleted row's old index. After CreateGridRows clamps it, deleting index 2 of 3
    /// selects the new last row 1, and deleting an earlier row selects the row that moves into its
    /// place.
    /// </summary>
    private int DeleteRow() {
      //更新前のRowIndexを返す
      int rowIndex = this.RecordRowIndex();

      if(this._rowList.meisai.DataRows.Length > 0) {
        this.D.DBRowEdit(this._rowList.meisai.DataRows[0] , DBEditType.DeleteRow);
      }

      return rowIndex;
    }

    private int MoveUpRow() {
      return this.MoveRow(MoveDirection.Up);
    }

    private int MoveDownRow() {
      return this.MoveRow(MoveDirection.Down);
    }

    /// <summary>
    /// The returned index follows the moved record, so a record at index 2 moved up is selected at
    /// 1. The index changes only when a record is bound.
    /// </summary>
    private int MoveRow(MoveDirection direction) {
      int rowIndex = this.RecordRowIndex();

      if(this._rowList.meisai.DataRows.Length > 0) {
        this.D.DBRowEdit(this._rowList.meisai.DataRows[0], direction == MoveDirection.Up ? DBEditType.MoveUpRow : DBEditType.MoveDownRow);

        switch(direction) {
        case MoveDirection.Up:
          //上へ
          rowIndex--;
          break;
        case MoveDirection.Down:
          //下へ
          rowIndex++;
          break;
        }
      }

      //移動後のRowIndexを返す
      return rowIndex;
    }

    #endregion


    #region public method

    /// <summary>
    /// データ件数
    /// </summary>
    public int RowsCount {
      // Counts every row in the table, ignoring _filterExpression, so it can exceed the number of
      // grid rows.
      get {
        return this.D.T.Tables[_tableName].Rows.Count;
      }
    }

    /// <summary>
    /// Compares VIEWIDX numerically, selects the matching row in the _currentColumnIndex column and
    /// redraws the edit area. Returns false when no row matches.
    /// </summary>
    public bool SetViewIndex(int viewIndex) {
      foreach(DataGridViewRow row in this.dgvKey.Rows) {
        if(Convert.ToInt32(row.Cells["VIEWIDX"].Value) == viewIndex) {
          this.dgvKey.CurrentCell = row.Cells[this._currentColumnIndex];
          this.DBReDraw();
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Searches the control tree depth-first for a tab page whose RowList has a cell with this
    /// field name, and selects that page.
    /// </summary>
    public virtual void SelectTab(string fieldName) {
      this.SearchTabControl(fieldName, this.Controls);
    }

    private void SearchTabControl(string fieldName, Control.ControlCollection controls) {
      foreach(Control c in controls) {
        // A match ends only the loop at this level; enclosing levels keep scanning their remaining
        // controls.
        if(c is TabControl && this.SelectedTabPage(fieldName, (TabControl)c)) {
          break;
        }

        this.SearchTabControl(fieldName, c.Controls);
      }
    }

    /// <summary>
    /// Looks in RowLists and nested TabControls placed directly on each page. Other containers on a
    /// page are not searched.
    /// </summary>
    private bool SelectedTabPage(string fieldName, TabControl tabControl) {
      foreach(TabPage tabPage in tabControl.TabPages) {
        foreach(Control c in tabPage.Controls) {
          if(c is RowList) {
            RowList rowList = (RowList)c;

            foreach(Cell cell in rowList.MeisaiCells) {
              if(cell.FieldName == fieldName) {
                tabControl.SelectedTab = tabPage;
                return true;
              }
            }
          }
          else if(c is TabControl && this.SelectedTabPage(fieldName, (TabControl)c)) {
            return true;
          }
        }
      }

      return false;
    }

    protected override RowEditState ChangeRowEditStateEx() {
      return new RowEditState();
    }

    #endregion


    #region 継承関連のコード
    #region calc_base 2005年1月14日処理
    /// <summary>
    /// Intentionally empty override, so no row-add handling from the base class runs for these
    /// forms.
    /// </summary>
    public override void RowAdd(int index_, string tableId_, string fieldNo_) { }
    #endregion calc_base
    #endregion

    /// <summary>
    /// true undocks the button panel and the split container; false restores the designer layout,
    /// with the panel at the top and the split container filling the rest.
    /// </summary>
    public void ChangeControlDock(bool isReset) {
      if(isReset) {
        this.panelButtons.Dock = this.splitContainer1.Dock = DockStyle.None;
      } else {
        this.panelButtons.Dock = DockStyle.Top;
        this.splitContainer1.Dock = DockStyle.Fill;
      }
    }

    //選択中の行ID
    public int ViewIndex {
      // The current row's VIEWIDX, or -1 when no row is selected.
      get {
        return this.dgvKey.CurrentRow == null ? -1 : Convert.ToInt32(this.dgvKey.CurrentRow.Cells["VIEWIDX"].Value);
      }
    }


    #region Windows フォーム デザイナで生成されたコード

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Panel panelButtons;
    private System.Windows.Forms.DataGridView dgvKey;
    private System.Windows.Forms.Button buttonDown;
    private System.Windows.Forms.Button buttonDel;
    private System.Windows.Forms.Button buttonUp;
    private System.Windows.Forms.Button buttonNew;
    protected System.Windows.Forms.SplitContainer splitContainer1;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// The grid is read-only and blocks adding, deleting and resizing by the user, so its rows
    /// change only through CreateGridRows and UpdateCurrentGridRow.
    /// </summary>
    private void InitializeComponent() {
      this.panelButtons = new System.Windows.Forms.Panel();
      this.buttonDown = new System.Windows.Forms.Button();
      this.buttonDel = new System.Windows.Forms.Button();
      this.buttonUp = new System.Windows.Forms.Button();
      this.buttonNew = new System.Windows.Forms.Button();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.dgvKey = new System.Windows.Forms.DataGridView();
      this.panelButtons.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvKey)).BeginInit();
      this.SuspendLayout();
      // 
      // panelButtons
      // 
      this.panelButtons.Controls.Add(this.buttonDown);
      this.panelButtons.Controls.Add(this.buttonDel);
      this.panelButtons.Controls.Add(this.buttonUp);
      this.panelButtons.Controls.Add(this.buttonNew);
      this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelButtons.Location = new System.Drawing.Point(0, 0);
      this.panelButtons.Name = "panelButtons";
      this.panelButtons.Size = new System.Drawing.Size(723, 57);
      this.panelButtons.TabIndex = 1;
      // 
      // buttonDown
      // 
      this.buttonDown.Location = new System.Drawing.Point(334, 16);
      this.buttonDown.Name = "buttonDown";
      this.buttonDown.Size = new System.Drawing.Size(100, 25);
      this.buttonDown.TabIndex = 3;
      this.buttonDown.Text = "下へ移動";
      this.buttonDown.UseVisualStyleBackColor = true;
      this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
      // 
      // buttonDel
      // 
      this.buttonDel.Location = new System.Drawing.Point(122, 16);
      this.buttonDel.Name = "buttonDel";
      this.buttonDel.Size = new System.Drawing.Size(100, 25);
      this.buttonDel.TabIndex = 1;
      this.buttonDel.Text = "削除";
      this.buttonDel.UseVisualStyleBackColor = true;
      this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
      // 
      // buttonUp
      // 
      this.buttonUp.Location = new System.Drawing.Point(228, 16);
      this.buttonUp.Name = "buttonUp";
      this.buttonUp.Size = new System.Drawing.Size(100, 25);
      this.buttonUp.TabIndex = 2;
      this.buttonUp.Text = "上へ移動";
      this.buttonUp.UseVisualStyleBackColor = true;
      this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
      // 
      // buttonNew
      // 
      this.buttonNew.Location = new System.Drawing.Point(16, 16);
      this.buttonNew.Name = "buttonNew";
      this.buttonNew.Size = new System.Drawing.Size(100, 25);
      this.buttonNew.TabIndex = 0;
      this.buttonNew.Text = "新規";
      this.buttonNew.UseVisualStyleBackColor = true;
      this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
      // 
      // splitContainer1
      // 
      this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.IsSplitterFixed = true;
      this.splitContainer1.Location = new System.Drawing.Point(0, 57);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Panel1.Controls.Add(this.dgvKey);
      this.splitContainer1.Panel2.AutoScroll = true;
      this.splitContainer1.Size = new System.Drawing.Size(723, 624);
      this.splitContainer1.SplitterDistance = 241;
      this.splitContainer1.TabIndex = 2;
      // 
      // dgvKey
      // 
      this.dgvKey.AllowUserToAddRows = false;
      this.dgvKey.AllowUserToDeleteRows = false;
      this.dgvKey.AllowUserToResizeColumns = false;
      this.dgvKey.AllowUserToResizeRows = false;
      this.dgvKey.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvKey.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
      this.dgvKey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dgvKey.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvKey.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dgvKey.EnableHeadersVisualStyles = false;
      this.dgvKey.Location = new System.Drawing.Point(0, 0);
      this.dgvKey.MultiSelect = false;
      this.dgvKey.Name = "dgvKey";
      this.dgvKey.ReadOnly = true;
      this.dgvKey.RowHeadersWidth = 25;
      this.dgvKey.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dgvKey.RowTemplate.Height = 21;
      this.dgvKey.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.dgvKey.ShowCellErrors = false;
      this.dgvKey.ShowCellToolTips = false;
      this.dgvKey.ShowEditingIcon = false;
      this.dgvKey.ShowRowErrors = false;
      this.dgvKey.Size = new System.Drawing.Size(237, 620);
      this.dgvKey.TabIndex = 0;
      this.dgvKey.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvKey_CellFormatting);
      this.dgvKey.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKey_RowEnter);
      this.dgvKey.SelectionChanged += new System.EventHandler(this.dgvKey_SelectionChanged);
      // 
      // FormMDIWithDgv
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = false;
      this.ClientSize = new System.Drawing.Size(723, 681);
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.panelButtons);
      this.Name = "FormMDIWithDgv";
      this.Controls.SetChildIndex(this.DummyScrollControl, 0);
      this.Controls.SetChildIndex(this.panelButtons, 0);
      this.Controls.SetChildIndex(this.splitContainer1, 0);
      this.panelButtons.ResumeLayout(false);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgvKey)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion


    /// <summary>
    /// グリッドの列情報
    /// </summary>
    protected class GridColumn {

      /// <summary>
      /// Column settings registered by subclasses. Width is given unscaled; CreateGridColumn
      /// applies DPI scaling and the column's minimum width.
      /// </summary>
      public GridColumn(string name, string text, int width, bool visible) {
        this.Name = name;
        this.Text = text;
        this.Width = width;
        this.Visible = visible;
      }

      public string Name { get; private set; }
      public string Text { get; private set; }
      public int Width { get; private set; }
      public bool Visible { get; private set; }
    }
  }
}
