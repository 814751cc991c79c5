/*
 * Builds a typed DataSet for the menu with one MainMenu table whose rows are MainMenuRow objects,
 * keyed on ID plus KUBUN. The table overrides CreateInstance, GetRowType and NewRowFromBuilder so
 * that new rows, copies and clones keep the typed classes. FindByIDKUBUN looks rows up through
 * that key.
 */
using System;
using System.Data;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// メニューデータ（MenuData.xml の形）：テーブル MainMenu、１行が１区分（KUBUN）の１帳票（ID）。
    /// </summary>
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet() : base("MainMenuDataSet")
        {
            // The table is added in the constructor, so MainMenu is never null for a set made
            // here.
            Tables.Add(new MainMenuDataTable());
        }

        public MainMenuDataTable MainMenu
        {
            get { return (MainMenuDataTable)Tables["MainMenu"]; }
        }

        /// <summary>メニューの表：主キーは帳票 ID と区分。</summary>
        public class MainMenuDataTable : DataTable
        {
            public MainMenuDataTable() : base("MainMenu")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("KUBUN", typeof(string));
                Columns.Add("MEI", typeof(string));
                // VISIBLE and CANDEL allow DBNull; MenuEditPanel treats a null VISIBLE as
                // unchecked and a null CANDEL as removable.
                Columns.Add("VISIBLE", typeof(bool));
                Columns.Add("LEVEL", typeof(int));
                Columns.Add("SORT", typeof(int));
                Columns.Add("CANDEL", typeof(bool));
                // 上の帳票（無ければ空）：帳票を開く前に上へたどってそれぞれが表示されているか確かめる（FormMain.TyohyoOpen）
                Columns.Add("PARENT_ID", typeof(string));
                Columns.Add("PARENT_KUBUN", typeof(string));
                // The composite key makes Rows.Find work and rejects a second row with the same ID
                // and KUBUN.
                PrimaryKey = new DataColumn[] { Columns["ID"], Columns["KUBUN"] };
            }

            /// <summary>帳票 ID・区分の行（無ければ null）。</summary>
            public MainMenuRow FindByIDKUBUN(string ID, string KUBUN)
            {
                // Key values are passed in key column order, ID then KUBUN.
                return (MainMenuRow)Rows.Find(new object[] { ID, KUBUN });
            }

            protected override DataTable CreateInstance()
            {
                // Clones and copies of the table are created as this type, so they keep the
                // columns and the typed rows.
                return new MainMenuDataTable();
            }

            protected override Type GetRowType()
            {
                return typeof(MainMenuRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MainMenuRow(builder);
            }
        }

        /// <summary>メニューの１行。</summary>
        public class MainMenuRow : DataRow
        {
            internal MainMenuRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>帳票の名前。</summary>
            public string MEI
            {
                // The cast throws when MEI is DBNull.
                get { return (string)this["MEI"]; }
            }
        }
    }
}
