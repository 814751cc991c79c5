/*
 * A typed DataSet for the backup history with one table, LOGLST, whose columns are created in the
 * constructor and read or written through the typed row class. The table overrides the
 * row-creation hooks, so every row it makes is a LOGLSTRow. The string accessors turn DBNull into
 * an empty string, but DATE casts directly: reading DATE on a row where it was never set throws
 * InvalidCastException, so set it before reading.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// バックアップ履歴：バックアップ・リストアした各データの記録（LOGLST）。履歴のファイルはバックアップ先の
    /// フォルダーに BackupDB.xml として置く。EXT1〜 は製品ごとの欄（法人税は法人区分）。
    /// </summary>
    public class BackupDB : DataSet
    {
        public const string FILENAME = "BackupDB.xml";

        public BackupDB()
        {
            // DataSetName is the root element name when the set is written as XML.
            DataSetName = "BackupDB";
            LOGLST = new LOGLSTDataTable();
            // The table must be in Tables to be written and read together with the set.
            Tables.Add(LOGLST);
        }

        public LOGLSTDataTable LOGLST { get; private set; }

        public class LOGLSTDataTable : DataTable
        {
            public LOGLSTDataTable() : base("LOGLST")
            {
                // Only DATE is typed; the other columns default to string, which the row
                // accessors' "as string" casts rely on.
                Columns.Add("DATE", typeof(DateTime));
                Columns.Add("KUBUN");
                Columns.Add("X_Number");
                Columns.Add("NAME");
                Columns.Add("EXT1");
                Columns.Add("FILENAME");
                Columns.Add("FOLDER");
            }

            public LOGLSTRow NewLOGLSTRow() { return (LOGLSTRow)NewRow(); }
            public void AddLOGLSTRow(LOGLSTRow row_) { Rows.Add(row_); }
            /// <summary>
            /// GetRowType and NewRowFromBuilder together make the table build LOGLSTRow objects,
            /// and the cast in NewLOGLSTRow depends on them.
            /// </summary>
            protected override Type GetRowType() { return typeof(LOGLSTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder_) { return new LOGLSTRow(builder_); }
        }

        public class LOGLSTRow : DataRow
        {
            internal LOGLSTRow(DataRowBuilder builder_) : base(builder_) { }

            public DateTime DATE { get { return (DateTime)this["DATE"]; } set { this["DATE"] = value; } }
            /// <summary>
            /// For DBNull, "as string" gives null, and ?? turns that into "".
            /// </summary>
            public string KUBUN { get { return this["KUBUN"] as string ?? ""; } set { this["KUBUN"] = value; } }
            public string X_Number { get { return this["X_Number"] as string ?? ""; } set { this["X_Number"] = value; } }
            public string NAME { get { return this["NAME"] as string ?? ""; } set { this["NAME"] = value; } }
            public string EXT1 { get { return this["EXT1"] as string ?? ""; } set { this["EXT1"] = value; } }
            public string FILENAME { get { return this["FILENAME"] as string ?? ""; } set { this["FILENAME"] = value; } }
            public string FOLDER { get { return this["FOLDER"] as string ?? ""; } set { this["FOLDER"] = value; } }
        }
    }
}
