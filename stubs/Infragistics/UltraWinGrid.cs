// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the data grid of Infragistics.Win.UltraWinGrid, built on System.Windows.Forms.DataGridView.
// The grid shows and edits the rows of its DataSource; its layout settings are carried over to the
// DataGridView, and header, check box and combo cells are painted as UI elements that pass through the
// grid's CreationFilter and DrawFilter.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew { Default, Yes, No }
    public enum CellClickAction { Default, RowSelect, EditAndSelectText }
    public enum ColumnAutoSizeMode { Default, AllRowsInBand }
    public enum HeaderClickAction { Default, SortMulti }
    public enum RowFilterAction { Default, HideFilteredOutRows }
    public enum SelectType { Default, None, Single, Extended }
    public enum SupportDataErrorInfo { Default, None }
    public enum ScrollBounds { Default, ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum TabNavigation { Default, NextControl, NextControlOnLastCell }
    public enum ViewStyle { Default, SingleBand }
    public enum SortIndicator { None, Ascending, Descending, Disabled }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public partial class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    /// <summary>Settings that apply to every band of the grid.</summary>
    public partial class UltraGridOverride
    {
        public Appearance ActiveRowAppearance { get; set; } = new Appearance();
        public Appearance CardAreaAppearance { get; set; } = new Appearance();
        public Appearance EditCellAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();
        public Appearance HotTrackHeaderAppearance { get; set; } = new Appearance();
        public Appearance HotTrackRowAppearance { get; set; } = new Appearance();
        public Appearance RowAlternateAppearance { get; set; } = new Appearance();
        public Appearance RowAppearance { get; set; } = new Appearance();
        public Appearance SelectedRowAppearance { get; set; } = new Appearance();
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowFilterAction RowFilterAction { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
    }

    public partial class GroupByBox
    {
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>The grid's layout: look and behaviour settings and the bands of columns.</summary>
    public partial class UltraGridLayout
    {
        private readonly UltraGridBase grid;

        internal UltraGridLayout(UltraGridBase grid)
        {
            this.grid = grid;
            Bands = new BandsCollection(grid);
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public BandsCollection Bands { get; }

        /// <summary>The element of the whole grid, for finding what lies under a point.</summary>
        public UIElement UIElement => new UltraGridUIElement(grid);
    }

    /// <summary>The whole grid; finds headers, rows and scroll bar parts by the DataGridView's hit test.</summary>
    public partial class UltraGridUIElement : UIElement
    {
        private readonly UltraGridBase grid;

        internal UltraGridUIElement(UltraGridBase grid) : base(null, grid)
        {
            this.grid = grid;
            Rect = grid.ClientRectangle;
        }

        public override UIElement ElementFromPoint(Point point)
        {
            ScrollBar v = grid.VScrollBar, h = grid.HScrollBar;
            if (v.Visible && h.Visible && point.X >= v.Left && point.Y >= h.Top)
                return new ScrollbarIntersectionUIElement(this) { Rect = new Rectangle(v.Left, h.Top, v.Width, h.Height) };
            if (v.Visible && v.Bounds.Contains(point)) return UltraWinScrollBar.ScrollBarElements.PartAt(this, v, point);
            if (h.Visible && h.Bounds.Contains(point)) return UltraWinScrollBar.ScrollBarElements.PartAt(this, h, point);
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
                return new HeaderUIElement(this, grid.Column(grid.Columns[hit.ColumnIndex]).Header)
                { Rect = grid.GetCellDisplayRectangle(hit.ColumnIndex, -1, false) };
            if (hit.RowIndex >= 0 && !grid.GridRows[hit.RowIndex].IsNewRow)
            {
                UltraGridRow row = grid.Row(grid.GridRows[hit.RowIndex]);
                var rowElement = new UIElement(this, row) { Rect = grid.GetRowDisplayRectangle(hit.RowIndex, false) };
                if (hit.ColumnIndex < 0) return rowElement;
                return new UIElement(rowElement, row.Cells[hit.ColumnIndex]) { Rect = grid.GetCellDisplayRectangle(hit.ColumnIndex, hit.RowIndex, false) };
            }
            return this;
        }
    }

    public partial class BandsCollection
    {
        private readonly UltraGridBand band;
        internal BandsCollection(UltraGridBase grid) { band = new UltraGridBand(grid); }
        public UltraGridBand this[int index] => index == 0 ? band : throw new ArgumentOutOfRangeException(nameof(index));
    }

    /// <summary>The one band of the grid: the columns of its DataSource.</summary>
    public partial class UltraGridBand
    {
        internal UltraGridBand(UltraGridBase grid) { Columns = new ColumnsCollection(grid); }
        public ColumnsCollection Columns { get; }
    }

    public partial class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBase grid;
        internal ColumnsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count => grid.Columns.Count;
        public UltraGridColumn this[int index] => grid.Column(grid.Columns[index]);
        public UltraGridColumn this[string key]
        {
            get
            {
                foreach (DataGridViewColumn c in grid.Columns)
                    if (string.Equals(c.Name, key, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(c.DataPropertyName, key, StringComparison.OrdinalIgnoreCase))
                        return grid.Column(c);
                throw new ArgumentException("Key not found: " + key, nameof(key));
            }
        }
        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            foreach (DataGridViewColumn c in grid.Columns) yield return grid.Column(c);
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A grid column; its settings read and write the DataGridView column beneath.</summary>
    public partial class UltraGridColumn
    {
        internal UltraGridColumn(DataGridViewColumn column)
        {
            GridColumn = column;
            Header = new ColumnHeader(this);
        }

        internal DataGridViewColumn GridColumn { get; private set; }
        public string Key => GridColumn.Name;
        public ColumnHeader Header { get; }
        public int Width { get => GridColumn.Width; set => GridColumn.Width = value; }
        public bool Hidden { get => !GridColumn.Visible; set => GridColumn.Visible = !value; }

        public SortIndicator SortIndicator
        {
            get
            {
                if (GridColumn.SortMode == DataGridViewColumnSortMode.NotSortable) return SortIndicator.Disabled;
                switch (GridColumn.HeaderCell.SortGlyphDirection)
                {
                    case SortOrder.Ascending: return SortIndicator.Ascending;
                    case SortOrder.Descending: return SortIndicator.Descending;
                    default: return SortIndicator.None;
                }
            }
            set
            {
                var grid = (UltraGridBase)GridColumn.DataGridView;
                if (value == SortIndicator.Disabled) { GridColumn.SortMode = DataGridViewColumnSortMode.NotSortable; return; }
                if (value == SortIndicator.None) { GridColumn.HeaderCell.SortGlyphDirection = SortOrder.None; return; }
                if (grid != null && grid.DataSource != null)
                    grid.Sort(GridColumn, value == SortIndicator.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
                else
                    GridColumn.HeaderCell.SortGlyphDirection = value == SortIndicator.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
        }
    }

    public partial class ColumnHeader
    {
        internal ColumnHeader(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; }
        public string Caption { get => Column.GridColumn.HeaderText; set => Column.GridColumn.HeaderText = value; }
    }

    public partial class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        internal DataGridViewCell GridCell => Row.GridRow.Cells[Column.GridColumn.Index];
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public object Value { get => GridCell.Value; set => GridCell.Value = value; }
        /// <summary>What the cell shows: while it is edited, its editor's text.</summary>
        public string Text => GridCell.EditedFormattedValue as string ?? Convert.ToString(GridCell.Value);
    }

    public partial class CellsCollection
    {
        private readonly UltraGridRow row;
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        private UltraGridBase Grid => (UltraGridBase)row.GridRow.DataGridView;
        public int Count => row.GridRow.Cells.Count;
        public UltraGridCell this[int index] => new UltraGridCell(row, Grid.Column(Grid.Columns[index]));
        public UltraGridCell this[string key] => new UltraGridCell(row, Grid.DisplayLayout.Bands[0].Columns[key]);
    }

    /// <summary>A grid row; one object per DataGridView row, so rows compare by reference.</summary>
    public partial class UltraGridRow
    {
        internal UltraGridRow(DataGridViewRow row)
        {
            GridRow = row;
            Cells = new CellsCollection(this);
        }

        internal DataGridViewRow GridRow { get; }
        public CellsCollection Cells { get; }
        public int Index => GridRow.Index;
        public bool Selected { get => GridRow.Selected; set => GridRow.Selected = value; }
        public bool Hidden { get => !GridRow.Visible; set => GridRow.Visible = !value; }

        /// <summary>Whether this is the grid's active (current) row; setting true makes it so.</summary>
        public bool Activated
        {
            get => GridRow.DataGridView != null && GridRow.DataGridView.CurrentRow == GridRow;
            set { if (value) ((UltraGridBase)GridRow.DataGridView).ActiveRow = this; }
        }
    }

    /// <summary>The grid's data rows, in display order, without the new-row template.</summary>
    public partial class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grid;
        internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

        public int Count => grid.GridRows.Count - (grid.AllowUserToAddRows && grid.GridRows.Count > 0 && grid.GridRows[grid.GridRows.Count - 1].IsNewRow ? 1 : 0);
        public UltraGridRow this[int index] => grid.Row(grid.GridRows[index]);
        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (int i = 0; i < Count; i++) yield return this[i];
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGridBase grid)
        {
            foreach (DataGridViewRow r in grid.SelectedRows)
                if (!r.IsNewRow) rows.Add(grid.Row(r));
            rows.Sort((a, b) => a.Index.CompareTo(b.Index));
        }

        public int Count => rows.Count;
        public UltraGridRow this[int index] => rows[index];
        public IEnumerator<UltraGridRow> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class Selected
    {
        private readonly UltraGridBase grid;
        internal Selected(UltraGridBase grid) { this.grid = grid; }
        public SelectedRowsCollection Rows => new SelectedRowsCollection(grid);
    }

    public partial class HeaderUIElement : UIElement
    {
        public HeaderUIElement(UIElement parent, ColumnHeader header) : base(parent, header) { }
    }

    public partial class SortIndicatorUIElement : UIElement
    {
        public SortIndicatorUIElement(UIElement parent) : base(parent) { }
    }

    /// <summary>
    /// What the Infragistics grids share. Built on DataGridView: DataSource, editing and selection are
    /// the DataGridView's; the layout is applied to it whenever a DataSource is bound.
    /// </summary>
    public partial class UltraGridBase : DataGridView
    {
        private static readonly ConditionalWeakTable<DataGridViewRow, UltraGridRow> rowWrappers = new ConditionalWeakTable<DataGridViewRow, UltraGridRow>();
        private static readonly ConditionalWeakTable<DataGridViewColumn, UltraGridColumn> columnWrappers = new ConditionalWeakTable<DataGridViewColumn, UltraGridColumn>();
        private readonly DrawCache drawCache = new DrawCache();
        private bool layoutPending;

        public UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            Selected = new Selected(this);
            AutoGenerateColumns = true;
            AllowUserToAddRows = false;
        }

        public UltraGridLayout DisplayLayout { get; }
        public new RowsCollection Rows { get; }
        internal DataGridViewRowCollection GridRows => base.Rows;
        internal ScrollBar VScrollBar => VerticalScrollBar;
        internal ScrollBar HScrollBar => HorizontalScrollBar;
        public Selected Selected { get; }
        public IUIElementCreationFilter CreationFilter { get; set; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public bool UseAppStyling { get; set; } = true;

        public event InitializeLayoutEventHandler InitializeLayout;

        internal UltraGridRow Row(DataGridViewRow row) => rowWrappers.GetValue(row, r => new UltraGridRow(r));
        internal UltraGridColumn Column(DataGridViewColumn column) => columnWrappers.GetValue(column, c => new UltraGridColumn(c));

        /// <summary>The row holding the current cell; setting it moves the current cell to that row.</summary>
        public UltraGridRow ActiveRow
        {
            get => CurrentRow == null || CurrentRow.IsNewRow ? null : Row(CurrentRow);
            set
            {
                if (value == null) { CurrentCell = null; return; }
                foreach (DataGridViewCell cell in value.GridRow.Cells)
                    if (cell.Visible) { CurrentCell = cell; return; }
            }
        }

        public void BeginInit() => ((ISupportInitialize)this).BeginInit();
        public void EndInit() => ((ISupportInitialize)this).EndInit();

        /// <summary>The columns taken away by the DataGridView's binding anew (as when it is shown), by name.</summary>
        private readonly Dictionary<string, DataGridViewColumn> columnsBefore = new Dictionary<string, DataGridViewColumn>();

        protected override void OnColumnRemoved(DataGridViewColumnEventArgs e)
        {
            columnsBefore[e.Column.Name] = e.Column;
            base.OnColumnRemoved(e);
        }

        /// <summary>A column made again for the same data keeps the caption, visibility and width set on the one before.</summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            DataGridViewColumn before;
            if (columnsBefore.TryGetValue(e.Column.Name, out before))
            {
                columnsBefore.Remove(e.Column.Name);
                e.Column.HeaderText = before.HeaderText;
                e.Column.Visible = before.Visible;
                e.Column.Width = before.Width;
            }
            base.OnColumnAdded(e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            layoutPending = true;
            base.OnDataSourceChanged(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (!layoutPending) return;
            layoutPending = false;
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            ApplyLayout();
        }

        /// <summary>Carries the layout settings over to the DataGridView.</summary>
        protected virtual void ApplyLayout()
        {
            UltraGridOverride o = DisplayLayout.Override;
            if (!DisplayLayout.Appearance.BackColor.IsEmpty) BackgroundColor = DisplayLayout.Appearance.BackColor;
            AllowUserToAddRows = o.AllowAddNew == AllowAddNew.Yes;
            AllowUserToDeleteRows = o.AllowDelete != DefaultableBoolean.False;
            RowHeadersVisible = o.RowSelectors != DefaultableBoolean.False;
            if (o.CellClickAction == CellClickAction.RowSelect)
            {
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
            else if (o.CellClickAction == CellClickAction.EditAndSelectText)
            {
                SelectionMode = DataGridViewSelectionMode.CellSelect;
                EditMode = DataGridViewEditMode.EditOnEnter;
            }
            MultiSelect = o.SelectTypeRow == SelectType.Extended || o.SelectTypeRow == SelectType.Default;
            StandardTab = DisplayLayout.TabNavigation == TabNavigation.NextControl;
            CellBorderStyle = o.BorderStyleCell == UIElementBorderStyle.Dotted ? DataGridViewCellBorderStyle.None : DataGridViewCellBorderStyle.Single;
            ApplyStyle(DefaultCellStyle, o.RowAppearance, false);
            ApplyStyle(DefaultCellStyle, o.SelectedRowAppearance, true);
            ApplyStyle(AlternatingRowsDefaultCellStyle, o.RowAlternateAppearance, false);
            EnableHeadersVisualStyles = false;
            ApplyStyle(ColumnHeadersDefaultCellStyle, o.HeaderAppearance, false);
            ColumnHeadersDefaultCellStyle.Font = o.HeaderAppearance.FontData.Apply(Font);
            if (ColumnHeadersHeightSizeMode != DataGridViewColumnHeadersHeightSizeMode.AutoSize)
                ColumnHeadersHeight = Math.Max(ColumnHeadersHeight, ColumnHeadersDefaultCellStyle.Font.Height + 8);
            foreach (DataGridViewColumn c in Columns)
                if (c.SortMode != DataGridViewColumnSortMode.NotSortable)
                    c.SortMode = o.HeaderClickAction == HeaderClickAction.SortMulti ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        private static void ApplyStyle(DataGridViewCellStyle style, Appearance a, bool selection)
        {
            if (!a.BackColor.IsEmpty) { if (selection) style.SelectionBackColor = a.BackColor; else style.BackColor = a.BackColor; }
            if (!a.ForeColor.IsEmpty) { if (selection) style.SelectionForeColor = a.ForeColor; else style.ForeColor = a.ForeColor; }
            if (!selection && a.TextHAlign != HAlign.Default)
                style.Alignment = a.TextHAlign == HAlign.Left ? DataGridViewContentAlignment.MiddleLeft
                    : a.TextHAlign == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>Paints headers, check boxes and combo cells as UI elements through the filters.</summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0) return;
            UIElement element = null;
            if (e.RowIndex == -1)
            {
                DataGridViewColumn column = Columns[e.ColumnIndex];
                element = new HeaderUIElement(null, Column(column).Header) { Rect = e.CellBounds };
                element.CreateChildElements(CreationFilter, parent =>
                {
                    Rectangle r = parent.Rect;
                    int glyph = column.HeaderCell.SortGlyphDirection == SortOrder.None ? 0 : 12;
                    new TextUIElement(parent, column.HeaderText) { Rect = new Rectangle(r.X + 2, r.Y, r.Width - 4 - glyph, r.Height) };
                    if (glyph > 0)
                        new SortIndicatorUIElement(parent) { Rect = new Rectangle(r.Right - glyph - 2, r.Y + (r.Height - 8) / 2, glyph, 8) };
                });
            }
            else if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                element = new CheckEditorCheckBoxUIElement(null) { Rect = e.CellBounds };
                bool isChecked = e.Value is bool b ? b : e.Value is CheckState s && s == CheckState.Checked;
                element.CreateChildElements(CreationFilter, parent =>
                {
                    Rectangle r = parent.Rect;
                    new CheckIndicatorUIElement(parent, isChecked) { Rect = new Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13) };
                });
            }
            else if (Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
            {
                element = new EditorWithComboUIElement(null) { Rect = e.CellBounds };
                element.CreateChildElements(CreationFilter, parent =>
                {
                    Rectangle r = parent.Rect;
                    new EditorWithTextUIElement(parent) { Rect = new Rectangle(r.X, r.Y, r.Width - 17, r.Height) };
                    new EditorWithComboDropDownButtonUIElement(parent) { Rect = new Rectangle(r.Right - 17, r.Y, 17, r.Height - 1) };
                });
            }
            if (element == null) return;
            DataGridViewCellPaintingEventArgs args = e;
            element.Draw(e.Graphics, DrawFilter, drawCache, (el, g) => DrawElement(el, g, args));
            e.Handled = true;
        }

        private void DrawElement(UIElement element, Graphics g, DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewCellStyle style = e.CellStyle;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            if (element is HeaderUIElement)
            {
                if (!DisplayLayout.Override.HeaderAppearance.FillBackground(g, element.Rect)) e.PaintBackground(e.ClipBounds, false);
                ControlPaint.DrawBorder(g, element.Rect, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            else if (element is SortIndicatorUIElement)
            {
                Rectangle r = element.Rect;
                int cx = r.X + r.Width / 2;
                Point[] arrow = Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending
                    ? new[] { new Point(cx, r.Top), new Point(r.Right - 2, r.Bottom), new Point(r.Left + 2, r.Bottom) }
                    : new[] { new Point(r.Left + 2, r.Top), new Point(r.Right - 2, r.Top), new Point(cx, r.Bottom) };
                using (var b = new SolidBrush(SystemColors.ControlDark)) g.FillPolygon(b, arrow);
            }
            else if (element is TextUIElement text && element.Parent is HeaderUIElement)
            {
                TextFormatFlags align = style.Alignment == DataGridViewContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter
                    : style.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left;
                TextRenderer.DrawText(g, text.Text, style.Font ?? Font, element.Rect, style.ForeColor,
                    align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            else if (element is CheckEditorCheckBoxUIElement || element is EditorWithComboUIElement)
            {
                // Mono's PaintBackground leaves out the selection's color, on which the text is drawn in the selection's fore color
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | (selected ? DataGridViewPaintParts.SelectionBackground : 0));
            }
            else if (element is CheckIndicatorUIElement check)
            {
                ControlPaint.DrawCheckBox(g, check.Rect, check.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
            }
            else if (element is EditorWithTextUIElement)
            {
                TextRenderer.DrawText(g, Convert.ToString(e.FormattedValue), style.Font ?? Font, element.Rect,
                    selected ? style.SelectionForeColor : style.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            else if (element is EditorWithComboDropDownButtonUIElement)
            {
                ControlPaint.DrawComboButton(g, element.Rect, ButtonState.Flat);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) drawCache.Dispose();
            base.Dispose(disposing);
        }
    }

    public partial class UltraGrid : UltraGridBase
    {
    }
}
