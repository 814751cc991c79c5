/*
 * Recalculates every calculation form in this assembly over one DataManager and repeats the whole
 * sweep until a pass changes nothing. FormNames finds the forms once by reflection and caches
 * their ordered names. AllExecute runs each form by name, then compares a text snapshot of all
 * field values, attributes and live table rows with the snapshot taken before that pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 全帳票の計算（再計算・取込の後など）。
    /// </summary>
    public static class CalculateMain
    {
        /// <summary>
        /// メニューの区分の順（基本情報・法人税・地方税・納付書・一覧表・電子申告）。帳票は前の区分の帳票の値を
        /// 読むので、この順に計算する。同じ区分の中の読み合いは、値が変わらなくなるまで繰り返して流す。
        /// </summary>
        private const string GroupOrder = "KHCNLD";

        /// <summary>繰り返しの上限</summary>
        private const int MaxPass = 20;

        private static List<string> formNames;

        /// <summary>
        /// 全帳票の計算を、値が変わらなくなるまで繰り返す。
        /// </summary>
        public static void AllExecute(DataManager D, EventArgs e)
        {
            string before = Snapshot(D);
            // At most MaxPass sweeps run; if values still differ after the last one, the loop
            // simply ends with those values.
            for (int pass = 0; pass < MaxPass; pass++)
            {
                foreach (string formName in FormNames())
                {
                    D.ForcedInvokeCalculate(formName);
                }
                string after = Snapshot(D);
                if (after == before)
                {
                    break;
                }
                before = after;
            }
        }

        /// <summary>このプログラムの計算の帳票名（区分の順、区分の中は名前の順）</summary>
        private static List<string> FormNames()
        {
            if (formNames == null)
            {
                // Order comes from the first letter's place in GroupOrder, with letters outside it
                // after every group: names N01, H02 and Z03 get keys 3, 1 and 6 and run as H02,
                // N01, Z03, ordinal within one key.
                formNames = typeof(CalculateMain).Assembly.GetTypes()
                    .Where(t => t.IsClass && !t.IsAbstract && typeof(ICalculate).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                    .Select(t => ((ICalculate)Activator.CreateInstance(t)).FormName)
                    .Distinct()
                    .OrderBy(n => GroupOrder.IndexOf(n[0]) < 0 ? GroupOrder.Length : GroupOrder.IndexOf(n[0]))
                    .ThenBy(n => n, StringComparer.Ordinal)
                    .ToList();
            }
            return formNames;
        }

        /// <summary>全フィールドと明細の値</summary>
        private static string Snapshot(DataManager D)
        {
            StringBuilder sb = new StringBuilder();
            D.EnumDataItemProc((key, item) => sb.Append(key).Append('=').Append(item.S).Append(':').Append((int)item.A).Append('\n'));
            foreach (DataTable table in D.T.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    // Deleted rows are skipped because reading ItemArray of a deleted row throws.
                    if (row.RowState != DataRowState.Deleted)
                    {
                        sb.Append(table.TableName).Append('\t').Append(string.Join("\t", row.ItemArray)).Append('\n');
                    }
                }
            }
            return sb.ToString();
        }
    }
}
