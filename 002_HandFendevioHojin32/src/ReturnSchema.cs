/*
 * Gives a new return every table defined in the embedded ReturnSchema.xsd. If the MainMenu table
 * is empty, it fills it from the embedded MenuData.xml. Tables that already exist keep their
 * schema and rows.
 */
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 新しい申告の空のテーブル（ReturnSchema.xsd：明細テーブル、MainMenu、TENKI、財務諸表）。
    /// </summary>
    public static class ReturnSchema
    {
        /// <summary>
        /// 新規作成：D.T にないテーブルを加え、空の MainMenu に MenuData.xml の帳票を入れる。
        /// DataManager.New の後に呼ぶ（New は T のテーブルを残して行を消す）。
        /// </summary>
        public static void SetTables(DataManager D)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            DataSet schema = new DataSet();
            // The schema is read into a separate DataSet so its tables can be compared by name
            // with those already in D.T.
            using (Stream s = asm.GetManifestResourceStream("Hand.Fendevio.Hojin32.ReturnSchema.xsd"))
            {
                schema.ReadXmlSchema(s);
            }
            foreach (DataTable table in schema.Tables)
            {
                // Tables are cloned because a DataTable can belong to only one DataSet; Clone
                // copies the structure but no rows.
                if (!D.T.Tables.Contains(table.TableName)) { D.T.Tables.Add(table.Clone()); }
            }
            // The menu is loaded only when MainMenu has no rows, so an existing menu is never
            // added to twice.
            if (D.T.Tables["MainMenu"].Rows.Count == 0)
            {
                MainMenuDataSet menu = new MainMenuDataSet();
                // The menu XML is read as UTF-8.
                using (StreamReader r = new StreamReader(asm.GetManifestResourceStream("Hand.Fendevio.Hojin32.MenuData.xml"), Encoding.UTF8))
                {
                    menu.ReadXml(r);
                }
                // Merge appends the template rows into the existing MainMenu table.
                D.T.Tables["MainMenu"].Merge(menu.Tables["MainMenu"]);
            }
        }
    }
}
