// Stand-in for the maker's depreciation product's data library (GenkaData31), which can't be had.
// Only what the depreciation-data import (002 FormGenkaImport) calls: the tables of 別表十六 that the
// library makes in a data file (DB) and Make_H16010.GetData. The library's own calculation, which
// makes those rows from the assets of the depreciation product's file, is not here: GetData makes no
// rows, so a schedule's table holds only the rows the file itself holds (none in a file of the
// depreciation product); of each schedule whose totals the import takes over it makes the totals of those rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.GenkaData31
{
    /// <summary>作成する別表十六の種類</summary>
    public enum H16TYPE
    {
        H16010,
        H16020,
        H16040,
        /// <summary>別表十六(六) 繰延資産（譲渡）</summary>
        H16060joto,
        /// <summary>別表十六(六) 繰延資産（現状）</summary>
        H16060genjyo,
        H16070,
        H16080,
    }

    /// <summary>
    /// 減価償却データのテーブル：別表十六の明細 (&lt;ID&gt;&lt;n&gt;: VIEWIDX, C1..)、列とその初期値 (0, "") は申告データの同じ表と同じ。
    /// </summary>
    public class DB : DataSet
    {
        /// <summary>表の列の型 (位置 = 列番号、d 数値・s 文字・i 整数、- 列なし)</summary>
        static readonly Dictionary<string, string> columnTypes = new Dictionary<string, string>
        {
            { "H160101", "dssdsiiidsiiidddddddddddddddiddddddddddddddddsssdsddddddddddddddddddsi" },
            { "H160201", "dssdsiiidsiiidddddddddddddddddiddddddddddddddddddddsssdsddddddddddddddddddsddddidds" },
            { "H160401", "dssdiiidddddddddddddddddddddddddddddddddddiddsssdsddddddddddddddddddsssss" },
            { "H160601", "dsdddiidddddddddd" },
            { "H160602", "ddddddd" },
            { "H160701", "dddddddddd" },
        };

        public DB()
        {
            DataSetName = "GenkaData";
            foreach (KeyValuePair<string, string> pair in columnTypes)
            {
                DataTable table = Tables.Add(pair.Key);
                table.Columns.Add("VIEWIDX", typeof(int));
                for (int i = 0; i < pair.Value.Length; i++)
                {
                    switch (pair.Value[i])
                    {
                        case 'd': table.Columns.Add("C" + (i + 1), typeof(decimal)).DefaultValue = 0m; break;
                        case 'i': table.Columns.Add("C" + (i + 1), typeof(int)).DefaultValue = 0; break;
                        case 's': table.Columns.Add("C" + (i + 1), typeof(string)).DefaultValue = ""; break;
                    }
                }
            }
        }
    }

    /// <summary>別表十六の作成</summary>
    public static class Make_H16010
    {
        /// <summary>
        /// 別表十六の合計欄：表ごとに、明細の表、合計欄の名前の頭、合計欄 1.. が足す明細の列（各表の計算 CalculateH16xxx の
        /// 合計欄と同じ。0 は何も足さない欄）
        /// </summary>
        static readonly Dictionary<string, Tuple<string, string, int[]>[]> totals = new Dictionary<string, Tuple<string, string, int[]>[]>
        {
            { "H16010", new[] { Tuple.Create("H160101", "H16010_T_2_1_", new[] { 14, 15, 16, 17, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28,
                30, 31, 32, 34, 36, 37, 38, 39, 41, 43, 44, 45, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68 }) } },
            { "H16020", new[] { Tuple.Create("H160201", "H16020_T_2_1_", new[] { 14, 15, 16, 17, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28,
                29, 30, 32, 34, 36, 37, 38, 0, 42, 44, 45, 47, 49, 50, 51, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 82 }) } },
            { "H16040", new[] { Tuple.Create("H160401", "H16040_T_2_1_", new[] { 11, 12, 13, 14, 15, 16, 25, 26, 27, 28, 29, 30, 31, 32,
                33, 34, 35, 37, 38, 39, 40, 41, 45, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68 }) } },
            { "H16060", new[] { Tuple.Create("H160601", "H16060_T_1_1_", new[] { 5, 8, 9, 10, 11, 12, 13, 14, 15 }),
                Tuple.Create("H160602", "H16060_T_2_1_", new[] { 2, 3, 4, 5, 6 }) } },
        };

        /// <summary>
        /// 減価償却データ D_ に別表十六 (type_) を作る。The calculation from the assets is the
        /// depreciation product's and is not here: the schedule's table is left as the file holds it.
        /// The schedule gets its totals, the sums of its rows other than subtotal rows, which the import
        /// takes over as entered totals; 別表十六(六) (譲渡・現状) those of both its tables. 別表十六(七),
        /// whose total the import leaves to the return's calculation, and 別表十六(八), which has no rows, get none.
        /// </summary>
        public static void GetData(DataManager D_, H16SettingItem setting_, H16TYPE type_)
        {
            Tuple<string, string, int[]>[] schedule;
            if (!totals.TryGetValue(type_.ToString().Substring(0, 6), out schedule))
            {
                return;
            }
            foreach (Tuple<string, string, int[]> total in schedule)
            {
                DataRow[] rows = D_.T.Tables[total.Item1].Select().Where(r => r["C1"].ToString() != "　 小　計").ToArray();
                for (int i = 0; i < total.Item3.Length; i++)
                {
                    D_[total.Item2 + (i + 1)].C = total.Item3[i] == 0 ? 0 : rows.Sum(r => (decimal)r["C" + total.Item3[i]]);
                }
            }
        }
    }
}
