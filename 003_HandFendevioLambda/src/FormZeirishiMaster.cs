/*
 * Loads the tax accountant master into a DataTable and copies one row's values into a data's tax
 * accountant fields. LoadZeirishiList always returns a table with every field in ZeirishiFields
 * plus DEFAULT, so ZeirishiSet and DefaultZeirishiSet can index any of those columns without
 * checks. DefaultZeirishiSet is the path for new data; the bulk change form instead lists all
 * rows.
 */
using System;
using System.Data;
using System.IO;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 税理士情報マスター：共通フォルダーの税理士情報（Zeirishi1.xml、無ければ旧形式の Zeirishi.xml）。
    /// 表 Zeirishi の１行が１人（１法人）の税理士で、列はデータの税理士欄（X_ZEIRISHI*）と、新規作成に使う
    /// 既定の税理士の印 DEFAULT（"1"）。マスターを編集する画面はどのファイルにも無く、ここにはコードが呼ぶ
    /// 読み込みとデータへの書き込みだけがある。
    /// </summary>
    public static class FormZeirishiMaster
    {
        /// <summary>税理士の情報を持つデータの欄</summary>
        public static readonly string[] ZeirishiFields = {
            "X_ZEIRISHIKBN", "X_ZEIRISHINM", "X_ZEIRISHIJIMUSYONM", "X_ZEIRISHIKATAGAKI", "X_ZEIRISHIADR",
            "X_ZEIRISHITELtel1", "X_ZEIRISHITELtel2", "X_ZEIRISHITELtel3", "X_ZEIRISHISYOZOKU", "X_ZEIRISHISHIBU",
            "X_ZEIRISHINumber", "X_ZEIRISHIHOJINNumber", "X_ZEIRISHITYOKUSETUZYUNIN" };

        /// <summary>マスターの税理士の表（マスターが無ければ行の無い表）。列は ZeirishiFields と DEFAULT</summary>
        public static DataTable LoadZeirishiList()
        {
            MahoujinCommonConfigManager config = MahoujinCommonConfigManager.GetInstance();
            // The new file is used when it exists; otherwise the old path is tried. When neither
            // exists, the data set stays empty.
            string file = File.Exists(config.NewZeirishiFilePath) ? config.NewZeirishiFilePath : config.ZeirishiFilePath;
            DataSet ds = new DataSet("ZeirishiMaster");
            if (File.Exists(file))
            {
                ds.ReadXml(file);
            }
            // When the file has no Zeirishi table, or there is no file, an empty table is added so
            // the caller always gets one.
            DataTable table = ds.Tables["Zeirishi"] ?? ds.Tables.Add("Zeirishi");
            foreach (string column in ZeirishiFields)
            {
                // Missing columns are added as string columns holding DBNull, and Convert.ToString
                // turns DBNull into "".
                if (!table.Columns.Contains(column)) { table.Columns.Add(column); }
            }
            if (!table.Columns.Contains("DEFAULT")) { table.Columns.Add("DEFAULT"); }
            return table;
        }

        /// <summary>税理士 row_ の情報をデータの税理士欄に書く</summary>
        public static void ZeirishiSet(DataManager dm_, DataRow row_)
        {
            foreach (string field in ZeirishiFields)
            {
                // Every listed field is overwritten, so a field that is empty in the master clears
                // the data's value.
                dm_[field].SS = Convert.ToString(row_[field]);
            }
        }

        /// <summary>新規作成：既定の税理士（DEFAULT が "1" の最初の行）がマスターにあれば、その情報をデータに書く</summary>
        public static void DefaultZeirishiSet(DataManager dm_)
        {
            DataTable table;
            try
            {
                // Any failure while reading, such as malformed XML, returns without touching the
                // data.
                table = LoadZeirishiList();
            }
            catch (Exception)
            {
                // 読めないマスターは無いのと同じ：税理士欄は空のまま
                return;
            }
            foreach (DataRow row in table.Rows)
            {
                // Only the first row marked "1" is used. If no row is marked, the data is left
                // unchanged.
                if (Convert.ToString(row["DEFAULT"]) == "1")
                {
                    ZeirishiSet(dm_, row);
                    return;
                }
            }
        }
    }
}
