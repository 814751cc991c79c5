// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the column order of the grid's header (the backup log places its 法人区分 column by it).
namespace Infragistics.Win.UltraWinGrid
{
    public partial class ColumnHeader
    {
        /// <summary>The column's place among the shown columns.</summary>
        public int VisiblePosition { get { return Column.GridColumn.DisplayIndex; } set { Column.GridColumn.DisplayIndex = value; } }
    }
}
