/*
 * Shows a grid bound to the UltraDataSource of a DataListColumnSettings component, which turns
 * each ColumnSetting in Items into one data source column. Columns are created whenever
 * ColumnDataSource is read, so settings added to Items after the constructor bound the grid appear
 * only on a later read. The two filter managers are created empty here.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// 会計データの一覧（UserControlDataList の会計データ版）：グリッドの列は dataListColumnSettings1 の
    /// ColumnSetting、行は KaikeiDataCollection が会計データのファイルから作る。SystemFilter（製品が決める条件）と
    /// UserFilter（利用者が選ぶ条件）の両方に合うデータだけが並ぶ。
    /// </summary>
    public class UserControlDataListKaikei : UserControl
    {
        public DataListColumnSettings dataListColumnSettings1;
        readonly UltraGrid grid = new UltraGrid { Dock = DockStyle.Fill };

        public UserControlDataListKaikei()
        {
            // Items is still empty here, so the grid is bound to a source with no columns yet.
            dataListColumnSettings1 = new DataListColumnSettings { Grid = grid };
            grid.DataSource = dataListColumnSettings1.ColumnDataSource;
            Controls.Add(grid);
            // Both filters have private setters, so callers change the contents of these
            // instances, not the instances themselves.
            SystemFilter = new FilterManagerKaikei();
            UserFilter = new FilterManagerKaikei();
        }

        /// <summary>製品が決める絞り込み</summary>
        public FilterManagerKaikei SystemFilter { get; private set; }
        /// <summary>利用者が選ぶ絞り込み（選んだ条件が下のフォルダーも探すかを決める）</summary>
        public FilterManagerKaikei UserFilter { get; private set; }
    }

    /// <summary>
    /// データの一覧の列：ColumnSetting（Items）ごとに、グリッド（Grid）に出すデータソース（ColumnDataSource）の列が一つ。
    /// チェック欄（IsCheckBox）は真偽値、他は文字列。
    /// </summary>
    [DesignTimeVisible(false)]
    public class DataListColumnSettings : Component
    {
        readonly UltraDataSource columnDataSource = new UltraDataSource();

        public List<ColumnSetting> Items { get; } = new List<ColumnSetting>();
        public UltraGrid Grid { get; set; }

        /// <summary>一覧の行。Items に加えた列は、読むときにデータソースの列になる。</summary>
        public UltraDataSource ColumnDataSource
        {
            get
            {
                // HasColumn skips keys that already exist, so repeated reads add nothing and a
                // duplicate key in Items yields only one column.
                foreach (ColumnSetting cs in Items)
                {
                    if (!HasColumn(cs.Key))
                    {
                        // Check-box columns are typed bool and all others string.
                        UltraDataColumn column = new UltraDataColumn(cs.Key) { DataType = cs.IsCheckBox ? typeof(bool) : typeof(string) };
                        columnDataSource.Band.Columns.AddRange(new object[] { column });
                    }
                }
                return columnDataSource;
            }
        }

        bool HasColumn(string key_)
        {
            // The source's list is cast to a DataView and its table's columns are searched; the
            // cast throws if the list is of another type.
            System.Data.DataView view = (System.Data.DataView)((IListSource)columnDataSource).GetList();
            return view.Table.Columns.Contains(key_);
        }

        protected override void Dispose(bool disposing)
        {
            // The data source belongs to this component and is disposed only on explicit disposal,
            // not during finalization.
            if (disposing) { columnDataSource.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
