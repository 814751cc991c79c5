/*
 * Builds the C220211 listing for form C22021, only when K01000_T_1_1_40 equals 1, the case
 * CalculateC22020 skips. It copies every CJIGYO1 row with non-empty C3 and C5. It adds one
 * special-ward subtotal row when any copied C3 lies between '13101' and '13198', then appends one
 * row per C200001 row. Finally it sorts the table by C1, renumbers VIEWIDX from 1, and writes two
 * totals plus header fields copied from CKYOTU fields.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 外形標準課税（第9・19・20・21・24号法人）の県民税の課税標準額等 の計算用クラス
    /// </summary>
    public class CalculateC22021 : ICalculate
    {
        #region Properties
        public string FormName { get { return "C22021"; } }
        #endregion

        #region ICalculate ƒƒ“ƒo
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                if (D["K01000_T_1_1_40"].C != 1)
                {
                    return;
                }

                //特別区に関しては、区名で、区ごとにソートして計算
                DataRow[] rows1 = D.T.Tables["CJIGYO1"].Select("(C3 <> '') and (C5 <> '')", "VIEWIDX");
                D.T.Tables["C220211"].Clear();
                // The first loop writes Rows[ixLoop] by index, so the table is sized to the office
                // count before filling.
                D.CreateInitDBRows("C220211", rows1.Length);

                DataRow[] rows, rows2;
                DataRow row;
                // addCount is the next row index to write, and it ends the first loop equal to
                // rows1.Length.
                int addCount = 0;
                decimal sum_C3 = 0;
                decimal sum_C4 = 0;

                for (int ixLoop = 0; ixLoop < rows1.Length; ixLoop++)
                {
                    row = D.T.Tables["C220211"].Rows[ixLoop];
                    row.BeginEdit();
                    row["C1"] = rows1[ixLoop]["C24"];
                    row["C2"] = rows1[ixLoop]["C1"];
                    row["C3"] = rows1[ixLoop]["C23"];
                    row["C4"] = (int)rows1[ixLoop]["C25"];
                    row["C5"] = rows1[ixLoop]["C6"];
                    row["C6"] = System.Convert.ToDecimal(rows1[ixLoop]["C7"]);
                    row["C7"] = 0;
                    addCount++;
                    row.EndEdit();
                }
                // At this point only the copied office rows exist, so the ward subtotal's C6 is
                // the sum of the matching office rows' C6.
                rows = D.T.Tables["C220211"].Select("(C3 >= '13101') and (C3 <= '13198')", "");
                //rowsnが0要素でないとき
                if (rows.Length > 0)
                {
                    //行の追加/
                    D.CreateInitDBRows("C220211", D.T.Tables["C220211"].Rows.Count + 1);
                    row = D.T.Tables["C220211"].Rows[addCount];
                    row.BeginEdit();
                    // C1 is the sort key used at the end, so this fixed value decides where the
                    // subtotal lands after sorting.
                    row["C1"] = "13199413199";
                    row["C2"] = "";
                    row["C3"] = "13199";
                    row["C4"] = 2;
                    row["C5"] = "＜東京都特別区小計＞";
                    for (int ix = 0; ix < rows.Length; ix++)
                    {
                        sum_C3 = sum_C3 + (decimal)rows[ix]["C6"];
                    }
                    row["C6"] = sum_C3;
                    rows2 = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                    //row2nが0でないとき
                    if (rows2.Length > 0)
                    {
                        row["C7"] = rows2[0]["C46"];
                        // sum_C4 starts from this C46 value, or stays 0 if there is no match.
                        // sum_C3 starts from the ward C6 sum. The C200001 loop then adds C605 and
                        // C606 to these totals.
                        sum_C4 = (decimal)rows2[0]["C46"];
                    }
                    addCount++;
                    row.EndEdit();
                }
                rows = D.T.Tables["C200001"].Select("", "VIEWIDX");
                for (int ixLoop = 0; ixLoop < rows.Length; ixLoop++)
                {
                    //行の追加/
                    D.CreateInitDBRows("C220211", D.T.Tables["C220211"].Rows.Count + 1);
                    row = D.T.Tables["C220211"].Rows[addCount];
                    row.BeginEdit();
                    row["C1"] = rows[ixLoop]["C601"];
                    row["C2"] = "";
                    row["C3"] = rows[ixLoop]["C602"];
                    row["C4"] = (int)rows[ixLoop]["C603"];
                    row["C5"] = rows[ixLoop]["C604"];
                    row["C6"] = rows[ixLoop]["C605"];
                    row["C7"] = rows[ixLoop]["C606"];
                    sum_C3 = sum_C3 + (decimal)rows[ixLoop]["C605"];
                    sum_C4 = sum_C4 + (decimal)rows[ixLoop]["C606"];
                    addCount++;
                    row.EndEdit();
                }
                // Sorting by C1 and then renumbering makes VIEWIDX follow C1 order, not insertion
                // order. For example, C1 values "B" then "A" get VIEWIDX 2 and 1.
                rows = D.T.Tables["C220211"].Select("", "C1");
                for (int ixLoop = 0; ixLoop < rows.Length; ixLoop++)
                {
                    rows[ixLoop].BeginEdit();
                    rows[ixLoop]["VIEWIDX"] = ixLoop + 1;
                    rows[ixLoop].EndEdit();
                }
                //40行目まで行を作る
                D.CreateInitDBRows("C220211", 40);

                D["C22021_T_2_1_1"].C = sum_C3;
                D["C22021_T_2_1_2"].C = sum_C4;
                D["C22021_T_1_1_1"].C = D["CKYOTU_T_1_1_1"].C;
                D["C22021_T_1_1_2"].C = D["CKYOTU_T_1_1_2"].C;
                D["C22021_T_1_1_3"].C = D["CKYOTU_T_1_1_3"].C;
                D["C22021_T_1_1_5"].C = D["CKYOTU_T_1_1_5"].C;
                D["C22021_T_1_1_6"].C = D["CKYOTU_T_1_1_6"].C;
                D["C22021_T_1_1_9"].C = D["CKYOTU_T_1_1_7"].C;
            }
            catch (System.Exception exce_)
            {
                throw exce_;
            }
        }
        #endregion
    }
}
