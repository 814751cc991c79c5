/*
 * Counts the filled detail rows of a table and builds blank rows and subtotal or total rows for
 * printing. Only columns whose names start with C count as data. IsEmptyRow is the test behind
 * both trailing-row trimming and blank detection, and VIEWIDX gives the row order.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票の明細行の数え方と、合計行・空行の作り方。
    /// </summary>
    public static class PrintUtility
    {
        /// <summary>filter_ に合う行のうち、VIEWIDX の順で値のある最後の行までの数（帳票に記載する行数：後ろの空の行は数えない）</summary>
        public static int RecordCount(DataTable table_, string filter_ = "")
        {
            // A null table counts as 0 rows. Rows are sorted by VIEWIDX so that trailing blanks
            // come last.
            DataRow[] rows = table_ == null ? new DataRow[0] : table_.Select(filter_, "VIEWIDX");
            int count = rows.Length;
            // Only trailing blank rows are dropped. For example, with rows [filled, empty, filled,
            // empty, empty], the count is 3, because the blank second row is kept.
            while (count > 0 && IsEmptyRow(rows[count - 1], table_))
                count--;
            return count;
        }

        /// <summary>値の入っていない行（VIEWIDX 0）</summary>
        public static DataRow GetRowEmpty(DataTable table_)
        {
            // The row is created but not added to the table, so the caller decides whether to
            // insert it.
            DataRow row = table_.NewRow();
            if (table_.Columns.Contains("VIEWIDX"))
                row["VIEWIDX"] = 0;
            return row;
        }

        /// <summary>
        /// filter_ に合う行の、名前が C で始まる数値列の合計を持つ行。VIEWIDX に mark_（-1 小計、-2 合計）を入れる。
        /// </summary>
        public static DataRow GetKei(DataTable table_, string filter_, int mark_)
        {
            DataRow kei = GetRowEmpty(table_);
            foreach (DataColumn column in table_.Columns)
            {
                // Non-numeric C columns stay as GetRowEmpty left them.
                if (column.ColumnName[0] != 'C' || !IsNumeric(column.DataType))
                    continue;
                object sum = table_.Compute(string.Format("Sum({0})", column.ColumnName), filter_);
                // When no row matches, Sum gives DBNull, and the column is set to 0 of its own
                // type instead.
                kei[column] = sum == DBNull.Value ? Convert.ChangeType(0, column.DataType) : Convert.ChangeType(sum, column.DataType);
            }
            if (table_.Columns.Contains("VIEWIDX"))
                kei["VIEWIDX"] = mark_;
            return kei;
        }

        /// <summary>名前が C で始まる列がすべて空か０の行なら true</summary>
        public static bool IsEmptyRow(DataRow row_, DataTable table_)
        {
            foreach (DataColumn column in table_.Columns)
            {
                // Checks that the row's own table also has the column, so a row from another table
                // with fewer columns is compared only on the columns they share.
                if (column.ColumnName[0] != 'C' || !row_.Table.Columns.Contains(column.ColumnName))
                    continue;
                object value = row_[column.ColumnName];
                if (value == DBNull.Value)
                    continue;
                // Numbers (and bytes) are blank when they are zero, and other values are blank
                // when they are whitespace. For example, 0 and "  " both count as blank, while 1
                // and "a" do not.
                if (IsNumeric(value.GetType()) || value is byte ? Convert.ToDecimal(value) != 0 : value.ToString().Trim().Length > 0)
                    return false;
            }
            return true;
        }

        static bool IsNumeric(Type type_)
        {
            // Only decimal, int, long, double and short count as numeric here, so GetKei sums only
            // columns of those types.
            return type_ == typeof(decimal) || type_ == typeof(int) || type_ == typeof(long) || type_ == typeof(double) || type_ == typeof(short);
        }
    }
}
