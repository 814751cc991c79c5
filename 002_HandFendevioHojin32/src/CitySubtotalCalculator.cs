/*
 * Builds the C100051 table and the totals of form C10005, but only when K01000_T_1_1_40 is 1.
 * Calculate first zeros the totals through ClearFields. It then writes one row for each CJIGYO1
 * entry whose C3 is not empty, and along the way gathers running sums for each city code found in
 * C27. Next it appends one subtotal row per gathered code, followed by one row per C060001 entry,
 * using a counter that always points at the next free row. Finally it renumbers VIEWIDX by sorting
 * on C1 and fills the form's total and header fields from the C060001 sums and from the
 * CKYOTU_T_3_1_2 selector.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C10005 年（次）報の表計算クラスです
    /// </summary>
    public class CitySubtotalCalculator : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 対象フォーム名を返します。
        /// </summary>
        public string FormName
        {
            get
            {
                return "C10005";
            }
        }

        /// <summary>
        /// Running totals for one C27 city code, built up while detail rows are written and later
        /// turned into one subtotal row each; entries keep the order in which their codes first
        /// appear.
        /// </summary>
        private class SeireiSyokei
        {
            /// <summary>
            /// （６）課税標準額の合計
            /// </summary>
            public decimal SumC6 = 0;

            /// <summary>
            /// （１３）種類別の割合によって按分した税額の合計
            /// </summary>
            public decimal TotalDeduction = 0;

            /// <summary>
            /// （１５）特別区及び市町村ごとの法人税額の合計
            /// </summary>
            public decimal TotalAmount = 0;

            /// <summary>
            /// （２７）該当市町村コード
            /// </summary>
            public string CityCode = "";
        }


        /// <summary>
        /// 表計算処理を実装します。
        /// </summary>
        /// <param name="D">データ管理クラスのインスタンス</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Exits with nothing changed, not even the totals, unless K01000_T_1_1_40 holds 1.
                if (D["K01000_T_1_1_40"].C != 1)
                {
                    return;
                }

                // The totals are zeroed before any other work, so an exception later in this
                // method leaves zeros in them rather than the previous run's figures.
                ClearFields(D);

                // ２　各種割合
                DataRow[] RowsC1 = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");
                // The table is emptied and rebuilt with one row per selected CJIGYO1 entry; the
                // loop below fetches rows by position, so it relies on CreateInitDBRows leaving at
                // least RowsC1.Length rows.
                D.T.Tables["C100051"].Clear();
                D.CreateInitDBRows("C100051", RowsC1.Length);
                // i counts the rows written so far and is the index of the next free row for the
                // subtotal and C060001 blocks that follow.
                int i = 0;
                // These sums are added to only in the C060001 block, so detail and subtotal rows
                // never feed the form totals.
                decimal SumC6 = 0;
                decimal SumC23 = 0;
                decimal SumC24 = 0;
                decimal SumC25 = 0;
                decimal SumC26 = 0;
                decimal SumC13 = 0;
                decimal SumC14 = 0;
                decimal SumC15 = 0;
                decimal SumC27 = 0;
                decimal SumC28 = 0;
                decimal SumC29 = 0;
                decimal SumC30 = 0;
                decimal KazeiHyojun = 0;
                decimal HojinZei = 0;
                List<SeireiSyokei> List = new List<SeireiSyokei>();
                for (int j = 0; j < RowsC1.Length; j++)
                {
                    DataRow R = D.T.Tables["C100051"].Rows[j];
                    R.BeginEdit();
                    // C1 is copied from CJIGYO1 C24 and later serves as the sort key that decides
                    // where this row falls among the subtotal and C060001 rows.
                    R["C1"] = RowsC1[j]["C24"];
                    R["C2"] = RowsC1[j]["C1"];
                    R["C3"] = RowsC1[j]["C23"];
                    // The (int) cast unboxes, so C25 must hold a boxed int or this throws
                    // InvalidCastException.
                    R["C4"] = (int)RowsC1[j]["C25"];
                    R["C5"] = RowsC1[j]["C6"];
                    R["C22"] = D["CKYOTU_T_3_1_2"].C == 1 ? Convert.ToDecimal(RowsC1[j]["C29"]) : 0;
                    // The selector picks the source column for the tax base: 0 and 1 read C9, 2
                    // reads C11, 3 reads C30 and 4 reads C31.
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:         // A　法人税額
                        case 1:         // B　特別法人事業税額（所得割）
                            KazeiHyojun = Convert.ToDecimal(RowsC1[j]["C9"]);
                            break;
                        case 2:         // C　道府県民税額（所得割）
                            KazeiHyojun = Convert.ToDecimal(RowsC1[j]["C11"]);
                            break;
                        case 3:         // D　市町村民税額（所得割）
                            KazeiHyojun = Convert.ToDecimal(RowsC1[j]["C30"]);
                            break;
                        case 4:         // E　電気供給業に係る事業税額（収入割）
                            KazeiHyojun = Convert.ToDecimal(RowsC1[j]["C31"]);
                            break;
                    }
                    R["C6"] = KazeiHyojun;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C23"] = 0;
                    // The apportioned amount comes from C7 only when CKYOTU_T_13_1_1 is 0 and
                    // CKYOTU_T_13_1_2 is 1; the same pair of conditions gates C13 and C14
                    // throughout this method.
                    decimal WaritukeZei = D["CKYOTU_T_13_1_1"].I == 0 &&
                        D["CKYOTU_T_13_1_2"].I == 1 ? Convert.ToDecimal(RowsC1[j]["C7"]) : 0;
                    R["C13"] = WaritukeZei;
                    R["C14"] = 0;
                    // Selector 0 takes C10, selectors 3 and 4 take C11, and selectors 1 and 2
                    // leave this column at 0.
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:         // A　法人税額
                            HojinZei = Convert.ToDecimal(RowsC1[j]["C10"]);
                            break;
                        case 1:         // B　特別法人事業税額（所得割）
                        case 2:         // C　道府県民税額（所得割）
                            HojinZei = 0;
                            break;
                        case 3:         // D　市町村民税額（所得割）
                        case 4:         // E　電気供給業に係る事業税額（収入割）
                            HojinZei = Convert.ToDecimal(RowsC1[j]["C11"]);
                            break;
                    }
                    R["C15"] = HojinZei;
                    R["C16"] = 0;
                    R["C17"] = 0;
                    R["C18"] = 0;
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C24"] = 0;
                    i++;

                    // Rows with an empty C27 add to no subtotal. For any other row, its C6, C13
                    // and C15 values go into the accumulator for its code, which is found by a
                    // linear search. For example, the codes X, Y, X in that order give two
                    // accumulators: X sums rows one and three, and X's subtotal row is written
                    // before Y's.
                    string CodeC27 = RowsC1[j]["C27"].ToString();
                    if (CodeC27 != "")
                    {
                        bool Tashiko = false;

                        // This branch reads C13 and C15 back from the row; they hold the same
                        // WaritukeZei and HojinZei values that the other branch adds directly.
                        if (List.Count <= 0)
                        {
                            SeireiSyokei AddS = new SeireiSyokei();
                            AddS.CityCode = CodeC27;
                            AddS.SumC6 = Convert.ToDecimal(R["C6"]);
                            AddS.TotalDeduction = Convert.ToDecimal(R["C13"]);
                            AddS.TotalAmount = Convert.ToDecimal(R["C15"]);
                            List.Add(AddS);
                        }
                        else
                        {
                            foreach (SeireiSyokei TargetS in List)
                            {
                                if (CodeC27 == TargetS.CityCode)
                                {
                                    Tashiko = true;
                                    //（６）課税標準額の合計
                                    TargetS.SumC6 += Convert.ToDecimal(R["C6"]);
                                    //（１３）種類別の割合によって按分した税額の合計
                                    TargetS.TotalDeduction += WaritukeZei;
                                    //（１５）特別区及び市町村ごとの法人税額の合計
                                    TargetS.TotalAmount += HojinZei;
                                    break;
                                }
                            }
                            if (Tashiko == false)
                            {
                                SeireiSyokei AddS = new SeireiSyokei();
                                AddS.CityCode = CodeC27;
                                AddS.SumC6 = Convert.ToDecimal(R["C6"]);
                                AddS.TotalDeduction = WaritukeZei;
                                AddS.TotalAmount = HojinZei;
                                List.Add(AddS);
                            }
                        }
                    }

                    R.EndEdit();
                }

                // 東京都特別区及び市町村ごとの法人税額　小計行
                D.CreateInitDBRows("C100051", D.T.Tables["C100051"].Rows.Count + List.Count);
                foreach (SeireiSyokei S in List)
                {
                    DataRow R = D.T.Tables["C100051"].Rows[i];
                    i++;
                    R.BeginEdit();
                    // C1 is built as the code, the digit 4 and the code again, so 12345 gives
                    // 12345412345. Because VIEWIDX is later reassigned by sorting on C1, this
                    // string decides where the subtotal row lands among the other rows.
                    R["C1"] = S.CityCode + "4" + S.CityCode;
                    R["C2"] = "";
                    R["C3"] = S.CityCode;
                    R["C4"] = 2;
                    // Codes 13199 and 13999 get fixed labels. Any other code is looked up through
                    // MasterFileLibrary.GetSyukeiyouCityName and wrapped in the same ＜…小計＞ form.
                    if (S.CityCode == "13199")
                    {
                        R["C5"] = "＜東京都特別区小計＞";
                    }
                    else if (S.CityCode == "13999")
                    {
                        R["C5"] = "＜東京都市町村小計＞";
                    }
                    else
                    {
                        R["C5"] = "＜" + new MasterFileLibrary().GetSyukeiyouCityName(S.CityCode) + "小計＞";
                    }
                    //（２２）本税の課税標準
                    R["C22"] = 0;
                    //（６）課税標準額の合計
                    R["C6"] = S.SumC6;
                    R["C7"] = 0;
                    R["C8"] = 0;
                    R["C9"] = 0;
                    R["C10"] = 0;
                    R["C11"] = 0;
                    R["C12"] = 0;
                    R["C23"] = 0;
                    //（１３）種類別の割合によって按分した税額の合計
                    R["C13"] = (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1) ? S.TotalDeduction : 0;
                    //（１４）道府県内の各特別区及び市町村ごとの従業員数の合計
                    if (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1)
                    {
                        R["C14"] = "0";
                        if (S.CityCode == "13199")
                        {
                            // Uses the first C060001 row, in VIEWIDX order, whose C1 is 48 or 49
                            // and divides its C46 by 1000, so 12500 becomes 12.5. The cast
                            // requires C46 to hold a boxed decimal.
                            DataRow[] BottomRows = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            if (BottomRows.Length > 0)
                            {
                                R["C14"] = (decimal)BottomRows[0]["C46"] / 1000;
                            }
                        }
                        else if (S.CityCode == "13999")
                        {
                            // Same lookup as in the 13199 case, but it reads C49 instead.
                            DataRow[] BottomRows = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                            if (BottomRows.Length > 0)
                            {
                                R["C14"] = (decimal)BottomRows[0]["C49"] / 1000;
                            }
                        }
                    }
                    else
                    {
                        R["C14"] = "0";
                    }
                    //（１５）特別区及び市町村ごとの法人税額の合計
                    R["C15"] = S.TotalAmount;
                    R["C16"] = 0;
                    R["C17"] = 0;
                    R["C18"] = 0;
                    R["C19"] = 0;
                    R["C20"] = 0;
                    R["C21"] = 0;
                    R["C24"] = 0;
                    R.EndEdit();
                }

                // ３　税額の控除等
                // ５　特別区等ごとの道府県民税還付金相当額等
                // ７　特別区等ごとの市町村民税還付金相当額等
                // ８　特別区等ごとの差引納付税額
                DataRow[] RowsC2 = D.T.Tables["C060001"].Select("", "VIEWIDX");
                D.CreateInitDBRows("C100051", D.T.Tables["C100051"].Rows.Count + RowsC2.Length);
                for (int j = 0; j < RowsC2.Length; j++)
                {
                    DataRow R = D.T.Tables["C100051"].Rows[i];
                    i++;
                    R.BeginEdit();
                    R["C1"] = RowsC2[j]["C601"];
                    R["C2"] = "";
                    R["C3"] = RowsC2[j]["C602"];
                    R["C4"] = (int)RowsC2[j]["C603"];
                    R["C5"] = RowsC2[j]["C604"];
                    //（２２）本税の課税標準
                    R["C22"] = 0;
                    //（６）課税標準額
                    R["C6"] = RowsC2[j]["C605"];
                    R["C7"] = 0;
                    R["C8"] = 0;
                    // C9 and C10 both take C623, and C18 and C19 both take C627, matching the
                    // totals below, where two fields each receive SumC23 and SumC27.
                    R["C9"] = RowsC2[j]["C623"];
                    R["C10"] = RowsC2[j]["C623"];
                    R["C11"] = RowsC2[j]["C624"];
                    R["C12"] = RowsC2[j]["C625"];
                    R["C23"] = RowsC2[j]["C626"];
                    //（１３）種類別の割合によって按分した税額
                    R["C13"] = (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1)
                        ? RowsC2[j]["C612"] : 0;
                    //（１４）道府県内の各特別区及び市町村ごとの従業員数
                    R["C14"] = (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1)
                        ? RowsC2[j]["C613"] : 0;
                    //（１５）特別区及び市町村ごとの法人税額
                    R["C15"] = RowsC2[j]["C614"];
                    R["C16"] = 0;
                    R["C17"] = 0;
                    R["C18"] = RowsC2[j]["C627"];
                    R["C19"] = RowsC2[j]["C627"];
                    R["C20"] = RowsC2[j]["C628"];
                    R["C21"] = RowsC2[j]["C629"];
                    R["C24"] = RowsC2[j]["C630"];
                    SumC6 += (decimal)RowsC2[j]["C605"];
                    SumC23 += (decimal)RowsC2[j]["C623"];
                    SumC24 += (decimal)RowsC2[j]["C624"];
                    SumC25 += (decimal)RowsC2[j]["C625"];
                    SumC26 += (decimal)RowsC2[j]["C626"];
                    SumC13 += (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1)
                        ? (decimal)RowsC2[j]["C612"] : 0;
                    SumC14 += (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1)
                        ? (decimal)RowsC2[j]["C613"] : 0;
                    SumC15 += (decimal)RowsC2[j]["C614"];
                    SumC27 += (decimal)RowsC2[j]["C627"];
                    SumC28 += (decimal)RowsC2[j]["C628"];
                    SumC29 += (decimal)RowsC2[j]["C629"];
                    SumC30 += (decimal)RowsC2[j]["C630"];
                    R.EndEdit();
                }

                // Renumbers VIEWIDX from 1 in ascending C1 order across every row now in the
                // table, which interleaves detail, subtotal and C060001 rows by their C1 strings.
                DataRow[] Rows = D.T.Tables["C100051"].Select("", "C1");
                for (int k = 0; k < Rows.Length; k++)
                {
                    Rows[k].BeginEdit();
                    Rows[k]["VIEWIDX"] = k + 1;
                    Rows[k].EndEdit();
                }

                // This call comes only after renumbering, so any rows it adds here get no VIEWIDX
                // from the loop above.
                D.CreateInitDBRows("C100051", 40);
                // The first and second column totals come from the C060001 sums; fields 2 and 3
                // are always 0, and fields 4 and 5 repeat the same sum.
                D["C10005_T_2_1_1"].C = SumC6;
                D["C10005_T_2_2_1"].C = 0;
                D["C10005_T_2_3_1"].C = 0;
                D["C10005_T_2_4_1"].C = SumC23;
                D["C10005_T_2_5_1"].C = SumC23;
                D["C10005_T_2_6_1"].C = SumC24;
                D["C10005_T_2_7_1"].C = SumC25;
                D["C10005_T_2_10_1"].C = SumC26;
                D["C10005_T_2_8_1"].C = SumC13;
                D["C10005_T_2_9_1"].C = SumC14;
                D["C10005_T_2_1_2"].C = SumC15;
                D["C10005_T_2_2_2"].C = 0;
                D["C10005_T_2_3_2"].C = 0;
                D["C10005_T_2_4_2"].C = SumC27;
                D["C10005_T_2_5_2"].C = SumC27;
                D["C10005_T_2_6_2"].C = SumC28;
                D["C10005_T_2_7_2"].C = SumC29;
                D["C10005_T_2_10_2"].C = SumC30;

                // The C10005_T_1_2 header values are copied from CKYOTU_T_1_1 only under the same
                // condition that enables C13 and C14; otherwise they are zero.
                if (D["CKYOTU_T_13_1_1"].I == 0 && D["CKYOTU_T_13_1_2"].I == 1)
                {
                    D["C10005_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                    D["C10005_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                    D["C10005_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;
                    D["C10005_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
                    D["C10005_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
                    D["C10005_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;
                }
                else
                {
                    D["C10005_T_1_2_1"].C = 0;
                    D["C10005_T_1_2_2"].C = 0;
                    D["C10005_T_1_2_3"].C = 0;
                    D["C10005_T_1_2_5"].C = 0;
                    D["C10005_T_1_2_6"].C = 0;
                    D["C10005_T_1_2_7"].C = 0;
                }
                // The first four C10005_T_1_1 fields are zero, and fields 5 to 8 come from
                // CKKISO_T_3_1_14 to 17.
                D["C10005_T_1_1_1"].C = 0;
                D["C10005_T_1_1_2"].C = 0;
                D["C10005_T_1_1_3"].C = 0;
                D["C10005_T_1_1_4"].C = 0;
                D["C10005_T_1_1_5"].C = D["CKKISO_T_3_1_14"].C;
                D["C10005_T_1_1_6"].C = D["CKKISO_T_3_1_15"].C;
                D["C10005_T_1_1_7"].C = D["CKKISO_T_3_1_16"].C;
                D["C10005_T_1_1_8"].C = D["CKKISO_T_3_1_17"].C;
                // The selector also sets the kind codes and unit labels. Here 0 and 1 give 1, 4
                // gives 5, and 2, 3 or any other value give 2.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:         // A　法人税額
                    case 1:         // B　特別法人事業税額（所得割）
                        D["C10005_T_1_3_1"].I = 1;
                        break;
                    case 2:         // C　道府県民税額（所得割）
                    case 3:         // D　市町村民税額（所得割）
                    default:
                        D["C10005_T_1_3_1"].I = 2;
                        break;
                    case 4:         // E　電気供給業に係る事業税額（収入割）
                        D["C10005_T_1_3_1"].I = 5;
                        break;
                }
                // 0 gives 3, 3 and 4 give 2, and any other value gives 0.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:         // A　法人税額
                        D["C10005_T_1_3_2"].I = 3;
                        break;
                    default:
                    case 1:         // B　特別法人事業税額（所得割）
                    case 2:         // C　道府県民税額（所得割）
                        D["C10005_T_1_3_2"].I = 0;
                        break;
                    case 3:         // D　市町村民税額（所得割）
                    case 4:         // E　電気供給業に係る事業税額（収入割）
                        D["C10005_T_1_3_2"].I = 2;
                        break;
                }
                // This switch has no default, so a selector outside 0 to 4 leaves C10005_T_1_3_3
                // holding whatever text it had before.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:         // A　法人税額
                        D["C10005_T_1_3_3"].S = "１．従業者数　　　３．事務所又は事業所数";
                        break;
                    case 1:         // B　特別法人事業税額（所得割）
                        D["C10005_T_1_3_3"].S = "１．従業者数";
                        break;
                    case 2:         // C　道府県民税額（所得割）
                    case 3:         // D　市町村民税額（所得割）
                        D["C10005_T_1_3_3"].S = "２．固定資産の価額";
                        break;
                    case 4:         // E　電気供給業に係る事業税額（収入割）
                        D["C10005_T_1_3_3"].S = "２．固定資産の価額　　　５．電線路の電力の容量";
                        break;
                }
                // Unit for the first kind: 人 for 0 and 1, ｋｗ for 4, and 千円 for any other value.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // 表題
                    case 0:         // A　法人税額
                    case 1:         // B　特別法人事業税額（所得割）
                        D["C10005_T_1_3_4"].S = "人";
                        break;
                    case 2:         // C　道府県民税額（所得割）
                    case 3:         // D　市町村民税額（所得割）
                    default:
                        D["C10005_T_1_3_4"].S = "千円";
                        break;
                    case 4:         // E　電気供給業に係る事業税額（収入割）
                        D["C10005_T_1_3_4"].S = "ｋｗ";
                        break;
                }
                // Unit for the second kind: 箇所 for 0, 千円 for 3 and 4, and blank for 1, 2 or any
                // other value.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    // 表題
                    case 0:         // A　法人税額
                        D["C10005_T_1_3_5"].S = "箇所";
                        break;
                    default:
                    case 1:         // B　特別法人事業税額（所得割）
                    case 2:         // C　道府県民税額（所得割）
                        D["C10005_T_1_3_5"].S = "";
                        break;
                    case 3:         // D　市町村民税額（所得割）
                    case 4:         // E　電気供給業に係る事業税額（収入割）
                        D["C10005_T_1_3_5"].S = "千円";
                        break;
                }
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 合計欄をクリアします
        /// </summary>
        /// <param name="D_">データ管理クラスのインスタンス</param>
        private void ClearFields(DataManager D_)
        {
            // Zeros the same eighteen total fields that Calculate assigns at its end.
            D_["C10005_T_2_1_1"].C = 0;
            D_["C10005_T_2_2_1"].C = 0;
            D_["C10005_T_2_3_1"].C = 0;
            D_["C10005_T_2_4_1"].C = 0;
            D_["C10005_T_2_5_1"].C = 0;
            D_["C10005_T_2_6_1"].C = 0;
            D_["C10005_T_2_7_1"].C = 0;
            D_["C10005_T_2_10_1"].C = 0;
            D_["C10005_T_2_8_1"].C = 0;
            D_["C10005_T_2_9_1"].C = 0;
            D_["C10005_T_2_1_2"].C = 0;
            D_["C10005_T_2_2_2"].C = 0;
            D_["C10005_T_2_3_2"].C = 0;
            D_["C10005_T_2_4_2"].C = 0;
            D_["C10005_T_2_5_2"].C = 0;
            D_["C10005_T_2_6_2"].C = 0;
            D_["C10005_T_2_7_2"].C = 0;
            D_["C10005_T_2_10_2"].C = 0;
        }

        #endregion
    }
}
