/*
 * Computes the C20400 entries. When CKKISO_T_1_1_9 is not "東京都特別区のみ", it builds the T_1_1 chain
 * from C07210 entries and totals the six T_2_2 amounts and the four amount columns of table
 * C204001. It then picks an income figure, spreads the deduction T_1_1_13 over the six T_2_3
 * slots, and fills the T_2_4 differences and their total. Otherwise it sets these entries to zero.
 * In both cases PreProcessForNextTerm runs last. It classifies the five T_2_4 differences by each
 * year's end date against a reference date moved back two years, and copies dates and amounts into
 * the T_2_6 and T_2_7 blocks. Keys inside a block are reached by index arithmetic, such as steps
 * of 5 or 10 in the T_2_1 numbers.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表20(2)　事業税額の計算に関する明細書　計算クラス
    /// </summary>
    internal class CalculateC20400 : Lambda.ICalculate
    {
        /// <summary>データソース書式設定名称</summary>
        public string FormName
        {
            get { return ("C20400"); }
        }

        /// <summary>計算処理を行います。</summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベントデータ</param>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //東京メッセージが出ているか
                if (D["CKKISO_T_1_1_9"].S != "東京都特別区のみ")
                {
                    //ステップ２抜粋
                    D["C20400_T_1_1_1"].C = D["C07210_T_1_1_6"].C;
                    // T_1_1_3 is the sum of C07210_T_1_1_6 and C07210_T_2_5_7.
                    D["C20400_T_1_1_2"].C = D["C07210_T_2_5_7"].C;
                    D["C20400_T_1_1_3"].C = D["C20400_T_1_1_1"].C + D["C20400_T_1_1_2"].C;

                    // T_1_1_4 holds C07210_T_1_1_6 within the bounds T_1_1_1 and T_1_1_1 +
                    // T_1_1_2. For example, with T_1_1_1 = 100 and T_1_1_2 = 50, a T_1_1_6 of 80
                    // gives 100, 120 gives 120, and 200 gives 150.
                    if (D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C)
                    {
                        D["C20400_T_1_1_4"].C = D["C07210_T_1_1_1"].C;
                    }
                    else if ((D["C07210_T_1_1_6"].C > D["C07210_T_1_1_1"].C) &&
                        (D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C))
                    {
                        D["C20400_T_1_1_4"].C = D["C07210_T_1_1_6"].C;
                    }
                    else
                    {
                        D["C20400_T_1_1_4"].C = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C;
                    }

                    D["C20400_T_1_1_5"].C = D["C07210_T_1_1_3"].C;

                    // For example, 300 − 120 − 30 passes 150 to NegativeToZero.
                    D["C20400_T_1_1_6"].C = Lambda.Utility.NegativeToZero(D["C20400_T_1_1_3"].C - D["C20400_T_1_1_4"].C - D["C20400_T_1_1_5"].C);

                    D["C20400_T_1_1_7"].C = D["C07210_T_1_1_4"].C;
                    D["C20400_T_1_1_8"].C = D["C07210_T_3_1_3"].C;
                    D["C20400_T_1_1_9"].C = D["C20400_T_1_1_7"].C + D["C20400_T_1_1_8"].C;
                    // T_1_1_10 is the smaller of the remainder T_1_1_6 and T_1_1_9, which is
                    // T_1_1_7 + T_1_1_8.
                    D["C20400_T_1_1_10"].C = Math.Min(D["C20400_T_1_1_6"].C, D["C20400_T_1_1_9"].C);

                    //合計行を集計
                    decimal totalJigyosoNum = new decimal(0);
                    // Adds T_2_2_1 to T_2_2_6 into T_2_2_8, which is then copied to T_1_1_11 as
                    // the deduction figure used below.
                    for (int i = 0; i <= 5; i++)
                    {
                        totalJigyosoNum += D[string.Format("C20400_T_2_2_{0}", 1 + i)].C;
                    }
                    D["C20400_T_2_2_8"].C = totalJigyosoNum;

                    D["C20400_T_1_1_11"].C = D["C20400_T_2_2_8"].C;

                    //新規作成行の合計を計算
                    decimal ukeri = new decimal(0);
                    decimal siyuu = new decimal(0);
                    decimal kazei = new decimal(0);
                    decimal jigyou = new decimal(0);

                    // When both flags are 1, rows whose C7 is 1 are left out of the C3 total only,
                    // in the same way as in C20320.
                    foreach (DataRow row in D.T.Tables["C204001"].Rows)
                    {
                        //Tab7を入力あり　且つ　先行事業計算した列は計上しない。
                        if (D["CKYOTU_T_12_1_2"].I == 1 && D["C20400_T_4_1_1"].I == 1)
                        {
                            //先行事業計算した事業の列は、先行の合計へ加算せず、その他の合計へ加算する
                            if ((int)row["C7"] != 1)
                            {
                                ukeri += (decimal)row["C3"];
                            }
                        }
                        else
                        {
                            ukeri += (decimal)row["C3"];
                        }

                        siyuu += (decimal)row["C4"];
                        kazei += (decimal)row["C5"];
                        jigyou += (decimal)row["C6"];
                    }

                    // T_3_3_1 and T_3_4_1 feed the income and deduction choices below, so these
                    // writes must come first.
                    D["C20400_T_3_1_1"].C = ukeri;
                    D["C20400_T_3_2_1"].C = siyuu;
                    D["C20400_T_3_3_1"].C = kazei;
                    D["C20400_T_3_4_1"].C = jigyou;

                    //S20400応じた名称に修正しました。　H20.2.1
                    //区分⑦、課税期間１年以下の場合に(収入金額)＋(課税標準額)なので　課税事業年度が課税期間の場合　H28.3 東京特別区分
                    decimal shotoku;
                    if (D["CKKISO_T_1_1_7"].S == "該当")
                    {
                        shotoku = D["C20400_T_3_3_1"].C;
                    }
                    else
                    {
                        // Uses the first C200001 row by VIEWIDX whose C18 + C19 is nonzero. Unlike
                        // C20320, it also subtracts C113.
                        DataRow[] found = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
                        if (found.Length > 0)
                        {
                            DataRow first = found[0];
                            // For example, C30 = 500, C112 = 200 and C113 = 50 pass 250 to
                            // NegativeToZero. With no matching row the income is zero.
                            shotoku = Lambda.Utility.NegativeToZero((decimal)first["C30"] - (decimal)first["C112"] - (decimal)first["C113"]);
                        }
                        else
                        {
                            shotoku = new decimal(0);
                        }
                    }
                    D["C20400_T_1_1_12"].C = shotoku;

                    // In the "該当" case this is the C6 total. Otherwise it is the smaller of
                    // T_1_1_10 + T_1_1_11 and the income. For example, 150 + 40 = 190 against an
                    // income of 170 gives 170.
                    D["C20400_T_1_1_13"].C = D["CKKISO_T_1_1_7"].S == "該当" ? D["C20400_T_3_4_1"].C : Math.Min(D["C20400_T_1_1_10"].C + D["C20400_T_1_1_11"].C, D["C20400_T_1_1_12"].C);

                    //数値情報(年月日)に付随する和暦Noを設定
                    for (int i = 0; i <= 11; i++)
                    {
                        // There are twelve groups of T_2_1 keys spaced 5 apart. In each, the key
                        // at offset 1 receives the GengoNo of the string at offset 2: the first
                        // pass writes T_2_1_1 from T_2_1_2, and the last writes T_2_1_56 from
                        // T_2_1_57.
                        D[string.Format("C20400_T_2_1_{0}", 1 + (5 * i))].I = Lambda.Utility.GengoNo(D[string.Format("C20400_T_2_1_{0}", 2 + (5 * i))].S);
                    }

                    //控除額を各事業年度へ順に割り当てる
                    decimal remaining = D["C20400_T_1_1_13"].C;
                    // Allocates greedily in order 1 to 6: each slot T_2_3_n gets the smaller of
                    // T_2_2_n and what is left. For example, 170 against T_2_2 amounts of 100, 50
                    // and 40 gives 100, 50 and 20, and later slots get 0.
                    for (int i = 0; i <= 5; i++)
                    {
                        string key = string.Format("C20400_T_2_3_{0}", 1 + i);
                        D[key].C = Lambda.Utility.NegativeToZero(Math.Min(D[string.Format("C20400_T_2_2_{0}", 1 + i)].C, remaining));
                        remaining -= D[key].C;
                    }

                    //事業税増減額
                    for (int i = 0; i <= 4; i++)
                    {
                        // Differences are formed only for slots 2 to 6. Continuing the example,
                        // slot 2 gives 50 − 50 = 0 and slot 3 gives 40 − 20 = 20.
                        D[string.Format("C20400_T_2_4_{0}", 2 + i)].C = D[string.Format("C20400_T_2_2_{0}", 2 + i)].C - D[string.Format("C20400_T_2_3_{0}", 2 + i)].C;
                    }

                    //主たる事務所(固定)
                    decimal shutaru;
                    // `remaining` is reused here, since the allocation leftover is no longer
                    // needed. In the other branch the result is T_1_1_10 minus the part of
                    // T_1_1_13 above T_1_1_11. For example, 150 − (170 − 40) = 20.
                    if (D["CKKISO_T_1_1_7"].S == "該当")
                    {
                        shutaru = Lambda.Utility.NegativeToZero(D["C20400_T_3_2_1"].C - D["C20400_T_1_1_11"].C) - Lambda.Utility.NegativeToZero(D["C20400_T_3_4_1"].C - D["C20400_T_1_1_11"].C);
                    }
                    else
                    {
                        remaining = Lambda.Utility.NegativeToZero(D["C20400_T_1_1_13"].C - D["C20400_T_1_1_11"].C);
                        shutaru = D["C20400_T_1_1_10"].C - remaining;
                    }
                    D["C20400_T_2_4_7"].C = shutaru;

                    //事務所数合計
                    decimal totalKojo = new decimal(0);
                    // T_2_3_8 totals all six allocated slots.
                    for (int i = 0; i <= 5; i++)
                    {
                        totalKojo += D[string.Format("C20400_T_2_3_{0}", 1 + i)].C;
                    }
                    D["C20400_T_2_3_8"].C = totalKojo;

                    //事業税増減額合計
                    decimal totalZougen = new decimal(0);
                    // The total covers T_2_4_2 to T_2_4_7, which includes the main-office amount.
                    // PreProcessForNextTerm tests this total for zero.
                    for (int i = 0; i <= 5; i++)
                    {
                        totalZougen += D[string.Format("C20400_T_2_4_{0}", 2 + i)].C;
                    }
                    D["C20400_T_2_4_8"].C = totalZougen;
                }
                else
                {
                    //課税標準額、収入金額 < 7で停止しているので非表示のところはゼロを入れておく。
                    D["C20400_T_1_1_1"].C = new decimal(0);
                    // T_2_2_1 to T_2_2_6 and the T_2_1 GengoNo entries are not touched in this
                    // branch. Only their totals and the derived entries are set to zero.
                    D["C20400_T_1_1_2"].C = new decimal(0);
                    D["C20400_T_1_1_3"].C = new decimal(0);
                    D["C20400_T_1_1_4"].C = new decimal(0);
                    D["C20400_T_1_1_5"].C = new decimal(0);
                    D["C20400_T_1_1_6"].C = new decimal(0);
                    D["C20400_T_1_1_7"].C = new decimal(0);
                    D["C20400_T_1_1_8"].C = new decimal(0);
                    D["C20400_T_1_1_9"].C = new decimal(0);
                    D["C20400_T_1_1_10"].C = new decimal(0);

                    //東京都の人が別表07210入力漏れ対策
                    //事務所数合計
                    D["C20400_T_2_2_8"].C = new decimal(0);
                    //事業税控除額
                    D["C20400_T_1_1_11"].C = new decimal(0);

                    //明細行ゼロセット
                    D["C20400_T_3_1_1"].C = new decimal(0);
                    D["C20400_T_3_2_1"].C = new decimal(0);
                    D["C20400_T_3_3_1"].C = new decimal(0);
                    D["C20400_T_3_4_1"].C = new decimal(0);

                    //事業税所得　及び　事業税　ゼロ
                    D["C20400_T_1_1_12"].C = new decimal(0);
                    D["C20400_T_1_1_13"].C = new decimal(0);

                    for (int i = 0; i <= 5; i++)
                    {
                        D[string.Format("C20400_T_2_3_{0}", 1 + i)].C = new decimal(0);
                    }
                    for (int i = 0; i <= 4; i++)
                    {
                        D[string.Format("C20400_T_2_4_{0}", 2 + i)].C = new decimal(0);
                    }

                    //主たる事務所(固定)
                    D["C20400_T_2_4_7"].C = new decimal(0);

                    //事務所数合計
                    D["C20400_T_2_3_8"].C = new decimal(0);

                    //事業税増減額合計
                    D["C20400_T_2_4_8"].C = new decimal(0);
                }

                // This runs after both branches. After the zeroing branch every T_2_4 difference
                // is zero, so every T_2_5 code ends up 0 and nothing is carried to the next page.
                PreProcessForNextTerm(D);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //別表２０（2）の２ページ目から３ページ目に移行するための抜粋
        private void PreProcessForNextTerm(Lambda.DataManager D)
        {
            string strC20400_T_2_1_ = "C20400_T_2_1_{0}";
            string strC20400_T_2_4_ = "C20400_T_2_4_{0}";
            string strC20400_T_2_5_ = "C20400_T_2_5_{0}";
            string strC20400_T_2_6_ = "C20400_T_2_6_{0}";
            string strC20400_T_2_7_ = "C20400_T_2_7_{0}";

            // The reference date is what ConvertToDateTime returns for K01000_T_2_1_60 and T_2_1_1
            // to T_2_1_3. Year codes handed out below start at 2.
            DateTime T2_2_1_1_60 = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);

            //事業年度
            int jigyoNendo = 2;

            //C20400_T_2_5_1
            for (int i = 0; i <= 4; i++)
            {
                //C20400_T_2_5_1
                string strTarget = string.Format(strC20400_T_2_5_, 1 + i);
                //対象行事業税増減額 C20400_T_2_4_2
                if (D[string.Format(strC20400_T_2_4_, 2 + i)].C != new decimal(0))
                {
                    //事業年度
                    DateTime tagTo = HojinUtility.ConvertToDateTime(D[string.Format(strC20400_T_2_1_, 12 + (10 * i))].S
                                                                , D[string.Format(strC20400_T_2_1_, 13 + (10 * i))].I
                                                                , D[string.Format(strC20400_T_2_1_, 14 + (10 * i))].I
                                                                , D[string.Format(strC20400_T_2_1_, 15 + (10 * i))].I);
                    // A row with a nonzero difference gets code 1 when its year end (T_2_1 keys 12
                    // to 15, plus 10 per row) falls before the reference date minus two years.
                    // Otherwise it gets the next number in sequence. A zero difference gives code
                    // 0.
                    if (tagTo.CompareTo(HojinUtility.DateTimeAddYears(T2_2_1_1_60, -2)) < 0)
                    {
                        D[strTarget].I = 1;
                    }
                    else
                    {
                        // Numbers run 2 to 6 and jigyoNendo drops to 0 after 6 is used. T_2_5_6
                        // then receives the next unused number, or 0 when T_2_4_8 is zero or all
                        // five numbers were used. For example, two rows coded 2 and 3 leave
                        // T_2_5_6 at 4.
                        D[strTarget].I = jigyoNendo++;
                        if (jigyoNendo > 6)
                        {
                            jigyoNendo = 0;
                        }
                    }
                }
                else
                {
                    D[strTarget].I = 0;
                }
            }

            //事業年度の合計を行に入れる
            D["C20400_T_2_5_6"].I = D["C20400_T_2_4_8"].C == new decimal(0) ? 0 : jigyoNendo;

            // Clears the twelve T_2_6 groups of four keys spaced 5 apart (T_2_6_2 to T_2_6_5
            // through T_2_6_57 to T_2_6_60) and zeroes T_2_7_1 to T_2_7_6. Any slot not rewritten
            // below ends up blank.
            for (int i = 0; i <= 11; i++)
            {
                D[string.Format(strC20400_T_2_6_, 2 + (5 * i))].S = "";
                D[string.Format(strC20400_T_2_6_, 3 + (5 * i))].I = 0;
                D[string.Format(strC20400_T_2_6_, 4 + (5 * i))].I = 0;
                D[string.Format(strC20400_T_2_6_, 5 + (5 * i))].I = 0;
            }

            for (int i = 1; i <= 6; i++)
            {
                D[string.Format(strC20400_T_2_7_, i)].C = new decimal(0);
            }

            // kakunin makes only the first code-1 row's dates go into T_2_6_2 to T_2_6_10.
            // sisanSum adds the differences of every code-1 row into T_2_7_1.
            int kakunin = 0;
            decimal sisanSum = new decimal(0);

            for (int i = 0; i <= 4; i++)
            {
                string condition = string.Format(strC20400_T_2_5_, 1 + i);
                switch (D[condition].I)
                {
                    case 0:
                        continue;

                    case 1:
                        if (kakunin == 0)
                        {
                            //対象行事業年度
                            D["C20400_T_2_6_2"].S = D[string.Format(strC20400_T_2_1_, 12 + (10 * i))].S;
                            D["C20400_T_2_6_3"].I = D[string.Format(strC20400_T_2_1_, 13 + (10 * i))].I;
                            D["C20400_T_2_6_4"].I = D[string.Format(strC20400_T_2_1_, 14 + (10 * i))].I;
                            D["C20400_T_2_6_5"].I = D[string.Format(strC20400_T_2_1_, 15 + (10 * i))].I;
                            D["C20400_T_2_6_7"].S = D[string.Format(strC20400_T_2_1_, 17 + (10 * i))].S;
                            D["C20400_T_2_6_8"].I = D[string.Format(strC20400_T_2_1_, 18 + (10 * i))].I;
                            D["C20400_T_2_6_9"].I = D[string.Format(strC20400_T_2_1_, 19 + (10 * i))].I;
                            D["C20400_T_2_6_10"].I = D[string.Format(strC20400_T_2_1_, 20 + (10 * i))].I;
                            ++kakunin;
                        }
                        sisanSum += D[string.Format(strC20400_T_2_4_, 2 + i)].C;
                        continue;

                    default:
                        // Codes 2 to 6 map to forUse 0 to 4. For example, the second row with code
                        // 2 copies T_2_1_22 to T_2_1_25 and T_2_1_27 to T_2_1_30 into T_2_6_12 to
                        // T_2_6_15 and T_2_6_17 to T_2_6_20, and copies T_2_4_3 into T_2_7_2.
                        int forUse = D[condition].I - 2;

                        //対象行事業年度
                        D[string.Format(strC20400_T_2_6_, 12 + (10 * forUse))].S = D[string.Format(strC20400_T_2_1_, 12 + (10 * i))].S;
                        D[string.Format(strC20400_T_2_6_, 13 + (10 * forUse))].I = D[string.Format(strC20400_T_2_1_, 13 + (10 * i))].I;
                        D[string.Format(strC20400_T_2_6_, 14 + (10 * forUse))].I = D[string.Format(strC20400_T_2_1_, 14 + (10 * i))].I;
                        D[string.Format(strC20400_T_2_6_, 15 + (10 * forUse))].I = D[string.Format(strC20400_T_2_1_, 15 + (10 * i))].I;
                        D[string.Format(strC20400_T_2_6_, 17 + (10 * forUse))].S = D[string.Format(strC20400_T_2_1_, 17 + (10 * i))].S;
                        D[string.Format(strC20400_T_2_6_, 18 + (10 * forUse))].I = D[string.Format(strC20400_T_2_1_, 18 + (10 * i))].I;
                        D[string.Format(strC20400_T_2_6_, 19 + (10 * forUse))].I = D[string.Format(strC20400_T_2_1_, 19 + (10 * i))].I;
                        D[string.Format(strC20400_T_2_6_, 20 + (10 * forUse))].I = D[string.Format(strC20400_T_2_1_, 20 + (10 * i))].I;

                        //事業税増減額
                        D[string.Format(strC20400_T_2_7_, 2 + forUse)].C = D[string.Format(strC20400_T_2_4_, 2 + i)].C;
                        continue;
                }
            }

            //TMP.集計行
            D["C20400_T_2_7_1"].C = sisanSum;

            //主たる事務所の移送
            if (D["C20400_T_2_5_6"].I != 0)
            {
                // T_2_5_6 is never 1 here, so forUse ranges from 0 to 4. The current year's dates
                // and the main-office amount go into the slot after the last numbered row. For
                // example, 4 gives forUse 2, so the dates go to T_2_6_32 to T_2_6_35 and T_2_6_37
                // to T_2_6_40, and the amount to T_2_7_4.
                int forUse = D["C20400_T_2_5_6"].I - 2;
                //対象行事業年度
                D[string.Format(strC20400_T_2_6_, 12 + (10 * forUse))].S = D["K01000_T_1_1_60"].S;
                D[string.Format(strC20400_T_2_6_, 13 + (10 * forUse))].I = D["X_JIGYONENDOFROMyy"].I;
                D[string.Format(strC20400_T_2_6_, 14 + (10 * forUse))].I = D["X_JIGYONENDOFROMmm"].I;
                D[string.Format(strC20400_T_2_6_, 15 + (10 * forUse))].I = D["X_JIGYONENDOFROMdd"].I;
                D[string.Format(strC20400_T_2_6_, 17 + (10 * forUse))].S = D["K01000_T_1_1_61"].S;
                D[string.Format(strC20400_T_2_6_, 18 + (10 * forUse))].I = D["X_JIGYONENDOTOyy"].I;
                D[string.Format(strC20400_T_2_6_, 19 + (10 * forUse))].I = D["X_JIGYONENDOTOmm"].I;
                D[string.Format(strC20400_T_2_6_, 20 + (10 * forUse))].I = D["X_JIGYONENDOTOdd"].I;

                //事業税増減額
                D[string.Format(strC20400_T_2_7_, 2 + forUse)].C = D["C20400_T_2_4_7"].C;
            }
        }
    }
}
