/*
 * Brings a data file's menu table in line with a template menu. Rows are matched by the pair of ID
 * and KUBUN. Each of the three methods can be called on its own, and each uses the linear Find.
 */
using System.Data;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// 新しいメニュー（テンプレート）と、データが持つメニューの突き合わせ。行は ID と KUBUN で対応させる。
    /// </summary>
    public static class MenuManager
    {
        /// <summary>テンプレートに無い帳票の行を削除する。</summary>
        public static void DeleteMenuData(DataTable template_, DataTable menu_)
        {
            // Select() returns a copy of the rows, so rows can be removed during the loop;
            // enumerating Rows directly would fail on removal.
            foreach (DataRow row in menu_.Select())
            {
                if (Find(template_, row) == null)
                {
                    menu_.Rows.Remove(row);
                }
            }
        }

        /// <summary>両方にある帳票の名称・階層・削除可否をテンプレートの値にする（表示・並び順は残す）。</summary>
        public static void UpdateMenuData(DataTable template_, DataTable menu_)
        {
            foreach (DataRow row in menu_.Rows)
            {
                DataRow src = Find(template_, row);
                if (src != null)
                {
                    row.BeginEdit();
                    // Only MEI, LEVEL and CANDEL are copied, and every other column keeps the
                    // data's value.
                    row["MEI"] = src["MEI"];
                    row["LEVEL"] = src["LEVEL"];
                    row["CANDEL"] = src["CANDEL"];
                    row.EndEdit();
                }
            }
        }

        /// <summary>データのメニューに無い帳票の行をテンプレートから加える。</summary>
        public static void AddMenuData(DataTable template_, DataTable menu_)
        {
            foreach (DataRow src in template_.Rows)
            {
                if (Find(menu_, src) == null)
                {
                    // Copying ItemArray requires both tables to have the same columns in the same
                    // order.
                    menu_.Rows.Add(src.ItemArray);
                }
            }
        }

        /// <summary>
        /// Returns the first row whose ID and KUBUN both match, or null if none does. Object.Equals
        /// compares the boxed values together with their types, so an int 1 does not match a long
        /// 1, and two DBNull values do match.
        /// </summary>
        private static DataRow Find(DataTable table_, DataRow row_)
        {
            foreach (DataRow row in table_.Rows)
            {
                if (Equals(row["ID"], row_["ID"]) && Equals(row["KUBUN"], row_["KUBUN"]))
                {
                    return row;
                }
            }
            return null;
        }
    }
}
