/*
 * Base form for data-entry screens that binds every Row control in the form to one DataManager and
 * coordinates editing across those rows. Rows are found by walking the control tree and sorted by
 * their position on the form. That order decides the first cell entered and where Tab and Enter go
 * next. Assigning D binds all rows; OnLoad binds again, redraws and enters the first cell. A value
 * committed in a cell comes back through InputValue, which writes it into the data, triggers
 * calculation, raises events and redraws. StateChange then pushes the editing, save and page state
 * to the main window through the Change events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 帳票画面（MDI 子）の基底。画面の行（Row・RowList）を DataManager に結び、
    /// セルの入力を DataManager に入れて計算を起こし、セル間の移動と行の追加を受け持つ。
    /// </summary>
    public partial class FormMDIBase : FormBase
    {
        public delegate void InvokeChangeState();
        public delegate void InvokeChangeRowsEditState(RowEditState state_);
        public delegate void InvokeChangeCellEditState(CellEditState state_);
        public delegate void InvokeChangeSaveState();
        public delegate void InvokeChangePageState();
        public delegate void InvokeAfterCalcurate(string ID_, string fieldNo_, DataRow row_);

        /// <summary>上書き状態が変わった</summary>
        public event InvokeChangeState ChangeOverWriteState;
        public event InvokeChangeState ChangeSelectComboBox;
        public event InvokeChangeRowsEditState ChangeRowEditState;
        public event InvokeChangeCellEditState ChangeCellEditState;
        /// <summary>データが変わった（保存の状態）</summary>
        public event InvokeChangeSaveState ChangeSaveState;
        public event InvokeChangePageState ChangePageState;
        /// <summary>セルの入力の計算が終わった（帳票ID、フィールド番号、明細の行）</summary>
        public event InvokeAfterCalcurate AfterCalcurate;

        /// <summary>
        /// Backing field for D; assigning through D also binds the rows.
        /// </summary>
        DataManager d;

        public FormMDIBase()
        {
            DummyScrollControl = new Control { Name = "DummyScrollControl", Size = new Size(1, 1), TabStop = false };
            Controls.Add(DummyScrollControl);
            AutoScroll = true;
            // KeyPreview lets the form see key presses before the focused control does.
            KeyPreview = true;
            Activated += FormMDIBase_Activated;
            Deactivate += FormMDIBase_Deactivate;
        }

        /// <summary>
        /// The parameterless constructor runs first, so the helper control and the activation
        /// handlers exist before binding. A derived form's constructor adds its rows after this
        /// runs, which is why OnLoad binds again.
        /// </summary>
        public FormMDIBase(DataManager dataManager_) : this()
        {
            D = dataManager_;
        }

        /// <summary>スクロール位置を保つための見えない部品</summary>
        public Control DummyScrollControl { get; private set; }

        /// <summary>画面のデータ。入れると画面のすべての行がこのデータを表示する。</summary>
        public DataManager D
        {
            get { return d; }
            set
            {
                // The field is set before BindRows because every row takes its DataManager from
                // it.
                d = value;
                BindRows();
            }
        }

        /// <summary>画面のすべての行をデータと画面に結ぶ</summary>
        void BindRows()
        {
            // Each row receives the data and a reference back to this form.
            foreach (Row row in AllRows()) { row.DataManager = d; row.MDI = this; }
        }

        /// <summary>計算セルの色（画面のすべての行が使う）</summary>
        public LaColorIndex CalcColor
        {
            get { return calcColor; }
            set
            {
                calcColor = value;
                // Each row is invalidated so it repaints with the new calculation color.
                foreach (Row row in AllRows()) { row.CalcColor = value; row.Invalidate(); }
            }
        }
        LaColorIndex calcColor;

        /// <summary>画面・行・入力部品の右クリックメニュー（メイン画面の編集メニュー）</summary>
        public void SetContextMenuStrip(ContextMenuStrip menu_)
        {
            ContextMenuStrip = menu_;
            foreach (Row row in AllRows())
            {
                row.ContextMenuStrip = menu_;
                // A row's current editor is given the same menu as the row.
                if (row.Editor != null) { row.Editor.ContextMenuStrip = menu_; }
            }
        }

        /// <summary>表示したとき最初に入るフィールド番号</summary>
        public string DefaultFieldNo { get; set; }
        public bool IsAdjustMoveCell { get; set; }
        /// <summary>入力中の行（まだセルに入っていなければ画面の最初の行）</summary>
        public Row Row
        {
            // When no row has been entered yet, the topmost row is chosen and cached; this is null
            // on a form with no rows.
            get { return row ?? (row = AllRows().FirstOrDefault()); }
            private set { row = value; }
        }
        Row row;

        /// <summary>行編集の明細：入力中の明細、入力中でなければ画面の最初の明細（行が無くても）</summary>
        internal Rows EditRows
        {
            // Falls back to the first detail in the form when the current row is not a detail, so
            // row insertion still has a target.
            get { return Row as Rows ?? AllRows().OfType<Rows>().FirstOrDefault(); }
        }

        #region 行の一覧
        /// <summary>画面のすべての行を上から順に（明細表は見出し・明細・合計の順）</summary>
        internal List<Row> AllRows()
        {
            // Collects every Row in the form and orders them by their offset from the form: top
            // first, then left to right on the same line.
            List<Row> rows = new List<Row>();
            CollectRows(this, rows);
            // Example: a row at (300, 50) comes before a row at (10, 200) because Y is compared
            // first.
            return rows.OrderBy(r => OffsetOf(r).Y).ThenBy(r => OffsetOf(r).X).ToList();
        }

        static void CollectRows(Control parent_, List<Row> rows_)
        {
            foreach (Control c in parent_.Controls)
            {
                // The search does not go below a Row, so only outermost rows are collected. A
                // RowList is not a Row, so the search enters it and finds its header, detail and
                // footer.
                if (c is Row) { rows_.Add((Row)c); }
                else { CollectRows(c, rows_); }
            }
        }

        Point OffsetOf(Control c_)
        {
            Point p = Point.Empty;
            // Adds up each control's Location while walking up the parent chain until it reaches
            // this form.
            for (Control c = c_; c != null && c != this; c = c.Parent) { p.Offset(c.Location); }
            return p;
        }

        Row FindRow(string fno_)
        {
            // When several rows hold the same field, the topmost one wins.
            return AllRows().FirstOrDefault(r => r.IndexOf(fno_) >= 0);
        }
        #endregion

        #region 表示
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without data nothing is bound, drawn or entered.
            if (D == null) { return; }
            BindRows();
            DBReDraw();
            ReDraw();
            // The default field is used only when some row holds it; otherwise the first cell in
            // move order that accepts movement is entered.
            if (!string.IsNullOrEmpty(DefaultFieldNo) && FindRow(DefaultFieldNo) != null) { MoveFieldNo(DefaultFieldNo); }
            else
            {
                var first = MoveOrder().FirstOrDefault(m => m.Row.IsMoveCell(m.Row.Cells[m.Index].FieldName, m.Record));
                // The default tuple has a null Row, so a form with no movable cell enters nothing.
                if (first.Row != null) { first.Row.EnterCell(first.Index, first.Record); }
            }
        }

        /// <summary>明細テーブルの行を明細に結び直す（明細を持つ画面が書く）</summary>
        public virtual void DBReDraw()
        {
        }

        /// <summary>すべてのセルを描き直し、入力中のセルの値を読み直す</summary>
        public void ReDraw()
        {
            // 計算が明細の行を作り直した（第二十号様式の市町村ごとの行 ...）ときは、表示する行を結び直す
            if (AllRows().OfType<Rows>().Any(r => r.DataRows != null && r.DataRows.Any(d => d != null && (d.RowState == DataRowState.Detached || d.RowState == DataRowState.Deleted)))) { DBReDraw(); }
            // Every row repaints so values changed by calculation appear.
            foreach (Row row in AllRows()) { row.Invalidate(); }
            // The active editor reloads its value, state and color from the data, so it matches
            // the data after a calculation.
            if (Row != null && Row.ActiveCell != null && Row.Editor is IInputCompo) { ((IInputCompo)Row.Editor).RefreshCell(); }
        }

        /// <summary>画面の倍率が変わったとき（派生画面が大きさを直す）</summary>
        public virtual void DPISizeChange()
        {
        }

        /// <summary>入力中のセルが見えるようにスクロールする</summary>
        public void ControlScroll()
        {
            // Scrolls only when a cell is active and its editor exists.
            if (Row != null && Row.Editor != null && Row.ActiveCell != null) { ScrollControlIntoView(Row.Editor); }
        }

        /// <summary>画面を閉じる前の検査（false で閉じない）</summary>
        public virtual bool FormValidating()
        {
            return true;
        }
        #endregion

        #region セル
        public Cell GetCell(string fno_)
        {
            Row row = FindRow(fno_);
            // Returns null when no row holds the field.
            return row != null ? row.Cells[row.IndexOf(fno_)] : null;
        }

        public string GetActiveFldNo()
        {
            return (Row != null && Row.ActiveCell != null) ? Row.ActiveCell.FieldName : string.Empty;
        }

        public DataRow GetActiveRow()
        {
            Rows rows = Row as Rows;
            // Null when the current row is not a detail.
            return rows != null ? rows.GetDataRow(rows.CurrentRowNum) : null;
        }

        public int GetActiveRowIndex()
        {
            // -1 means the current row is not a detail.
            return (Row is Rows) ? ((Rows)Row).CurrentRowNum : -1;
        }

        /// <summary>明細のすべての行の中での入力中の行の番号</summary>
        public int GetAllActiveRowIndex()
        {
            return GetActiveRowIndex();
        }

        public bool GetIsFirstRow()
        {
            return (Row is Rows) && ((Rows)Row).CurrentRowNum == 0;
        }

        public bool GetIsFinalRow()
        {
            Rows rows = Row as Rows;
            return rows != null && rows.CurrentRowNum == rows.AllRowsCount - 1;
        }

        internal void SetActiveRow(Row row_)
        {
            Row = row_;
        }

        /// <summary>入力中のセルの値を確定して入力部品を外す</summary>
        internal void LeaveActiveCell()
        {
            // With no active cell there is nothing to commit or hide.
            if (Row == null || Row.ActiveCell == null) { return; }
            // The value is committed before the editor is hidden, because LeaveCell reads the
            // editor's text or selection.
            if (Row.Editor is IInputCompo) { ((IInputCompo)Row.Editor).LeaveCell(); }
            // The radio group and list box are form-wide controls placed over the row in
            // FormMDIBase_EnterCell, so they are hidden here explicitly as well as by HideEditor.
            if (Row.Editor is laRadioGroup || Row.Editor is laComboBox) { Row.Editor.Visible = false; }
            Row.HideEditor();
        }

        public void MoveFieldNo(string fno_)
        {
            Row row = FindRow(fno_);
            // The row's current record is clamped into range: CurrentRecord 5 with RecordCount 3
            // gives 2, and RecordCount 0 gives 0.
            if (row != null) { row.EnterCell(row.IndexOf(fno_), Math.Max(Math.Min(row.CurrentRecord, row.RecordCount - 1), 0)); }
        }

        /// <summary>明細の rowIndex_ 行目のセルへ移る</summary>
        public void MoveFieldNo(string fno_, int rowIndex_)
        {
            Row row = FindRow(fno_);
            // An index outside the row's records is ignored, and no move happens.
            if (row != null && rowIndex_ >= 0 && rowIndex_ < row.RecordCount) { row.EnterCell(row.IndexOf(fno_), rowIndex_); }
        }

        public void MoveFieldNo(RowList rowList_, string fno_)
        {
            MoveFieldNo(rowList_, fno_, rowList_.meisai.CurrentRowNum);
        }

        /// <summary>明細表のセルへ移る：isTop_ なら明細の最初の行、でなければ最後の行</summary>
        public void MoveFieldNo(RowList rowList_, string fno_, bool isTop_)
        {
            // False targets the last record; a detail with no rows gives -1, which the overload
            // below clamps.
            MoveFieldNo(rowList_, fno_, isTop_ ? 0 : rowList_.meisai.AllRowsCount - 1);
        }

        void MoveFieldNo(RowList rowList_, string fno_, int record_)
        {
            foreach (Row row in rowList_.Parts)
            {
                int index = row.IndexOf(fno_);
                // The first part, in header, detail, footer order, that holds the field and has at
                // least one record is entered; for example, record_ 4 in a part with one record
                // becomes 0.
                if (index >= 0 && row.RecordCount > 0) { row.EnterCell(index, Math.Max(Math.Min(record_, row.RecordCount - 1), 0)); return; }
            }
        }

        /// <summary>入力を移る順（行・明細の行・セル）</summary>
        IEnumerable<(Row Row, int Record, int Index)> MoveOrder()
        {
            foreach (Row row in AllRows())
            {
                // Skips a row hidden inside a visible parent; a row whose parent is also hidden
                // stays in the order.
                if (!row.Visible && row.Parent != null && row.Parent.Visible) { continue; }
                for (int record = 0; record < row.RecordCount; record++)
                {
                    /// <summary>
                    /// The order runs row by row, then record, then cell index: a row with 2
                    /// records and 3 cells gives (r,0,0), (r,0,1), (r,0,2), (r,1,0) and so on.
                    /// </summary>
                    for (int index = 0; index < row.Cells.Count; index++) { yield return (row, record, index); }
                }
            }
        }
        #endregion

        #region イベント（派生画面が書き換える）
        /// <summary>
        /// セル移動：Tab・Enter で次の、Shift を押して前の入力できるセルへ（Cell の MoveNext・MovePrev が
        /// あればそのセルへ）、上下の矢印で明細の上下の行の同じ列へ移る。
        /// </summary>
        public virtual void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // An event already handled, or no active cell, is left untouched; otherwise it is
            // marked handled so no other handler moves again.
            if (e_.Handled || Row == null || Row.ActiveCell == null) { return; }
            e_.Handled = true;
            Row row = Row;
            Cell cell = row.ActiveCell;
            int record = row.CurrentRecord;
            Keys key = e_.KeyEventArgs.KeyCode;
            // Shift with any key, or Up, moves backwards.
            bool back = e_.KeyEventArgs.Shift || key == Keys.Up;
            if ((key == Keys.Up || key == Keys.Down) && row is Rows)
            {
                int next = record + (back ? -1 : 1);
                // On the first or last record, Up or Down falls through to the ordinary backward
                // or forward move.
                if (next >= 0 && next < row.RecordCount) { row.EnterCell(row.IndexOf(cell.FieldName), next); return; }
            }
            string named = back ? cell.MovePrev : cell.MoveNext;
            // A cell's named MovePrev or MoveNext target takes precedence over the on-screen
            // order.
            if (!string.IsNullOrEmpty(named)) { MoveFieldNo(named); return; }
            var order = MoveOrder().ToList();
            int at = order.FindIndex(m => m.Row == row && m.Record == record && m.Row.Cells[m.Index] == cell);
            for (int i = 1; i < order.Count; i++)
            {
                // The double modulo wraps in both directions: with 10 entries, at 0 and moving
                // back, i = 1 gives ((-1 % 10) + 10) % 10 = 9, the last entry.
                var m = order[((at + (back ? -i : i)) % order.Count + order.Count) % order.Count];
                // The first entry whose cell the row allows moving into is entered.
                if (m.Row.IsMoveCell(m.Row.Cells[m.Index].FieldName, m.Record)) { m.Row.EnterCell(m.Index, m.Record); return; }
            }
            // When no other cell accepts movement, the current cell is entered again.
            row.EnterCell(row.IndexOf(cell.FieldName), record);
        }

        /// <summary>
        /// セルに入った（sender は入力部品）：入力部品が Radio のセルには画面のラジオボタンの組を、List のセルには画面の
        /// コンボボックス（フィールドのその行の一覧から選ぶ）を、行の入力部品に代えて置く
        /// </summary>
        public virtual void FormMDIBase_EnterCell(object sender)
        {
            Cell cell = Row != null ? Row.ActiveCell : null;
            // The first laRadioGroup or laComboBox found anywhere in the form is reused for every
            // Radio or List cell.
            laRadioGroup group = cell != null && cell.ControlType == CellControl.Radio ? Parts<laRadioGroup>(this).FirstOrDefault() : null;
            laComboBox combo = cell != null && cell.ControlType == CellControl.List ? Parts<laComboBox>(this).FirstOrDefault() : null;
            if (group != null)
            {
                // Attaching the row, cell and record makes the group's RefreshCell and Choose go
                // through this row.
                group.Owner = Row;
                group.Cell = cell;
                group.CurrentRecordNum = Row.CurrentRecord;
            }
            if (combo != null)
            {
                combo.Owner = Row;
                combo.Cell = cell;
                combo.CurrentRecordNum = Row.CurrentRecord;
                // DropDownList allows only items from the list to be chosen.
                combo.DropDownStyle = ComboBoxStyle.DropDownList;
                combo.ItemHeight = 20;   // under Mono a list's line of Japanese (9pt) lower than 20 px is not drawn
                combo.Width = Row.Editor.Width;
                combo.Items.Clear();
                // The choices come from the field's list for the current record's data row; only
                // column 0 of each entry is used, and repeated values are added once.
                string[,] list = D[cell.FieldName].L[Row.GetDataRow(Row.CurrentRecord)];
                for (int i = 0; i < list.GetLength(0); i++) { if (!combo.Items.Contains(list[i, 0])) { combo.Items.Add(list[i, 0]); } }
            }
            // At most one of the two is set, since a cell has a single control type.
            Control part = (Control)group ?? combo;
            if (part != null)
            {
                // Adding the part to the row's controls moves it from its previous parent, since a
                // control has only one parent.
                Row.Controls.Add(part);
                // 開いた一覧はどの項目も読める幅（ボックスはセルの幅。字は行の中の字体で測る）
                if (combo != null) { combo.DropDownWidth = combo.Items.Cast<string>().Aggregate(combo.Width, (w, s) => Math.Max(w, TextRenderer.MeasureText(s, combo.Font).Width + SystemInformation.VerticalScrollBarWidth)); }
                // The left edge is clamped so the part stays inside the row: Editor.Left 380,
                // Row.Width 400 and part width 60 give 340.
                part.Location = new Point(Math.Max(0, Math.Min(Row.Editor.Left, Row.Width - part.Width)), Row.Editor.Top);
                Row.Editor.Visible = false;
                // The part becomes the row's editor, so LeaveActiveCell and HideEditor later act
                // on it.
                Row.Editor = part;
                part.Visible = true;
                ((IInputCompo)part).RefreshCell();
                // In a group, focus goes to the checked button; when none is checked, focus is
                // left where it is.
                Control chosen = group != null ? group.RadioButton.FirstOrDefault(b => b.Checked) : part;
                if (chosen != null) { chosen.Focus(); }
            }
            StateChange();
        }

        /// <summary>
        /// Yields matches depth first and keeps searching inside a match's own children.
        /// </summary>
        static IEnumerable<T> Parts<T>(Control parent_) where T : Control
        {
            foreach (Control c in parent_.Controls)
            {
                if (c is T) { yield return (T)c; }
                foreach (T g in Parts<T>(c)) { yield return g; }
            }
        }

        /// <summary>入力を DataManager に入れる前（e.Value を直す、Handled で取り消す）</summary>
        public virtual void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
        }

        /// <summary>入力したセルの計算が終わった</summary>
        public virtual void FormMDIBase_CalculatedCell(string fno_)
        {
        }

        /// <summary>入力部品の幅を決める（Handled で e.Width を使う）</summary>
        public virtual void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
        }

        public virtual void FormMDIBase_Activated(object sender, EventArgs e)
        {
            // Activation refreshes the main window's menus and state for this form.
            StateChange();
        }

        public virtual void FormMDIBase_Deactivate(object sender, EventArgs e)
        {
            // Losing activation commits the active cell's value and hides its editor.
            LeaveActiveCell();
        }

        protected virtual RowEditState ChangeRowEditStateEx()
        {
            RowEditState state = new RowEditState();
            Rows rows = Row as Rows;
            // 行の無い明細にも行を入れられる
            state.IsInsert = EditRows != null && D != null && !D.IsReadOnly;
            // Delete, copy, paste and moving up or down are enabled only when the detail has rows
            // and the data is writable; IsTop is false on the first row and IsBottom is false on
            // the last.
            if (rows != null && rows.AllRowsCount > 0 && D != null && !D.IsReadOnly)
            {
                state.IsLength = true;
                state.IsDelete = state.IsCopy = state.IsPaste = true;
                state.IsTop = rows.CurrentRowNum > 0;
                state.IsBottom = rows.CurrentRowNum < rows.AllRowsCount - 1;
            }
            return state;
        }

        protected virtual CellEditState ChangeCellEditStateEx()
        {
            return new CellEditState();
        }

        public void ExecuteChangeCellEditState()
        {
            // The event is raised only when something has subscribed.
            if (ChangeCellEditState != null) { ChangeCellEditState(ChangeCellEditStateEx()); }
        }

        public void ExecuteChangeOverWriteState()
        {
            if (ChangeOverWriteState != null) { ChangeOverWriteState(); }
        }

        /// <summary>メイン画面に状態（行編集・セル編集・保存・上書き・頁）を知らせる</summary>
        public void StateChange()
        {
            // Notifications go out in this order: row editing, cell editing, save, overwrite,
            // page.
            if (ChangeRowEditState != null) { ChangeRowEditState(ChangeRowEditStateEx()); }
            ExecuteChangeCellEditState();
            if (ChangeSaveState != null) { ChangeSaveState(); }
            ExecuteChangeOverWriteState();
            if (ChangePageState != null) { ChangePageState(); }
        }
        #endregion

        #region 入力と行の追加
        /// <summary>
        /// セルの入力：計算前イベントの後、単一項目は DataItem.SC に、明細は行の列に入れて PreProcedure を起こす（DataManager が
        /// 帳票の計算を起こす）。上書計算のセル（typedOver_）は先に上書入力にする：計算は入れた値を残す。その後、計算済みイベントを起こして描き直す。
        /// </summary>
        internal void InputValue(Row row_, Cell cell_, DataRow dataRow_, string value_, bool typedOver_)
        {
            CalcEventArgs e = new CalcEventArgs(cell_.FieldName, value_);
            FormMDIBase_BeforeCalculate(e);
            // A handler that sets Handled skips the write, but the cell is still redrawn from the
            // stored data.
            if (!e.Handled && D != null)
            {
                if (cell_.IsDetail)
                {
                    // A detail cell without a data row returns before any write or redraw.
                    if (dataRow_ == null) { return; }
                    DataColumn column = dataRow_.Table.Columns[cell_.ColumnName];
                    object value;
                    try
                    {
                        // Empty input for a non-text column becomes DBNull; other input is
                        // converted using the invariant culture, so "1.5" into a Decimal column
                        // parses with a dot whatever the system locale.
                        value = (string.IsNullOrEmpty(e.Value) && column.DataType != typeof(string))
                            ? (object)DBNull.Value : Convert.ChangeType(e.Value, column.DataType, System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        // 列の型に合わない入力は取り消す
                        ReDraw();
                        // Returning after ReDraw puts the stored value back in the cell and skips
                        // the calculation.
                        return;
                    }
                    // The attribute column is marked before the value is written and before the
                    // calculation runs, so the typed value is kept.
                    if (typedOver_) { dataRow_["A_" + column.ColumnName] = (byte)FieldAttribute.上書入力; }
                    dataRow_[column] = value;
                    // The calculation is triggered with the form ID, the column and the edited
                    // row.
                    D.InvokePreProcedure(cell_.FormId, column.ColumnName, dataRow_);
                }
                else
                {
                    // For a single item, the overwrite attribute is likewise set before SC is
                    // assigned.
                    if (typedOver_) { D[cell_.FieldName].A = FieldAttribute.上書入力; }
                    D[cell_.FieldName].SC = e.Value;
                    // 申告書の項目（X_..）は帳票を持たないので、表示する画面（名前 ID_区分）の帳票が計算する
                    if (cell_.FormId == cell_.FieldName && Name.Contains("_")) { D.ForcedInvokeCalculate(Name.Substring(0, Name.IndexOf('_'))); }
                }
                // The calculated-cell hook, AfterCalcurate and the save-state event follow the
                // write in this order; dataRow_ may be null for a single item.
                FormMDIBase_CalculatedCell(cell_.FieldName);
                if (AfterCalcurate != null) { AfterCalcurate(cell_.FormId, cell_.FieldName, dataRow_); }
                if (ChangeSaveState != null) { ChangeSaveState(); }
            }
            // Every path except an early return ends with a redraw, so the screen reflects the
            // data.
            ReDraw();
        }

        /// <summary>
        /// 明細テーブル tableId_ の表示順 index_ の位置に空の行を入れ（下の行は一つずつ下がる）、
        /// 明細を結び直して新しい行のセル fieldNo_ へ移る。
        /// </summary>
        public virtual void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            DataTable table = D.T.Tables[tableId_];
            List<DataRow> rows = table.Select("", "VIEWIDX").ToList();
            // Rows are taken in VIEWIDX order; numbering restarts from the smallest existing
            // index, or from 1 for an empty table.
            int first = rows.Count > 0 ? Convert.ToInt32(rows[0]["VIEWIDX"]) : 1;
            bool invokeEvent = D.InvokeEvent;
            // 行を入れる間は計算しない（計算は派生画面が行の追加の後に起こす）
            D.InvokeEvent = false;
            try
            {
                DataRow row = table.NewRow();
                // The position is clamped, so -3 becomes 0 and a position past the end appends.
                // Example: indexes 1, 2, 3 and index_ 1 give 1, 2 (new), 3, 4.
                rows.Insert(Math.Max(Math.Min(index_, rows.Count), 0), row);
                // The new row gets a VIEWIDX before it is added to the table; it is renumbered
                // with the others afterwards.
                row["VIEWIDX"] = first;
                table.Rows.Add(row);
                // 表示順を振り直す（最初の行の番号から一つずつ）
                for (int i = 0; i < rows.Count; i++) { rows[i]["VIEWIDX"] = first + i; }
            }
            finally
            {
                D.InvokeEvent = invokeEvent;
            }
            // The detail is rebound so the new row appears before moving into it.
            DBReDraw();
            ReDraw();
            // MoveFieldNo uses the unclamped index_, so no move happens when index_ lies outside
            // the detail's record range.
            MoveFieldNo(fieldNo_, index_);
        }
        #endregion
    }
}
