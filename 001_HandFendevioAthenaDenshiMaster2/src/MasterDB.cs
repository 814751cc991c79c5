/*
 * Holds the administrative master data in an in-memory DataSet: five string-only tables and a
 * one-column VERSION_TABLE. Each is built once in the constructor and reached through a
 * getter-only property. MasterTable adds its columns in the given order and builds every row
 * through a factory delegate, so each row it holds is the matching typed row class. Typed rows
 * only read values, by column name through MasterRow.Text; writes go through the DataRow indexer.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Athena.DenshiMaster2
{
    /// <summary>
    /// 行政情報マスター（Master.xml）の型付きデータセット
    /// 列はすべて文字列。日付（SDATE/EDATE）は yyyyMMdd、フラグは '0'/'1' で持つ。
    /// </summary>
    public class MasterDB : DataSet
    {
        public MasterDB()
        {
            // DataSetName is the root element name the DataSet uses when it reads or writes XML.
            DataSetName = "MasterDB";
            // 地方公共団体（KS_KBN K:都道府県 S:市区町村、ORG1_CD は5桁の団体コード）
            Tables.Add(TM_ORG1 = new MasterTable<TM_ORG1Row>("TM_ORG1", b => new TM_ORG1Row(b),
                "ORG1_CD", "ORG1_NAME", "KS_KBN", "SDATE", "EDATE", "DEL_FLG", "RPT_FLG"));
            // 事務所（提出先）
            Tables.Add(TM_ORG2 = new MasterTable<TM_ORG2Row>("TM_ORG2", b => new TM_ORG2Row(b),
                "ORG1_CD", "ORG2_CD", "ORG3_CD", "ORG2_NAME", "ORG_NAME", "PST_NUM", "ADDR", "SDATE", "EDATE", "DEL_FLG", "RPT_FLG"));
            // 事務所ごとの取扱税目
            Tables.Add(TM_ORG_TAX = new MasterTable<TM_ORG_TAXRow>("TM_ORG_TAX", b => new TM_ORG_TAXRow(b),
                "ORG1_CD", "ORG2_CD", "ORG3_CD", "TAX_KBN", "KANA_FLG", "IDO_KBN", "SYUSEI_KBN", "SDATE", "EDATE", "DEL_FLG", "RPT_FLG"));
            // 区分コード（DIS_NUM ごとのコードと名称）
            Tables.Add(TM_CODE = new MasterTable<TM_CODERow>("TM_CODE", b => new TM_CODERow(b),
                "DIS_NUM", "CODE", "PRO_NAME", "OMI_NAME1", "OMI_NAME2"));
            // 住所（ADDR_KBN 0:都道府県、ADDR_NAME1 都道府県名、ADDR_NAME2 市区町村名）
            Tables.Add(TM_ADDR_N = new MasterTable<TM_ADDR_NRow>("TM_ADDR_N", b => new TM_ADDR_NRow(b),
                "ADDR_CD", "ADDR_KBN", "ADDR_NAME1", "ADDR_NAME2", "SUM_ADDR_CD1", "SUM_ADDR_CD2"));
            Tables.Add(VERSION_TABLE = new VERSION_TABLEDataTable());
        }

        /// <summary>
        /// Each table property is set inside its own Tables.Add call in the constructor, so the
        /// property and Tables hold the same instance; a new table needs both.
        /// </summary>
        public MasterTable<TM_ORG1Row> TM_ORG1 { get; }
        public MasterTable<TM_ORG2Row> TM_ORG2 { get; }
        public MasterTable<TM_ORG_TAXRow> TM_ORG_TAX { get; }
        public MasterTable<TM_CODERow> TM_CODE { get; }
        public MasterTable<TM_ADDR_NRow> TM_ADDR_N { get; }
        public VERSION_TABLEDataTable VERSION_TABLE { get; }

        /// <summary>
        /// 文字列列だけのテーブル。Select の結果は型付き行の配列になる。
        /// </summary>
        public class MasterTable<TRow> : DataTable where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> newRow;

            /// <summary>
            /// Columns keep the order of the arguments, which is also the order of ItemArray; a
            /// repeated name makes Columns.Add throw.
            /// </summary>
            internal MasterTable(string name, Func<DataRowBuilder, TRow> newRow, params string[] columns) : base(name)
            {
                this.newRow = newRow;
                foreach (string column in columns)
                {
                    Columns.Add(column, typeof(string));
                }
            }

            /// <summary>
            /// GetRowType must name the same class that newRow builds, since DataTable uses this
            /// type for the row arrays it returns.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }

            /// <summary>
            /// Every row the table creates, through NewRow or while data is loaded, comes from
            /// newRow, so each row can be cast to TRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return newRow(builder); }
        }

        public class VERSION_TABLEDataTable : DataTable
        {
            internal VERSION_TABLEDataTable() : base("VERSION_TABLE")
            {
                // MASTERColumn keeps the DataColumn returned by Columns.Add; VERSION_TABLE rows
                // are plain DataRow objects, so they are read through this column or by name.
                MASTERColumn = Columns.Add("MASTER", typeof(string));
            }

            public DataColumn MASTERColumn { get; }
        }

        /// <summary>型付き行の共通部分。DBNull は空文字で返す。</summary>
        public abstract class MasterRow : DataRow
        {
            internal MasterRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The lookup is by name, so a name that is not a column of the row's table throws;
            /// every property below passes a name from its own table's column list.
            /// </summary>
            protected string Text(string column) { return Convert.ToString(this[column]); }
        }

        /// <summary>
        /// Only three of the seven columns have properties here; SDATE, EDATE, DEL_FLG and RPT_FLG
        /// are read through the row indexer.
        /// </summary>
        public class TM_ORG1Row : MasterRow
        {
            internal TM_ORG1Row(DataRowBuilder builder) : base(builder) { }
            public string ORG1_CD { get { return Text("ORG1_CD"); } }
            public string ORG1_NAME { get { return Text("ORG1_NAME"); } }
            public string KS_KBN { get { return Text("KS_KBN"); } }
        }

        public class TM_ORG2Row : MasterRow
        {
            internal TM_ORG2Row(DataRowBuilder builder) : base(builder) { }
            public string ORG1_CD { get { return Text("ORG1_CD"); } }
            public string ORG2_CD { get { return Text("ORG2_CD"); } }
            public string ORG3_CD { get { return Text("ORG3_CD"); } }
            public string ORG2_NAME { get { return Text("ORG2_NAME"); } }
            public string ORG_NAME { get { return Text("ORG_NAME"); } }
            /// <summary>
            /// SDATE is the only date column with a property here; EDATE, PST_NUM, ADDR and the
            /// flags are read through the indexer.
            /// </summary>
            public string SDATE { get { return Text("SDATE"); } }
        }

        public class TM_ORG_TAXRow : MasterRow
        {
            internal TM_ORG_TAXRow(DataRowBuilder builder) : base(builder) { }
            public string ORG1_CD { get { return Text("ORG1_CD"); } }
            public string ORG2_CD { get { return Text("ORG2_CD"); } }
            public string ORG3_CD { get { return Text("ORG3_CD"); } }
            public string TAX_KBN { get { return Text("TAX_KBN"); } }
            public string KANA_FLG { get { return Text("KANA_FLG"); } }
            public string IDO_KBN { get { return Text("IDO_KBN"); } }
            public string SYUSEI_KBN { get { return Text("SYUSEI_KBN"); } }
        }

        /// <summary>
        /// DIS_NUM has no property, so rows for one DIS_NUM are picked with Select or the indexer.
        /// </summary>
        public class TM_CODERow : MasterRow
        {
            internal TM_CODERow(DataRowBuilder builder) : base(builder) { }
            public string CODE { get { return Text("CODE"); } }
            public string PRO_NAME { get { return Text("PRO_NAME"); } }
            public string OMI_NAME1 { get { return Text("OMI_NAME1"); } }
            public string OMI_NAME2 { get { return Text("OMI_NAME2"); } }
        }

        public class TM_ADDR_NRow : MasterRow
        {
            internal TM_ADDR_NRow(DataRowBuilder builder) : base(builder) { }
            public string ADDR_CD { get { return Text("ADDR_CD"); } }
            public string ADDR_KBN { get { return Text("ADDR_KBN"); } }
            public string ADDR_NAME1 { get { return Text("ADDR_NAME1"); } }
            public string ADDR_NAME2 { get { return Text("ADDR_NAME2"); } }
            public string SUM_ADDR_CD1 { get { return Text("SUM_ADDR_CD1"); } }
            public string SUM_ADDR_CD2 { get { return Text("SUM_ADDR_CD2"); } }
        }
    }
}
