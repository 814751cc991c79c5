// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the in-memory data source of Infragistics.Win.UltraWinDataSource, kept in a DataTable so
// that a grid bound to it shows, sorts and edits its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public partial class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
    }

    public partial class UltraDataColumnsCollection
    {
        private readonly DataTable table;
        internal UltraDataColumnsCollection(DataTable table) { this.table = table; }

        public int Count => table.Columns.Count;

        public UltraDataColumn Add(string key)
        {
            var column = new UltraDataColumn(key);
            AddRange(new object[] { column });
            return column;
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns) table.Columns.Add(c.Key, c.DataType);
        }
    }

    public partial class UltraDataBand
    {
        internal UltraDataBand(DataTable table) { Columns = new UltraDataColumnsCollection(table); }
        public UltraDataColumnsCollection Columns { get; }
    }

    /// <summary>One row of the data source; cells are read and written by column key or index.</summary>
    public partial class UltraDataRow
    {
        internal UltraDataRow(DataRow row) { Row = row; }
        internal DataRow Row { get; }

        public int Index => Row.Table.Rows.IndexOf(Row);
        public object this[string key] { get => Row[key]; set => Row[key] = value ?? DBNull.Value; }
        public object this[int index] { get => Row[index]; set => Row[index] = value ?? DBNull.Value; }
        public void SetCellValue(string key, object value) => this[key] = value;
    }

    public partial class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly DataTable table;
        internal UltraDataRowsCollection(DataTable table) { this.table = table; }

        public int Count => table.Rows.Count;
        public UltraDataRow this[int index] => new UltraDataRow(table.Rows[index]);

        /// <summary>Adds an empty row at the end and returns it.</summary>
        public UltraDataRow Add()
        {
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            return new UltraDataRow(row);
        }

        public void Clear() => table.Rows.Clear();

        public IEnumerator<UltraDataRow> GetEnumerator()
        {
            foreach (DataRow r in table.Rows) yield return new UltraDataRow(r);
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Rows kept in memory, bindable as a grid's DataSource.</summary>
    public partial class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private readonly DataTable table = new DataTable("Band 0");

        public UltraDataSource()
        {
            Band = new UltraDataBand(table);
            Rows = new UltraDataRowsCollection(table);
        }

        public UltraDataSource(IContainer container) : this() { container?.Add(this); }

        public UltraDataBand Band { get; }
        public UltraDataRowsCollection Rows { get; }

        public void BeginInit() => table.BeginLoadData();
        public void EndInit() => table.EndLoadData();

        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => table.DefaultView;
    }
}
