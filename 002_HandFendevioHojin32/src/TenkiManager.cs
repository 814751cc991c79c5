/*
 * Holds process-wide reference data for tenki items. Load reads a default TENKI table from an XML
 * resource embedded in the assembly into a static DataSet, and fills a static list of items, each
 * pairing a name with a field name and an add flag. SetDefaultTable resets a DataManager's TENKI
 * table to a copy of those defaults. GetDefaultItem5Value looks up a default Item5 by Item4 and
 * add flag. Both read what Load fills, so Load must run first.
 */
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Reflection;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    public static class TenkiManager
    {
        /// <summary>
        /// Only Load fills this; SetDefaultTable hands out copies of its TENKI table rather than
        /// the table itself.
        /// </summary>
        private static DataSet defaultTenkiDS = new DataSet();

        /// <summary>
        /// Returned as-is by TenkiItems, so callers share this one list.
        /// </summary>
        private static List<TenkiItem> tenkiItems = new List<TenkiItem>();

        public static void Load(DataManager D)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            using (Stream sr = asm.GetManifestResourceStream("Hand.Mahoujin.Hojin32.TenkiTable.xml"))
            using (StreamReader r = new StreamReader(sr, Encoding.GetEncoding("UTF-8")))
            {
                // ReadXml adds to whatever the DataSet already holds, so a repeated Load does not
                // start from empty.
                defaultTenkiDS.ReadXml(r);
            }

            // Each call appends these 29 entries again. The same name can carry both flags, as the
            // two 譲渡損益調整勘定 names do, so a Name is unique only together with IsAdd.
            tenkiItems.Add(new TenkiItem("減価償却の償却超過額", "H04000_T_2_2_6", true));
            tenkiItems.Add(new TenkiItem("貸倒引当金繰入超過額", "H04000_T_2_2_11", true));
            tenkiItems.Add(new TenkiItem("返品調整引当金繰入超過額", "H04000_T_2_2_12", true));
            tenkiItems.Add(new TenkiItem("繰延資産償却超過額", "H04000_T_2_2_14", true));
            tenkiItems.Add(new TenkiItem("一括償却資産不算入額", "H04000_T_2_2_15", true));
            tenkiItems.Add(new TenkiItem("特別償却準備金取崩益", "H04000_T_2_2_16", true));
            tenkiItems.Add(new TenkiItem("繰延消費税損金算入超過額", "H04000_T_2_2_17", true));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定繰入額", "H04000_T_2_2_19", true));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定戻入額", "H04000_T_2_2_20", true));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定繰入超過額", "H04000_T_2_2_22", true));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定戻入不足額", "H04000_T_2_2_23", true));
            tenkiItems.Add(new TenkiItem("減価償却超過額認容額", "H04000_T_4_2_1", false));
            tenkiItems.Add(new TenkiItem("繰延資産当期認容額", "H04000_T_4_2_9", false));
            tenkiItems.Add(new TenkiItem("一括償却資産当期認容", "H04000_T_4_2_10", false));
            tenkiItems.Add(new TenkiItem("特別償却準備金認容", "H04000_T_4_2_11", false));
            tenkiItems.Add(new TenkiItem("繰延消費税超過当期認容額", "H04000_T_4_2_12", false));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定繰入額", "H04000_T_4_2_16", false));
            tenkiItems.Add(new TenkiItem("譲渡損益調整勘定戻入額", "H04000_T_4_2_17", false));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定認容額", "H04000_T_4_2_21", false));
            tenkiItems.Add(new TenkiItem("災害損失特別勘定戻入超過額", "H04000_T_4_2_22", false));
            tenkiItems.Add(new TenkiItem("組合損失額の損金不算入額等", "H04000_T_6_2_5", true));
            tenkiItems.Add(new TenkiItem("契約者配当の益金算入額", "H04000_T_8_2_1", true));
            tenkiItems.Add(new TenkiItem("特定目的会社等の支払配当等", "H04000_T_8_2_2", false));
            tenkiItems.Add(new TenkiItem("農業基盤強化準備金損金算入額", "H04000_T_12_2_2", false));
            tenkiItems.Add(new TenkiItem("農用地の圧縮額の損金算入額", "H04000_T_12_2_3", false));
            tenkiItems.Add(new TenkiItem("関空用地整備準備金の損金算入額", "H04000_T_12_2_4", false));
            tenkiItems.Add(new TenkiItem("中部国際空港準備金の損金算入額", "H04000_T_12_2_7", false));
            // The list keeps insertion order, so the field ending 12_2_5 follows the one ending
            // 12_2_7.
            tenkiItems.Add(new TenkiItem("再投資等準備金の損金算入額", "H04000_T_12_2_5", false));
            tenkiItems.Add(new TenkiItem("残余財産確定の事業税損金不算入額", "H04000_T_12_2_6", false));
        }

        public static void SetDefaultTable(DataManager D)
        {
            // Remove throws if D.T has no TENKI table, and Add below would throw on a duplicate
            // name if the old table stayed.
            D.T.Tables.Remove("TENKI");
            // Copy carries schema and rows into a new table, so edits in D.T leave the defaults
            // untouched.
            D.T.Tables.Add(defaultTenkiDS.Tables["TENKI"].Copy());
        }

        public static string GetDefaultItem5Value(string Item4_, bool AddType_)
        {
            // For Item4_ "a'b" and true, the filter is "Item4 = 'a''b' and AddType = True".
            DataRow[] rows = defaultTenkiDS.Tables["TENKI"].Select("Item4 = '" + EscapeSingleQuote(Item4_) + "' and AddType = " + AddType_);
            if (rows.Length > 0)
            {
                // If several rows match, the first one wins.
                return rows[0]["Item5"].ToString();
            }
            else
            {
                // With no match, the caller gets its own Item4 value back unchanged.
                return Item4_;
            }
        }

        public static List<TenkiItem> TenkiItems
        {
            get
            {
                return tenkiItems;
            }
        }

        private static string EscapeSingleQuote(string value)
        {
            // Doubling a quote is how a DataTable filter writes a quote inside a string literal.
            return value.Replace("'", "''");
        }
    }

    /// <summary>
    /// Its values are set once by the constructor and exposed read-only.
    /// </summary>
    public class TenkiItem
    {
        string name;
        string fieldName;
        bool isAdd;

        public TenkiItem(string name_, string fieldName_, bool isAdd_)
        {
            this.name = name_;
            this.fieldName = fieldName_;
            this.isAdd = isAdd_;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string FieldName
        {
            get
            {
                return fieldName;
            }
        }

        public bool IsAdd
        {
            get
            {
                return isAdd;
            }
        }
    }
}
