/*
 * Supplies a list grid with fixed rows and a check-box column whose cells can be shown greyed out
 * or left blank. The column makes the custom cell its template, and the grid copies that template
 * for each row. Each cell's EnabledCell and VisibleCell then decide how it paints and whether it
 * can be changed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票一覧のグリッド（行の追加・削除なし、行見出しなし）。
    /// </summary>
    public class HandDataGridView : DataGridView
    {
        public HandDataGridView()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// 使えない（EnabledCell = false）ときは灰色で描いて変更させず、
    /// 見せない（VisibleCell = false）ときは何も描かないチェックボックスのセル。
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        bool enabledCell = true;

        public bool EnabledCell
        {
            get { return enabledCell; }
            // Tying ReadOnly to the flag makes the grid refuse check changes on a disabled cell,
            // not just paint it grey.
            set { enabledCell = value; ReadOnly = !value; }
        }

        public bool VisibleCell { get; set; } = true;

        public override object Clone()
        {
            // The grid builds new cells by cloning the template, and the base clone does not know
            // these two properties, so they are copied here.
            DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
            cell.EnabledCell = EnabledCell;
            cell.VisibleCell = VisibleCell;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState,
            object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!VisibleCell)
            {
                // Only the background and border parts the caller asked for are painted, so the
                // cell stays empty.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                    paintParts & (DataGridViewPaintParts.Background | DataGridViewPaintParts.Border));
                return;
            }
            if (!EnabledCell)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle,
                    paintParts & (DataGridViewPaintParts.Background | DataGridViewPaintParts.Border));
                // The 13-pixel box is centred in the cell: a 40 by 22 cell at (0,0) draws it at
                // (13,4). Only a boxed true shows as checked; null or false show unchecked.
                CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2),
                    true.Equals(value) ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedDisabled : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);
                return;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }

    /// <summary>DataGridViewDisableCheckBoxCell の列</summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            // Setting the template makes every cell the column creates a
            // DataGridViewDisableCheckBoxCell.
            CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }
}
