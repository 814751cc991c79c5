/*
 * Fills the C07200 detail fields when CKKISO_T_1_1_11 is "あり" and zeroes them otherwise. The
 * filled path derives a base amount from C07210 fields, totals the detail rows of table C072001,
 * and computes the portion taxed above the standard rate. It then spreads that portion across six
 * categories in order and works out the standard-rate remainders and subtotals. In both cases it
 * finishes with PreProcessForNextTerm, which classifies up to five prior-period entries against a
 * date two years before the period start. That method then repacks their dates and amounts into
 * the carry-over fields C07200_T_2_6_* and C07200_T_2_7_*.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 「付表4の2 地方税に関する事項（明細書）」(C07200)
    ///   が編集された時の計算が記述されているクラス
    /// </summary>
    class CalculateC07200 : ICalculate
    {
        public string FormName { get { return "C07200"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Everything from here to the matching else reads C07210 fields, so those have to
                // be calculated before this form.
                if (D["CKKISO_T_1_1_11"].S == "あり")
                {
                    // 課税標準の各区分の額
                    D["C07200_T_1_1_1"].C = D["C07210_T_1_1_6"].C;
                    // 不動産所得の額
                    D["C07200_T_1_1_2"].C = D["C07210_T_2_5_7"].C;
                    // 不動産所得を含む課税標準の額
                    D["C07200_T_1_1_3"].C = D["C07200_T_1_1_1"].C + D["C07200_T_1_1_2"].C;

                    // 通算基準所得金額
                    decimal C07200_T_1_1_4;
                    // Clamps C07210_T_1_1_6 into the range from T_1_1_1 to T_1_1_1 + T_1_1_2. With
                    // 100 and 50: an input of 80 gives 100, 120 gives 120 and 200 gives 150.
                    if (D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C)
                    {
                        C07200_T_1_1_4 = D["C07210_T_1_1_1"].C;
                    }
                    else if (D["C07210_T_1_1_6"].C > D["C07210_T_1_1_1"].C &&
                        D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C)
                    {
                        C07200_T_1_1_4 = D["C07210_T_1_1_6"].C;
                    }
                    else
                    {
                        C07200_T_1_1_4 = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C;
                    }
                    // Field 5 below is T_1_1_3 minus this value, passed through NegativeToZero.
                    // Field 9 is the smaller of field 5 and the deduction total in field 8.
                    D["C07200_T_1_1_4"].C = C07200_T_1_1_4;

                    // 通算欠損金額の当年控除前の額
                    D["C07200_T_1_1_5"].C = (D["C07200_T_1_1_3"].C - D["C07200_T_1_1_4"].C).NegativeToZero();

                    // 通算欠損控除額
                    D["C07200_T_1_1_6"].C = D["C07210_T_1_1_3"].C;
                    // 不動産所得の額から事業税相当額を控除する前の欠損金額の控除額
                    D["C07200_T_1_1_7"].C = D["C07210_T_3_1_2"].C;
                    // 欠損金額の控除額
                    D["C07200_T_1_1_8"].C = D["C07200_T_1_1_6"].C + D["C07200_T_1_1_7"].C;
                    // 通算欠損金額の当年控除の額
                    D["C07200_T_1_1_9"].C = Math.Min(D["C07200_T_1_1_5"].C, D["C07200_T_1_1_8"].C);

                    // 【都内営業所等法人分の課税標準の額（税率７/１０００の分）】
                    decimal Tokyo_sum = 0;
                    // Sums the six inputs C07200_T_2_2_1 to C07200_T_2_2_6 into the total
                    // C07200_T_2_2_8.
                    for (int i = 0; i <= 5; i++)
                    {
                        Tokyo_sum += D[string.Format("C07200_T_2_2_{0}", 1 + i)].C;
                    }
                    // 合計
                    D["C07200_T_2_2_8"].C = Tokyo_sum;

                    // 東京都内の団体に事務所等のある法人分の課税標準の額（税率７/１０００の分））
                    D["C07200_T_1_1_10"].C = D["C07200_T_2_2_8"].C;

                    // (2)分割課税法人合計額と(3)課税標準法人合計額

                    decimal 合計_事業税_BunkatuKazei = new decimal(0);
                    decimal 合計_事業税_BunkatuKazei_rate1 = new decimal(0);
                    decimal 合計_事業税_BunkatuKazei_rate2 = new decimal(0);
                    decimal 合計_事業税_BunkatuKazei_rate3 = new decimal(0);

                    // C4 to C6 are always summed over every row. C3 is summed over every row
                    // unless both switches tested below are 1.
                    foreach (DataRow row in D.T.Tables["C072001"].Rows)
                    {
                        // With both switches at 1, rows whose C7 is 1 are left out of the C3 total
                        // only.
                        if (D["C07200_T_4_1_1"].I == 1 && D["CKYOTU_T_12_1_1"].I == 1)
                        {
                            if ((int)row["C7"] != 1)
                            {
                                合計_事業税_BunkatuKazei += (decimal)row["C3"];
                            }
                        }
                        else
                        {
                            合計_事業税_BunkatuKazei += (decimal)row["C3"];
                        }

                        合計_事業税_BunkatuKazei_rate1 += (decimal)row["C4"];
                        合計_事業税_BunkatuKazei_rate2 += (decimal)row["C5"];
                        合計_事業税_BunkatuKazei_rate3 += (decimal)row["C6"];
                    }

                    D["C07200_T_3_1_1"].C = 合計_事業税_BunkatuKazei;
                    D["C07200_T_3_2_1"].C = 合計_事業税_BunkatuKazei_rate1;
                    D["C07200_T_3_3_1"].C = 合計_事業税_BunkatuKazei_rate2;
                    D["C07200_T_3_4_1"].C = 合計_事業税_BunkatuKazei_rate3;

                    // 本店申告した標準税率を超える割合に応じた
                    // 東京都の税率を超える税率の所得の額の額
                    decimal Kazeihyojungaku_Tokyo;

                    // When CKKISO_T_1_1_4 is "該当", the T_3_3_1 total is used. Otherwise the first
                    // C060001 row, in VIEWIDX order, with a nonzero C11 or C12 supplies C29 − C180
                    // − C184, passed through NegativeToZero. If no such row exists, the amount is
                    // 0.
                    if (D["CKKISO_T_1_1_4"].S == "該当")
                    {
                        Kazeihyojungaku_Tokyo = D["C07200_T_3_3_1"].C;
                    }
                    else
                    {
                        // 本店法人所在地が東京都でない場合に
                        // 東京都特別区に課税標準額を按分するときの課税標準額
                        DataRow[] rows = D.T.Tables["C060001"].Select(
                            "C11 <> 0 OR C12 <> 0", "VIEWIDX");
                        if (rows.Length > 0)
                        {
                            DataRow row = rows[0];
                            Kazeihyojungaku_Tokyo = ((decimal)row["C29"] - (decimal)row["C180"] - (decimal)row["C184"]).NegativeToZero();
                        }
                        else
                        {
                            Kazeihyojungaku_Tokyo = 0;
                        }
                    }

                    // Next, field 12 is T_3_4_1 in the "該当" case. Otherwise it is the smaller of
                    // (field 9 + field 10) and field 11; for example 300 + 100 against 350 gives
                    // 350.
                    D["C07200_T_1_1_11"].C = Kazeihyojungaku_Tokyo;

                    // 東京都内の団体に事務所等のある法人分の課税標準の額（税率７/１０００の分）
                    // 本店申告した標準税率を超える割合に応じた東京都の税率を超える税率の所得の額
                    D["C07200_T_1_1_12"].C = D["CKKISO_T_1_1_4"].S == "該当" ?
                        D["C07200_T_3_4_1"].C :
                        Math.Min(D["C07200_T_1_1_9"].C + D["C07200_T_1_1_10"].C, D["C07200_T_1_1_11"].C);

                    // 元号番号
                    for (int i = 0; i <= 11; i++)
                    {
                        // For each of the twelve groups of five fields, the first field is set
                        // from the text in the second through Utility.GengoNo: fields 1 and 2,
                        // then 6 and 7, up to 56 and 57.
                        D[string.Format("C07200_T_2_1_{0}", 1 + 5 * i)].I =
                            Utility.GengoNo(D[string.Format("C07200_T_2_1_{0}", 2 + 5 * i)].S);
                    }

                    // 税率を超える税率の所得の額を各区分へ充当
                    decimal remaining = D["C07200_T_1_1_12"].C;
                    // Hands out field 12 across the six categories in order, each taking the
                    // smaller of its own amount and what is left. With 500 left and amounts 300,
                    // 400 and 100, they get 300, then 200, then 0.
                    for (int i = 0; i <= 5; i++)
                    {
                        string fieldname = string.Format("C07200_T_2_3_{0}", 1 + i);
                        D[fieldname].C = Math.Min(D[string.Format("C07200_T_2_2_{0}", 1 + i)].C, remaining).NegativeToZero();
                        remaining -= D[fieldname].C;
                    }

                    // 標準税率適用分
                    for (int i = 0; i <= 4; i++)
                    {
                        // Covers categories 2 to 6 only: the standard-rate part is the category
                        // amount minus its allocated share. Slot 7 is filled separately below.
                        D[string.Format("C07200_T_2_4_{0}", 2 + i)].C =
                            D[string.Format("C07200_T_2_2_{0}", 2 + i)].C - D[string.Format("C07200_T_2_3_{0}", 2 + i)].C;
                    }

                    // 標準税率適用割合
                    decimal 標準税率適用額;
                    // In the "該当" case, both differences are passed through NegativeToZero before
                    // they are subtracted. For example, 1000 − 200 = 800 and 300 − 200 = 100 give
                    // 700.
                    if (D["CKKISO_T_1_1_4"].S == "該当" && D["CKKISO_T_1_1_11"].S == "あり")
                    {
                        標準税率適用額 = (D["C07200_T_3_2_1"].C - D["C07200_T_1_1_10"].C).NegativeToZero() -
                            (D["C07200_T_3_4_1"].C - D["C07200_T_1_1_10"].C).NegativeToZero();
                    }
                    else
                    {
                        // Field 12 minus field 10, passed through NegativeToZero, is taken off
                        // field 9. With 400, 100 and 500 this gives 500 − 300 = 200.
                        decimal 超過税率分 = (D["C07200_T_1_1_12"].C - D["C07200_T_1_1_10"].C).NegativeToZero();
                        標準税率適用額 = D["C07200_T_1_1_9"].C - 超過税率分;
                    }
                    D["C07200_T_2_4_7"].C = 標準税率適用額;

                    // (2)⑦小計
                    decimal 小計_超過税率 = 0;
                    decimal 小計_標準税率 = 0;
                    // The excess subtotal covers T_2_3_1 to T_2_3_6, and the standard subtotal
                    // covers T_2_4_2 to T_2_4_7, including the slot 7 amount just set.
                    for (int i = 0; i <= 5; i++)
                    {
                        小計_超過税率 += D[string.Format("C07200_T_2_3_{0}", 1 + i)].C;
                        小計_標準税率 += D[string.Format("C07200_T_2_4_{0}", 2 + i)].C;
                    }
                    D["C07200_T_2_3_8"].C = 小計_超過税率;
                    D["C07200_T_2_4_8"].C = 小計_標準税率;
                }
                else
                {
                    // 課税標準の各区分の額
                    D["C07200_T_1_1_1"].C = 0;
                    // 不動産所得の額
                    D["C07200_T_1_1_2"].C = 0;
                    // 不動産所得を含む課税標準の額
                    D["C07200_T_1_1_3"].C = 0;
                    // 通算基準所得金額
                    D["C07200_T_1_1_4"].C = 0;
                    // 通算欠損金額の当年控除前の額
                    D["C07200_T_1_1_5"].C = 0;
                    // 通算欠損控除額
                    D["C07200_T_1_1_6"].C = 0;
                    // 不動産所得の額から事業税相当額を控除する前の欠損金額の控除額
                    D["C07200_T_1_1_7"].C = 0;
                    // 欠損金額の控除額
                    D["C07200_T_1_1_8"].C = 0;
                    // 通算欠損金額の当年控除の額
                    D["C07200_T_1_1_9"].C = 0;
                    // 【都内営業所等法人分の課税標準の額（税率７/１０００の分）】
                    D["C07200_T_2_2_8"].C = 0;
                    // 東京都内の団体に事務所等のある法人分の課税標準の額（税率７/１０００の分）
                    D["C07200_T_1_1_10"].C = 0;
                    // 分割課税法人合計額
                    D["C07200_T_3_1_1"].C = 0;
                    // 課税標準法人合計額
                    D["C07200_T_3_2_1"].C = 0;
                    // 標準税率による課税標準額
                    D["C07200_T_3_3_1"].C = 0;
                    // 標準税率を超える税率による課税標準額
                    D["C07200_T_3_4_1"].C = 0;
                    // 当該本店の申告した標準税率を超える割合に応じた
                    // 東京都の税率を超える税率の所得の額の額
                    D["C07200_T_1_1_11"].C = 0;
                    // 東京都内の団体に事務所等のある法人分の課税標準の額（税率７/１０００の分）
                    // 本店申告した標準税率を超える割合に応じた東京都の税率を超える税率の所得の額
                    D["C07200_T_1_1_12"].C = 0;
                    // This path clears only derived fields; the inputs T_2_2_1 to T_2_2_6 and the
                    // era fields keep their values.
                    for (int i = 0; i <= 5; i++)
                    {
                        D[string.Format("C07200_T_2_3_{0}", 1 + i)].C = 0;
                    }
                    for (int i = 0; i <= 4; i++)
                    {
                        D[string.Format("C07200_T_2_4_{0}", 2 + i)].C = 0;
                    }

                    // 標準税率適用割合
                    D["C07200_T_2_4_7"].C = 0;

                    // (2)⑦小計
                    D["C07200_T_2_3_8"].C = 0;
                    D["C07200_T_2_4_8"].C = 0;
                }

                // Runs on both paths, so the carry-over fields are rebuilt from whatever T_2_4
                // amounts are now present.
                PreProcessForNextTerm(D);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Has two passes. The first pass labels each prior entry: 0 when its amount is zero, 1
        /// when it starts before the reference date minus two years, and otherwise the next slot
        /// number from 2 upward. The second pass rebuilds the C07200_T_2_6_* dates and
        /// C07200_T_2_7_* amounts from those labels. The current period is then stored in the slot
        /// after the last one used.
        /// </summary>
        private void PreProcessForNextTerm(DataManager D)
        {
            // 格納先
            string prefix_34 = "C07200_T_2_1_{0}";
            string prefix_42 = "C07200_T_2_4_{0}";
            string prefix_52 = "C07200_T_2_5_{0}";
            string prefix_62 = "C07200_T_2_6_{0}";
            string prefix_72 = "C07200_T_2_7_{0}";
            // The reference date is built from the four K01000_T_2_1 fields with
            // HojinUtility.ConvertToDateTime.
            DateTime date1 = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);

            // Next free carry-over slot. Slots 2 to 6 give five places, one per prior entry.
            int saving_howmany = 2;
            // 都道府県分を洗い直し
            for (int i = 0; i <= 4; i++)
            {
                string fieldname = string.Format(prefix_52, 1 + i);  // 課税事業年度区分

                // Entry i takes its amount from T_2_4_{2+i} and its start date from T_2_1_{12+10i}
                // to {15+10i}; for i = 1 these are fields 22 to 25.
                if (D[string.Format(prefix_42, (2 + i))].C != 0)
                {
                    DateTime date2 = HojinUtility.ConvertToDateTime(
                        D[string.Format(prefix_34, 12 + 10 * i)].S,
                        D[string.Format(prefix_34, 13 + 10 * i)].I,
                        D[string.Format(prefix_34, 14 + 10 * i)].I,
                        D[string.Format(prefix_34, 15 + 10 * i)].I);

                    // Strictly earlier than the reference date minus two years counts as older; a
                    // start date exactly two years earlier gets a slot.
                    if (date2.CompareTo(date1.DateTimeAddYears(-2)) < 0)
                    {
                        D[fieldname].I = 1; // エスケープ
                    }
                    else
                    {
                        D[fieldname].I = saving_howmany;
                        saving_howmany++;

                        // With five entries, the wrap to 0 can happen only after all five have
                        // taken slots 2 to 6. The current period's label C07200_T_2_5_6 then
                        // becomes 0, and the period is not stored; it also becomes 0 when the
                        // T_2_4_8 subtotal is zero.
                        if (saving_howmany > 6)
                        {
                            saving_howmany = 0; // オーバーフロー対応
                        }
                    }
                }
                else
                {
                    D[fieldname].I = 0; // クリア
                }
            }
            // 当期引継ぎ
            D["C07200_T_2_5_6"].I = (D["C07200_T_2_4_8"].C != 0) ? saving_howmany : 0; // 0だったら当年をエスケープ

            // リフレッシュ
            for (int i = 0; i <= 11; i++)
            {
                // Clears all twelve groups in T_2_6_*: fields 2 to 5, 7 to 10, and so on up to 57
                // to 60. Leftovers from an earlier layout therefore cannot survive the repacking.
                D[string.Format(prefix_62, 2 + 5 * i)].S = ""; // 文字であることに注意
                D[string.Format(prefix_62, 3 + 5 * i)].I = 0; // クリア
                D[string.Format(prefix_62, 4 + 5 * i)].I = 0; // クリア
                D[string.Format(prefix_62, 5 + 5 * i)].I = 0; // クリア
            }
            // 都内な部分
            for (int i = 1; i <= 6; i++)
            {
                // Clears the Tokyo amounts T_2_7_1 to T_2_7_6 before they are rebuilt below.
                D[string.Format(prefix_72, i)].C = 0; // クリア
            }

            // 全店合算リビルド
            int hitCount = 0; // 都道府県分有効要素の数

            // Collects the amounts of every entry labelled 1; they are written to T_2_7_1.
            decimal 適用額トータル = 0; // (2)⑦充当期末法人の適用税率
            // 都道府県分
            for (int i = 0; i <= 4; i++)
            {
                string fieldname = string.Format(prefix_52, 1 + i); // 課税事業年度区分

                // A label of 0 skips the entry. For label 1, only the first such entry fills the
                // T_2_6_2 to T_2_6_10 dates, but every one adds its amount. A label from 2 to 6
                // maps to cell label − 2: label 3 gives cell 1, which fills T_2_6_22 to T_2_6_30
                // and T_2_7_3.
                switch (D[fieldname].I)
                {
                    case 0:
                        continue;

                    case 1:
                        if (hitCount == 0) // 事業年度開始ヒット
                        {
                            // 【２年前適用】
                            D["C07200_T_2_6_2"].S = D[string.Format(prefix_34, 12 + 10 * i)].S; // (1)①-イ+名称
                            D["C07200_T_2_6_3"].I = D[string.Format(prefix_34, 13 + 10 * i)].I; // (1)①-イ+開始年
                            D["C07200_T_2_6_4"].I = D[string.Format(prefix_34, 14 + 10 * i)].I; // (1)①-イ+開始月
                            D["C07200_T_2_6_5"].I = D[string.Format(prefix_34, 15 + 10 * i)].I; // (1)①-イ+開始日
                            D["C07200_T_2_6_7"].S = D[string.Format(prefix_34, 17 + 10 * i)].S; // (1)①-ロ+名称
                            D["C07200_T_2_6_8"].I = D[string.Format(prefix_34, 18 + 10 * i)].I; // (1)①-ロ+終了年
                            D["C07200_T_2_6_9"].I = D[string.Format(prefix_34, 19 + 10 * i)].I; // (1)①-ロ+終了月
                            D["C07200_T_2_6_10"].I = D[string.Format(prefix_34, 20 + 10 * i)].I; // (1)①-ロ+終了日
                            hitCount++;
                        }
                        適用額トータル += D[string.Format(prefix_42, (2 + i))].C; // (2)⑦充当期末法人の適用税率
                        continue;
                }

                // 前年以前
                int target_cell = D[fieldname].I - 2; // 格納位置（[0]基準へ変換する）

                // 【Ｈｎ－２年】
                D[string.Format(prefix_62, 12 + 10 * target_cell)].S = D[string.Format(prefix_34, 12 + 10 * i)].S; // (1)②-イ+名称
                D[string.Format(prefix_62, 13 + 10 * target_cell)].I = D[string.Format(prefix_34, 13 + 10 * i)].I; // (1)②-イ+開始年
                D[string.Format(prefix_62, 14 + 10 * target_cell)].I = D[string.Format(prefix_34, 14 + 10 * i)].I; // (1)②-イ+開始月
                D[string.Format(prefix_62, 15 + 10 * target_cell)].I = D[string.Format(prefix_34, 15 + 10 * i)].I; // (1)②-イ+開始日
                D[string.Format(prefix_62, 17 + 10 * target_cell)].S = D[string.Format(prefix_34, 17 + 10 * i)].S; // (1)②-ロ+名称
                D[string.Format(prefix_62, 18 + 10 * target_cell)].I = D[string.Format(prefix_34, 18 + 10 * i)].I; // (1)②-ロ+終了年
                D[string.Format(prefix_62, 19 + 10 * target_cell)].I = D[string.Format(prefix_34, 19 + 10 * i)].I; // (1)②-ロ+終了月
                D[string.Format(prefix_62, 20 + 10 * target_cell)].I = D[string.Format(prefix_34, 20 + 10 * i)].I; // (1)②-ロ+終了日
                // The Tokyo amount for cell c goes to T_2_7_{2+c}, so slots 2 to 6 fill T_2_7_2 to
                // T_2_7_6.
                D[string.Format(prefix_72, 2 + target_cell)].C = D[string.Format(prefix_42, (2 + i))].C; // 【都内】Ｈｎ－２年
            }

            // (2)⑦の転記
            D["C07200_T_2_7_1"].C = 適用額トータル; // 【都内】合計

            // 当年
            if (D["C07200_T_2_5_6"].I != 0)
            {
                // The current period uses the same cell formula, but its names come from
                // K01000_T_1_1_60 and 61 and its dates from the X_JIGYONENDO fields, not from a
                // T_2_1 entry.
                int target_cell = D["C07200_T_2_5_6"].I - 2; // 格納位置（[0]基準へ変換する）
                // 【当年】
                D[string.Format(prefix_62, 12 + 10 * target_cell)].S = D["K01000_T_1_1_60"].S; // (1)②-イ+名称(各項目とも本店からデフォルトで転記する)
                D[string.Format(prefix_62, 13 + 10 * target_cell)].I = D["X_JIGYONENDOFROMyy"].I; // (1)②-イ+開始年
                D[string.Format(prefix_62, 14 + 10 * target_cell)].I = D["X_JIGYONENDOFROMmm"].I; // (1)②-イ+開始月
                D[string.Format(prefix_62, 15 + 10 * target_cell)].I = D["X_JIGYONENDOFROMdd"].I; // (1)②-イ+開始日
                D[string.Format(prefix_62, 17 + 10 * target_cell)].S = D["K01000_T_1_1_61"].S; // (1)②-ロ+名称
                D[string.Format(prefix_62, 18 + 10 * target_cell)].I = D["X_JIGYONENDOTOyy"].I; // (1)②-ロ+終了年
                D[string.Format(prefix_62, 19 + 10 * target_cell)].I = D["X_JIGYONENDOTOmm"].I; // (1)②-ロ+終了月
                D[string.Format(prefix_62, 20 + 10 * target_cell)].I = D["X_JIGYONENDOTOdd"].I; // (1)②-ロ+終了日
                // Stores the standard-rate amount from slot 7 (T_2_4_7) as the current period's
                // Tokyo amount.
                D[string.Format(prefix_72, 2 + target_cell)].C = D["C07200_T_2_4_7"].C; // 【都内】Ｈｎ－２年
            }
        }
    }
}
