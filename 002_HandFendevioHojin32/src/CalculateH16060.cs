/*
 * Recalculates form H16060 from two row tables, H160601 and H160602, and writes their grand totals
 * into DataManager fields. Calculate first sets whether the grand-total fields accept input, then
 * ClearFields zeroes them, because the row loops only add to them. Each table is walked in VIEWIDX
 * order. For each ordinary row, Calculate sets its field attributes, derives its computed columns,
 * and adds its values to running sums and to the grand totals. A row whose C1 matches the subtotal
 * marker text receives the running sums gathered since the previous marker row, and those sums
 * then restart at zero.
 */
using System;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH16060 : ICalculate
    {
        public string FormName
        {
            get
            {
                return "H16060";
            }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Running sums for H160601, one for C5 and one for each of C8 to C15. Each is
                // emptied into the next subtotal row. Rows after the last subtotal row still reach
                // the grand totals but no subtotal.
                decimal itemTotalNyukin = 0;
                decimal itemTotalHikumodoushisei = 0;
                decimal itemTotalSashihikihojokin = 0;
                decimal itemTotalHojokinQty = 0;
                decimal itemTotalKaishuQty = 0;
                decimal itemTotalKaishuUricage = 0;
                decimal itemTotalKaishuKaisuHojokin = 0;
                decimal itemTotalKaishuKihonHojokin = 0;
                decimal itemTotalNyukinKaisuQty = 0;
                // Running sums for H160602, one for each of C2 to C6, handled the same way.
                decimal itemTotalTekiyouHojokin = 0;
                decimal itemTotalFushisei = 0;
                decimal itemTotalSaishuKaisyu = 0;
                decimal itemTotalUmeawase = 0;
                decimal itemTotalSaishuNyukin = 0;

                //合計欄が入力可かどうか
                for (int i = 1; i < 10; i++)
                {
                    // When T_3_1_1 is 0, the nine T_1_1 totals and the five T_2_1 totals (i < 6)
                    // become Hard; any other value makes them Input. ClearFields then zeroes their
                    // values either way.
                    D["H16060_T_1_1_" + i.ToString()].A =
                        D["H16060_T_3_1_1"].I == 0 ? FieldAttribute.Hard : FieldAttribute.Input;
                    if (i < 6)
                        D["H16060_T_2_1_" + i.ToString()].A =
                            D["H16060_T_3_1_1"].I == 0 ? FieldAttribute.Hard : FieldAttribute.Input;
                }

                ClearFields(D);

                // An empty filter with "VIEWIDX" as the sort returns every row in ascending
                // VIEWIDX order, so subtotals follow display order.
                foreach (DataRow row in D.T.Tables["H160601"].Select("", "VIEWIDX"))
                {
                    // A row counts as a subtotal row only when C1 matches the marker text exactly,
                    // including its full-width spaces; C2 to C15 of such a row are all Hard.
                    row.BeginEdit();

                    //各行のフィールドが入力可かどうか
                    if (row["C1"].ToString() == "　 小　計")
                    {
                        row["A_C2"] = FieldAttribute.Hard;
                        row["A_C3"] = FieldAttribute.Hard;
                        row["A_C4"] = FieldAttribute.Hard;
                        row["A_C5"] = FieldAttribute.Hard;
                        row["A_C6"] = FieldAttribute.Hard;
                        row["A_C7"] = FieldAttribute.Hard;
                        row["A_C8"] = FieldAttribute.Hard;
                        row["A_C9"] = FieldAttribute.Hard;
                        row["A_C10"] = FieldAttribute.Hard;
                        row["A_C11"] = FieldAttribute.Hard;
                        row["A_C12"] = FieldAttribute.Hard;
                        row["A_C13"] = FieldAttribute.Hard;
                        row["A_C14"] = FieldAttribute.Hard;
                        row["A_C15"] = FieldAttribute.Hard;
                    }
                    else
                    {
                        row["A_C2"] = FieldAttribute.Input;
                        row["A_C3"] = FieldAttribute.Input;
                        row["A_C4"] = FieldAttribute.Input;
                        row["A_C5"] = FieldAttribute.Input;
                        row["A_C6"] = FieldAttribute.Input;
                        row["A_C7"] = FieldAttribute.Input;
                        row["A_C12"] = FieldAttribute.Input;
                        row["A_C13"] = FieldAttribute.Input;
                        // When T_3_1_2 is 0, C15 is locked, and C8 to C11 and C14 become Auto
                        // (computed below) unless they are already Lot, which is kept. When it is
                        // 1, all six become Input. Any other value leaves them unchanged.
                        if (D["H16060_T_3_1_2"].C == 0)
                        {
                            row["A_C15"] = FieldAttribute.Hard;
                            if ((FieldAttribute)row["A_C8"] != FieldAttribute.Lot)
                                row["A_C8"] = FieldAttribute.Auto;
                            if ((FieldAttribute)row["A_C9"] != FieldAttribute.Lot)
                                row["A_C9"] = FieldAttribute.Auto;
                            if ((FieldAttribute)row["A_C10"] != FieldAttribute.Lot)
                                row["A_C10"] = FieldAttribute.Auto;
                            if ((FieldAttribute)row["A_C11"] != FieldAttribute.Lot)
                                row["A_C11"] = FieldAttribute.Auto;
                            if ((FieldAttribute)row["A_C14"] != FieldAttribute.Lot)
                                row["A_C14"] = FieldAttribute.Auto;
                        }
                        else if (D["H16060_T_3_1_2"].C == 1)
                        {
                            row["A_C8"] = FieldAttribute.Input;
                            row["A_C9"] = FieldAttribute.Input;
                            row["A_C10"] = FieldAttribute.Input;
                            row["A_C11"] = FieldAttribute.Input;
                            row["A_C14"] = FieldAttribute.Input;
                            row["A_C15"] = FieldAttribute.Input;
                        }
                    }

                    if (row["C1"].ToString() != "　 小　計")
                    {
                        // The Auto columns are filled in dependency order: C8, then C9 from C8,
                        // then C10 and C11 from C8 and C9, then C14, then C15. Reordering these
                        // steps would make a later step read a stale value.
                        row["C16"] = Utility.GengoNo(row["C2"].ToString());

                        if ((FieldAttribute)row["A_C8"] == FieldAttribute.Auto)
                        {
                            // The C6 check avoids a DivideByZeroException. Example: C5 = 1000, C7
                            // = 3 and C6 = 12 give 3000 / 12 = 250 before RoundDown. The (int)
                            // casts unbox, so C6 and C7 must hold ints, or an InvalidCastException
                            // is thrown.
                            if ((int)row["C6"] != 0)
                                row["C8"] =
                                    Utility.RoundDown(
                                        (decimal)row["C5"] * (int)row["C7"] / (int)row["C6"], 0);
                            else
                                row["C8"] = 0;
                        }
                        if ((FieldAttribute)row["A_C9"] == FieldAttribute.Auto)
                        {
                            row["C9"] = (decimal)row["C8"];
                        }
                        if ((FieldAttribute)row["A_C10"] == FieldAttribute.Auto)
                        {
                            // C10 and C11 are the two one-sided differences, each passed through
                            // Utility.NegativeToZero: C10 from C8 − C9, and C11 from C9 − C8.
                            row["C10"] =
                                Utility.NegativeToZero((decimal)row["C8"] - (decimal)row["C9"]);
                        }
                        if ((FieldAttribute)row["A_C11"] == FieldAttribute.Auto)
                        {
                            row["C11"] =
                                Utility.NegativeToZero((decimal)row["C9"] - (decimal)row["C8"]);
                        }
                        if ((FieldAttribute)row["A_C14"] == FieldAttribute.Auto)
                        {
                            // Example: C10 = 500, C12 = 200 and C13 = 100 give min(500, 300) =
                            // 300.
                            row["C14"] =
                                Math.Min((decimal)row["C10"], (decimal)row["C12"] + (decimal)row["C13"]);
                        }
                        if (Utility.DataFieldInputCheck(row, "C15"))
                        {
                            // C15 is recomputed only when DataFieldInputCheck passes for it;
                            // otherwise the stored C15 is kept and still summed. Example: 0 + 200
                            // + 100 − 300 = 0.
                            row["C15"] =
                                (decimal)row["C11"] + (decimal)row["C12"] + (decimal)row["C13"] - (decimal)row["C14"];
                        }

                        //数値の合計をとる
                        itemTotalNyukin += (decimal)row["C5"];
                        // The sums read values after the derivations above, so subtotals reflect
                        // the recomputed columns.
                        itemTotalHikumodoushisei += (decimal)row["C8"];
                        itemTotalSashihikihojokin += (decimal)row["C9"];
                        itemTotalHojokinQty += (decimal)row["C10"];
                        itemTotalKaishuQty += (decimal)row["C11"];
                        itemTotalKaishuUricage += (decimal)row["C12"];
                        itemTotalKaishuKaisuHojokin += (decimal)row["C13"];
                        itemTotalKaishuKihonHojokin += (decimal)row["C14"];
                        itemTotalNyukinKaisuQty += (decimal)row["C15"];
                        
                    }
                    else
                    {
                        // A subtotal row gets blank or zero non-summed columns and takes each
                        // running sum, which then resets. Example: C5 = 100 and 200, then a
                        // subtotal, then C5 = 50, then a subtotal gives subtotals of 300 and 50.
                        row["C2"] = "";
                        row["C3"] = 0;
                        row["C4"] = 0;
                        row["C16"] = 0;
                        row["C6"] = 0;
                        row["C7"] = 0;


                        row["C5"] = itemTotalNyukin;
                        itemTotalNyukin = 0;
                        row["C8"] = itemTotalHikumodoushisei;
                        itemTotalHikumodoushisei = 0;
                        row["C9"] = itemTotalSashihikihojokin;
                        itemTotalSashihikihojokin = 0;
                        row["C10"] = itemTotalHojokinQty;
                        itemTotalHojokinQty = 0;
                        row["C11"] = itemTotalKaishuQty;
                        itemTotalKaishuQty = 0;
                        row["C12"] = itemTotalKaishuUricage;
                        itemTotalKaishuUricage = 0;
                        row["C13"] = itemTotalKaishuKaisuHojokin;
                        itemTotalKaishuKaisuHojokin = 0;
                        row["C14"] = itemTotalKaishuKihonHojokin;
                        itemTotalKaishuKihonHojokin = 0;
                        row["C15"] = itemTotalNyukinKaisuQty;
                        itemTotalNyukinKaisuQty = 0;
                        
                    }

                    //合計に入れる
                    if (row["C1"].ToString() != "　 小　計")
                    {
                        // Only ordinary rows feed T_1_1_1 to T_1_1_9. Adding the subtotal rows as
                        // well would count every amount twice.
                        D["H16060_T_1_1_1"].C += (decimal)row["C5"];
                        D["H16060_T_1_1_2"].C += (decimal)row["C8"];
                        D["H16060_T_1_1_3"].C += (decimal)row["C9"];
                        D["H16060_T_1_1_4"].C += (decimal)row["C10"];
                        D["H16060_T_1_1_5"].C += (decimal)row["C11"];
                        D["H16060_T_1_1_6"].C += (decimal)row["C12"];
                        D["H16060_T_1_1_7"].C += (decimal)row["C13"];
                        D["H16060_T_1_1_8"].C += (decimal)row["C14"];
                        D["H16060_T_1_1_9"].C += (decimal)row["C15"];
                    }

                    row.EndEdit();
                }

                // H160602 follows the same pattern, with columns C2 to C6 and grand totals T_2_1_1
                // to T_2_1_5.
                foreach (DataRow row in D.T.Tables["H160602"].Select("", "VIEWIDX"))
                {
                    row.BeginEdit();

                    //各行のフィールドが入力可かどうか
                    if (row["C1"].ToString() == "　 小　計")
                    {
                        row["A_C2"] = FieldAttribute.Hard;
                        row["A_C3"] = FieldAttribute.Hard;
                        row["A_C4"] = FieldAttribute.Hard;
                        row["A_C5"] = FieldAttribute.Hard;
                        row["A_C6"] = FieldAttribute.Hard;
                    }
                    else
                    {
                        row["A_C2"] = FieldAttribute.Input;
                        row["A_C3"] = FieldAttribute.Input;
                        row["A_C4"] = FieldAttribute.Input;
                        row["A_C5"] = FieldAttribute.Input;
                        // Here T_3_1_2 governs only C6: 0 locks it, 1 opens it for input, and any
                        // other value leaves it unchanged.
                        if (D["H16060_T_3_1_2"].C == 0)
                        {
                            row["A_C6"] = FieldAttribute.Hard;
                        }
                        else if (D["H16060_T_3_1_2"].C == 1)
                        {
                            row["A_C6"] = FieldAttribute.Input;
                        }
                    }

                    if (row["C1"].ToString() != "　 小　計")
                    {
                        // No clamping is applied, so C6 can go negative. Example: 1000 − 200 − 100
                        // − 50 = 650.
                        if (Utility.DataFieldInputCheck(row, "C6"))
                        {
                            row["C6"] =
                                (decimal)row["C2"] - (decimal)row["C3"] - (decimal)row["C4"] - (decimal)row["C5"];
                        }

                        //数値の合計をとる
                        itemTotalTekiyouHojokin += (decimal)row["C2"];
                        itemTotalFushisei += (decimal)row["C3"];
                        itemTotalSaishuKaisyu += (decimal)row["C4"];
                        itemTotalUmeawase += (decimal)row["C5"];
                        itemTotalSaishuNyukin += (decimal)row["C6"];
                    }
                    else
                    {
                        row["C2"] = itemTotalTekiyouHojokin;
                        itemTotalTekiyouHojokin = 0;
                        row["C3"] = itemTotalFushisei;
                        itemTotalFushisei = 0;
                        row["C4"] = itemTotalSaishuKaisyu;
                        itemTotalSaishuKaisyu = 0;
                        row["C5"] = itemTotalUmeawase;
                        itemTotalUmeawase = 0;
                        row["C6"] = itemTotalSaishuNyukin;
                        itemTotalSaishuNyukin = 0;
                    }

                    //合計に入れる
                    if (row["C1"].ToString() != "　 小　計")
                    {
                        D["H16060_T_2_1_1"].C += (decimal)row["C2"];
                        D["H16060_T_2_1_2"].C += (decimal)row["C3"];
                        D["H16060_T_2_1_3"].C += (decimal)row["C4"];
                        D["H16060_T_2_1_4"].C += (decimal)row["C5"];
                        D["H16060_T_2_1_5"].C += (decimal)row["C6"];
                    }

                    row.EndEdit();
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Zeroes all fourteen grand totals. Calculate needs this before its loops, since they add
        /// with +=; skipping it would stack the new sums on top of the previous results.
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            //合計欄初期化
            D_["H16060_T_1_1_1"].C = 0;
            D_["H16060_T_1_1_2"].C = 0;
            D_["H16060_T_1_1_3"].C = 0;
            D_["H16060_T_1_1_4"].C = 0;
            D_["H16060_T_1_1_5"].C = 0;
            D_["H16060_T_1_1_6"].C = 0;
            D_["H16060_T_1_1_7"].C = 0;
            D_["H16060_T_1_1_8"].C = 0;
            D_["H16060_T_1_1_9"].C = 0;
            D_["H16060_T_2_1_1"].C = 0;
            D_["H16060_T_2_1_2"].C = 0;
            D_["H16060_T_2_1_3"].C = 0;
            D_["H16060_T_2_1_4"].C = 0;
            D_["H16060_T_2_1_5"].C = 0;
        }
    }
}
