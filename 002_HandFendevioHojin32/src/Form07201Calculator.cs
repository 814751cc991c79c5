/*
 * Computes the C07201 loss-deduction schedule entirely through the shared DataManager. Calculate
 * reads flag strings from CKKISO cells, amounts from C07210 cells and rows from the C072011,
 * C060001 and C200001 tables, then writes every result back into C07201 cells. When
 * CKKISO_T_1_1_10 is "東京都なし" it zeroes those same result cells instead. Most results come in
 * pairs, one for the Tokyo side and one for the special-ward side. Later statements read cells
 * that earlier statements of the same call wrote, so statement order carries the dependencies.
 * Both paths finish with PreProcessForNextTerm, which turns the per-row remainders into next
 * term's table.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Holds no fields: every input and result lives in the DataManager passed to Calculate, so
    /// nothing carries over between calls except the cells themselves.
    /// </summary>
    class Form07201Calculator : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 各帳票の計算ルールの帳票名を表します。
        /// </summary>
        public string FormName
        {
            // Every cell this class writes has a key beginning with this same C07201 prefix; all
            // other cells it touches are only read.
            get { return "C07201"; }
        }

        /// <summary>
        /// C07201 帳票の計算を行います。
        /// </summary>
        /// <param name="D">データアクセスレイヤへのインターフェイスです。</param>
        public void Calculate(
            DataManager D,
            EventArgs eventArgs_
            )
        {
            try
            {
                // branch only decides the special-ward deductions T_1_1_18 and T_1_1_20.
                // kyoutsuHoujin selects between the full path and the zeroing path, and it also
                // takes part in the repeated flag test.
                string branch = D["CKKISO_T_1_1_9"].S;          // 東京都 
                string kyoutsuHoujin = D["CKKISO_T_1_1_10"].S;  // 共通法人部

                // Any value other than "東京都なし" takes the full calculation below; only that exact
                // string takes the zeroing branch.
                if (kyoutsuHoujin != "東京都なし")	//東京都なし以外
                {
                    //四・五(1)「差引計（別表四の④＋①－②－③）」の計算
                    D["C07201_T_1_1_1"].C = D["C07210_T_1_1_6"].C;	//①現事業部（C07210_T_1_1_6）
                    // T_1_1_1 and T_1_1_2 are copied straight from C07210. Their sum T_1_1_3 is
                    // the starting amount that the T_1_1_5 and T_1_1_6 results reduce.
                    D["C07201_T_1_1_2"].C = D["C07210_T_2_5_7"].C;	//②所得マイナス事業部（C07210_T_2_5_7）
                    D["C07201_T_1_1_3"].C = D["C07201_T_1_1_1"].C + D["C07201_T_1_1_2"].C;

                    //四・五(1)「配賦基準計（福岡東京）」の計算
                    decimal tokyofukuokaKijuN;
                    // Clamps C07210_T_1_1_6 into the range from C07210_T_1_1_1 up to
                    // C07210_T_1_1_1 + C07210_T_1_1_2. With 100 and 50 as the bounds, an input of
                    // 80 gives 100, 120 gives 120 and 200 gives 150.
                    if (D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C)
                    {
                        tokyofukuokaKijuN = D["C07210_T_1_1_1"].C;                                                    //差引計＜＝福岡
                    }
                    else if (D["C07210_T_1_1_6"].C > D["C07210_T_1_1_1"].C && D["C07210_T_1_1_6"].C <= D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C)
                    {
                        tokyofukuokaKijuN = D["C07210_T_1_1_6"].C;                                                //福岡＜差引計＜＝東京
                    }
                    else
                    {
                        tokyofukuokaKijuN = D["C07210_T_1_1_1"].C + D["C07210_T_1_1_2"].C;                            //福岡＋東京＜差引計
                    }
                    // T_1_1_4 is subtracted from T_1_1_3 for both the T_1_1_5 and the T_1_1_6
                    // result.
                    D["C07201_T_1_1_4"].C = tokyofukuokaKijuN;

                    //四・五(1)「特別区及び市町村民税配賦基準計（A+B+C）」の計算
                    D["C07201_T_1_1_7"].C = D["C07210_T_1_1_3"].C;    //B.東 京
                    // T_1_1_7 is subtracted a second time for T_1_1_6, and later it is also added
                    // into T_1_1_11. With T_1_1_3 = 1000, T_1_1_4 = 300 and T_1_1_7 = 200, the
                    // differences that pass through NegativeToZero are 700 and 500.
                    D["C07201_T_1_1_8"].C = D["C07210_T_1_1_4"].C;    //C.大 阪

                    //四・五(1)「東京都A計」の計算
                    D["C07201_T_1_1_5"].C = Utility.NegativeToZero(D["C07201_T_1_1_3"].C - D["C07201_T_1_1_4"].C);

                    //四・五(1)「特別区B計」の計算
                    D["C07201_T_1_1_6"].C = Utility.NegativeToZero(D["C07201_T_1_1_3"].C - D["C07201_T_1_1_4"].C - D["C07201_T_1_1_7"].C);

                    //四・五(2)「東京都の分割基準計（D+E-F）」の計算
                    D["C07201_T_1_1_9"].C = D["C07210_T_3_1_2"].C;
                    // T_1_1_11 and T_1_1_12 add these copies to T_1_1_7 and T_1_1_8. T_1_1_13 and
                    // T_1_1_14 then take the smaller of each sum and the matching T_1_1_5 or
                    // T_1_1_6, and those two caps feed most of what follows.
                    D["C07201_T_1_1_10"].C = D["C07210_T_3_1_3"].C;

                    //四・五(2)「東京計」の計算
                    D["C07201_T_1_1_11"].C = D["C07201_T_1_1_7"].C + D["C07201_T_1_1_9"].C;

                    //四・五(2)「特別区計」の計算
                    D["C07201_T_1_1_12"].C = D["C07201_T_1_1_8"].C + D["C07201_T_1_1_10"].C;

                    //四・五(3)「東京都計」の計算
                    D["C07201_T_1_1_13"].C = Math.Min(D["C07201_T_1_1_5"].C, D["C07201_T_1_1_11"].C);

                    //四・五(3)「特別区計」の計算
                    D["C07201_T_1_1_14"].C = Math.Min(D["C07201_T_1_1_6"].C, D["C07201_T_1_1_12"].C);

                    //四・五(3)「既に配分された欠損金額等の合計（東京都分+特別区分）」の計算
                    decimal kekkonkingaku_tokyofuuku_tokyoshiten = 0;
                    // Accumulators for the two sides of the six-row T_2_2 table. Odd keys feed the
                    // first accumulator and even keys feed the second.
                    decimal kekkonkingaku_tokyofuuku_fuukuokashiten = 0;
                    // i2 runs from 0 to 5, so 1 + 2*i2 gives 1, 3, …, 11 and 2 + 2*i2 gives 2, 4,
                    // …, 12. Keys 13 and 14 hold the totals and must stay outside the summed
                    // range.
                    for (int i2 = 0; i2 <= 5; i2++)
                    {
                        kekkonkingaku_tokyofuuku_tokyoshiten += D["C07201_T_2_2_" + (1 + 2 * i2)].C;
                        kekkonkingaku_tokyofuuku_fuukuokashiten += D["C07201_T_2_2_" + (2 + 2 * i2)].C;
                    }
                    // The totals are also copied just below into T_1_1_15 and T_1_1_16, which are
                    // added back onto T_1_1_13 and T_1_1_14 in several later caps.
                    D["C07201_T_2_2_13"].C = kekkonkingaku_tokyofuuku_tokyoshiten;
                    D["C07201_T_2_2_14"].C = kekkonkingaku_tokyofuuku_fuukuokashiten;

                    //四・五(3)「既に配分された欠損金額等の合計東京都分割基準」の計算
                    D["C07201_T_1_1_15"].C = D["C07201_T_2_2_13"].C;

                    //四・五(3)「既に配分された欠損金額等の合計特別区分割基準」の計算
                    D["C07201_T_1_1_16"].C = D["C07201_T_2_2_14"].C;


                    //別表四・五(2)「ニ うち欠損金が生じた事業年度の欠損金額（同）」の計算
                    decimal doukekkonkingaku = new decimal(0);

                    //別表四・五(2)「ホ 繰越控除前所得金額（イ+ロ-ハ-ニ）（同）」の計算
                    decimal zenjigyoujisyotokukingaku = new decimal(0);

                    //別表四・五(2)「ヘ 掲益事業等の所得金額（同）」の計算
                    decimal keieki_jigyoutou = new decimal(0);

                    //別表四・五(2)「ト 繰越控除前欠損金額（同）」の計算
                    decimal zenjigyoujisontokukingaku = new decimal(0);

                    //別表四・五(2)「チ 当期控除額（同）」の計算
                    decimal toukikojo = new decimal(0);

                    //別表四・五(2)「ホ 特別区分（同）」の計算
                    decimal rekine8_hoboekin = new decimal(0);

                    //別表四・五(2)「ヘ 特別区分（同）」の計算
                    decimal rekine8_hebekin = new decimal(0);

                    //別表四・五(2)「ト 特別区分（同）」の計算
                    decimal tokubetsuku_kessonkingaku = new decimal(0);

                    // A single pass over every row of C072011 fills the eight accumulators, and an
                    // empty table leaves them all at 0. Each column must unbox to decimal (C11 to
                    // int), so a DBNull value makes the cast throw InvalidCastException.
                    foreach (System.Data.DataRow row in D.T.Tables["C072011"].Rows)
                    {
                        // The test does not depend on the row. When both flags equal 1, rows whose
                        // C11 is 1 are left out of the C3 total only, while C4 to C10 are still
                        // summed for every row.
                        if (D["C07201_T_4_1_1"].I == 1 && D["CKYOTU_T_12_1_1"].I == 1)		//確定の場合					
                        {
                            if ((int)row["C11"] != 1)
                            {
                                doukekkonkingaku += (decimal)row["C3"];
                            }
                        }
                        else
                        {
                            doukekkonkingaku += (decimal)row["C3"];
                        }
                        // C4, C5 and C6 become T_3_4_1, T_3_5_1 and T_3_6_1. C7 is added into
                        // T_3_7_3, C8 to C10 become T_3_8_1, T_3_9_1 and T_3_10_1, and C3 goes
                        // into T_3_3_3.
                        zenjigyoujisyotokukingaku += (decimal)row["C4"];
                        keieki_jigyoutou += (decimal)row["C5"];
                        zenjigyoujisontokukingaku += (decimal)row["C6"];
                        toukikojo += (decimal)row["C7"];
                        rekine8_hoboekin += (decimal)row["C8"];
                        rekine8_hebekin += (decimal)row["C9"];
                        // After this loop, T_3_4_2 is derived only when the entered T_3_3_2 is
                        // nonzero: it is T_1_1_13 + T_1_1_15 minus the C4 total. For example, 400
                        // + 100 − 150 gives 350, and T_3_6_2 is then the smaller of 350 and the
                        // entered T_3_5_2. The ward side repeats this pattern with T_3_7_2,
                        // T_1_1_14, T_1_1_16 and T_3_9_2.
                        tokubetsuku_kessonkingaku += (decimal)row["C10"];

                    }

                    //別表四・五(2)「ホ 繰越控除前所得金額（イ+ロ-ハ-ニ）"」の計算
                    D["C07201_T_3_4_1"].C = zenjigyoujisyotokukingaku;

                    //別表四・五(2)「チ 当期控除額"」の計算
                    D["C07201_T_3_5_1"].C = keieki_jigyoutou;

                    //別表四・五(2)「ト 繰越控除前欠損金額"」の計算
                    D["C07201_T_3_6_1"].C = zenjigyoujisontokukingaku;

                    //別表四・五(2)「ヘ 特別区分割基準による欠損控除所得金額特別区だけ」の計算
                    D["C07201_T_3_4_2"].C = D["C07201_T_3_3_2"].C != 0 ? D["C07201_T_1_1_13"].C + D["C07201_T_1_1_15"].C - D["C07201_T_3_4_1"].C : 0;

                    //別表四・五(2)「ト 特別区分割による繰越控除前欠損金額特別区だけ」の計算
                    D["C07201_T_3_6_2"].C = Math.Min(D["C07201_T_3_4_2"].C, D["C07201_T_3_5_2"].C);

                    //別表四・五(2)「イ 課税標準法人税額／課税標準地方法人税額計」の計算
                    D["C07201_T_3_3_3"].C = doukekkonkingaku + D["C07201_T_3_3_2"].C;

                    //別表四・五(2)「ヘ　同合計」の計算
                    D["C07201_T_3_4_3"].C = D["C07201_T_3_4_1"].C + D["C07201_T_3_4_2"].C;

                    //別表四・五(2)「チ　同合計」の計算
                    D["C07201_T_3_5_3"].C = D["C07201_T_3_5_1"].C + D["C07201_T_3_5_2"].C;

                    //別表四・五(2)「ト　同合計」の計算
                    D["C07201_T_3_6_3"].C = D["C07201_T_3_6_1"].C + D["C07201_T_3_6_2"].C;

                    //別表四・五(2)「ト計　１　当期控除所得金額（ホ小計＋ヘ小計－チ小計）」
                    D["C07201_T_3_6_4"].C = D["C07201_T_3_4_3"].C - D["C07201_T_3_6_3"].C;

                    //東京都当期控除欠損金額
                    if ((kyoutsuHoujin != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当") || (kyoutsuHoujin == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
                    {
                        //東京都だけ、東京都以外のみのいずれかに該当する場合
                        D["C07201_T_1_1_17"].C = D["C07201_T_3_5_3"].C;//東京都控除所得金額の計の控除額
                    }
                    else
                    {
                        //法人税申告書別表七(一)「繰越控除前に欠損金額 「9」」の取得
                        System.Data.DataRow[] hojinRows = D.T.Tables["C060001"].Select("C11 <> 0 OR C12 <> 0", "VIEWIDX");	//所得事業年度以前、東京都以外での欠損金額	
                        // This fallback runs only when the flag test fails. Rows of C060001 with
                        // C11 or C12 nonzero are sorted by VIEWIDX and only the first is used;
                        // with no match, T_1_1_17 becomes 0.
                        if (hojinRows.Length > 0)
                        {
                            System.Data.DataRow hojinRow = hojinRows[0];
                            // Takes the row's C29 minus C180 and C184, for example 500 − 120 − 80
                            // = 300, and passes the result through NegativeToZero.
                            D["C07201_T_1_1_17"].C = Utility.NegativeToZero((decimal)hojinRow["C29"]
                                                                                 - (decimal)hojinRow["C180"]
                                                                                 - (decimal)hojinRow["C184"]);	//差引き繰越控除額できなかった金額
                        }
                        else
                        {
                            D["C07201_T_1_1_17"].C = 0;
                        }
                    }

                    //別表四・五(2)「ホ 特別区／共通計」の計算
                    D["C07201_T_3_8_1"].C = rekine8_hoboekin;

                    //別表四・五(2)「ヘ 同特別区／共通計」の計算
                    D["C07201_T_3_9_1"].C = rekine8_hebekin;

                    //別表四・五(2)「ト 同特別区／共通計」の計算
                    D["C07201_T_3_10_1"].C = tokubetsuku_kessonkingaku;

                    //別表四・五(2)「ヘ 特別区分割による欠損控除所得金額共通計」の計算
                    D["C07201_T_3_8_2"].C = D["C07201_T_3_7_2"].C != 0 ? D["C07201_T_1_1_14"].C + D["C07201_T_1_1_16"].C - D["C07201_T_3_8_1"].C : 0;

                    //別表四・五(2)「ト 特別区分割による繰越控除前欠損金額共通計」の計算
                    D["C07201_T_3_10_2"].C = Math.Min(D["C07201_T_3_8_2"].C, D["C07201_T_3_9_2"].C);

                    //別表四・五(2)「イ 課税標準法人税額／課税標準地方法人税額共通計」の計算
                    D["C07201_T_3_7_3"].C = toukikojo + D["C07201_T_3_7_2"].C;

                    //別表四・五(2)「ヘ 同共通計」の計算
                    D["C07201_T_3_8_3"].C = D["C07201_T_3_8_1"].C + D["C07201_T_3_8_2"].C;

                    //別表四・五(2)「ト 同共通計」の計算
                    D["C07201_T_3_9_3"].C = D["C07201_T_3_9_1"].C + D["C07201_T_3_9_2"].C;

                    //別表四・五(2)「ト 同共通計」の計算
                    D["C07201_T_3_10_3"].C = D["C07201_T_3_10_1"].C + D["C07201_T_3_10_2"].C;

                    //別表四・五(2)「ト計　１　当期控除所得金額（ホ小計＋ヘ小計－チ小計）
                    D["C07201_T_3_10_4"].C = D["C07201_T_3_8_3"].C - D["C07201_T_3_10_3"].C;

                    //特別区当期控除欠損金額		
                    if (branch == "東京都特別区のみ")				//法人住民税特別区の支店が、東京都特別区だけ
                    {
                        // This check comes before the CKKISO_T_1_1_7 test, so a "東京都特別区のみ" branch
                        // yields 0 whatever that flag says.
                        D["C07201_T_1_1_18"].C = 0;
                    }
                    else if (D["CKKISO_T_1_1_7"].S == "該当")		//東京都以外のみ
                    {
                        //東京都以外のみ
                        D["C07201_T_1_1_18"].C = D["C07201_T_3_9_3"].C;
                    }
                    else
                    {
                        // Uses the same first-row-by-VIEWIDX rule as the C060001 lookup, but
                        // filters on the sum C18 + C19. A row holding 50 and −50 therefore sums to
                        // 0 and is excluded.
                        System.Data.DataRow[] hojinRows = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");	//所得事業年度以前、東京都以外での欠損金額	
                        if (hojinRows.Length > 0)
                        {
                            System.Data.DataRow hojinRow = hojinRows[0];
                            // Takes C30 minus C112 and C113 from that first row.
                            D["C07201_T_1_1_18"].C = Utility.NegativeToZero((decimal)hojinRow["C30"]
                                                                                 - (decimal)hojinRow["C112"]
                                                                                 - (decimal)hojinRow["C113"]);	//差引き繰越控除額できなかった金額
                        }
                        else
                        {
                            D["C07201_T_1_1_18"].C = 0;

                        }
                    }

                    //東京都控除欠損金額
                    if ((kyoutsuHoujin != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当") || (kyoutsuHoujin == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
                    {
                        //東京都だけ、東京都以外のみのいずれかに該当する場合
                        D["C07201_T_1_1_19"].C = D["C07201_T_3_6_3"].C;//東京都控除所得金額の計の控除額
                    }
                    else
                    {
                        // Without the flag match, the Tokyo deduction is the smaller of T_1_1_13 +
                        // T_1_1_15 and T_1_1_17; for example, 400 + 100 against 300 gives 300.
                        D["C07201_T_1_1_19"].C = Math.Min(D["C07201_T_1_1_13"].C + D["C07201_T_1_1_15"].C, D["C07201_T_1_1_17"].C);//四・五(4)「東京都計の金額と別表「繰越控除前に欠損金額 「9」」との比較のうち少ない金額」の計算
                    }

                    //特別区控除欠損金額
                    if (branch == "東京都特別区のみ")
                    {
                        // With T_1_1_20 at 0, each even-keyed share in the allocation loop below
                        // is the smaller of its T_2_2 amount and 0.
                        D["C07201_T_1_1_20"].C = 0;
                    }
                    else
                    {
                        if (D["CKKISO_T_1_1_7"].S == "該当")
                        {
                            //東京都以外のみ
                            D["C07201_T_1_1_20"].C = D["C07201_T_3_10_3"].C;//特別区だけ
                        }
                        else
                        {
                            // The ward deduction mirrors the Tokyo rule, comparing T_1_1_14 +
                            // T_1_1_16 against T_1_1_18.
                            D["C07201_T_1_1_20"].C = Math.Min(D["C07201_T_1_1_14"].C + D["C07201_T_1_1_16"].C, D["C07201_T_1_1_18"].C);//四・五(5)「特別区又は東京都以外の区域内の支店を有していた特別区計の金額と別表「繰越控除前に欠損金額 「9」」との比較のうち少ない金額」の計算
                        }
                    }

                    //和暦の年号に応じた数値を求める。
                    for (int i1 = 0; i1 <= 11; i1++)
                    {
                        // Twelve slots spaced five keys apart: the string at key 2, 7, …, 57 goes
                        // through Utility.GengoNo into the int at key 1, 6, …, 56.
                        // PreProcessForNextTerm reads these T_2_1 cells as each row's dates, and
                        // the zeroing branch never recomputes them.
                        D["C07201_T_2_1_" + (1 + 5 * i1)].I = Utility.GengoNo(D["C07201_T_2_1_" + (2 + 5 * i1)].S);
                    }

                    // IV 特別区の控除欠損金額等の計算 VI 東京  都の控除欠損金額等の計算
                    decimal tmp_tokyofukunokojokekkonkingaku = D["C07201_T_1_1_19"].C;
                    // The two deduction results T_1_1_19 and T_1_1_20 become running pools that
                    // the six T_2_2 rows draw from in index order.
                    decimal tmp_tokubetukunokojokekkonkingaku = D["C07201_T_1_1_20"].C;
                    decimal sum_jigyonendotokubetsukukekkon = 0;
                    decimal sum_jigyonendoijoketkon = 0;
                    decimal sum_jigyonendotokubetsukukekasokogaku = 0;
                    decimal sum_jigyonendoijoketkongaku = 0;
                    // Each row takes the smaller of its own amount and what is left in the pool.
                    // With a pool of 100 and rows of 60, 70 and 30, the shares are 60, 40 and
                    // min(30, 0) = 0.
                    for (int i = 0; i <= 5; i++)
                    {
                        //欠損控除東京金額計算
                        D["C07201_T_2_3_" + (1 + 2 * i)].C = Utility.NegativeToZero(Math.Min(D["C07201_T_2_2_" + (1 + 2 * i)].C, tmp_tokyofukunokojokekkonkingaku));	//何れか少ない方の金額
                        D["C07201_T_2_3_" + (2 + 2 * i)].C = Utility.NegativeToZero(Math.Min(D["C07201_T_2_2_" + (2 + 2 * i)].C, tmp_tokubetukunokojokekkonkingaku));	//何れか少ない方の金額
                        // The pool must shrink after each row so that later rows only see the
                        // remainder; otherwise two rows could claim the same amount.
                        tmp_tokyofukunokojokekkonkingaku = tmp_tokyofukunokojokekkonkingaku - D["C07201_T_2_3_" + (1 + 2 * i)].C;
                        tmp_tokubetukunokojokekkonkingaku = tmp_tokubetukunokojokekkonkingaku - D["C07201_T_2_3_" + (2 + 2 * i)].C;
                        // The first sum collects the odd-keyed shares for T_2_3_13, and the second
                        // collects the even-keyed shares for T_2_3_14.
                        sum_jigyonendotokubetsukukekkon = sum_jigyonendotokubetsukukekkon + D["C07201_T_2_3_" + (1 + 2 * i)].C;
                        sum_jigyonendoijoketkon = sum_jigyonendoijoketkon + D["C07201_T_2_3_" + (2 + 2 * i)].C;
                    }

                    //欠損金個別計算明細表 - 欠損控除過少控除額計算
                    for (int j = 0; j <= 4; j++)
                    {
                        // Each row's remainder is its T_2_2 amount minus its T_2_3 share. j runs
                        // from 0 to 4, so only keys 3 to 12 are covered; the first pair (keys 1
                        // and 2) gets no T_2_4 remainder, and T_2_4_13 and T_2_4_14 total rows two
                        // to six only.
                        D["C07201_T_2_4_" + (3 + 2 * j)].C = D["C07201_T_2_2_" + (3 + 2 * j)].C - D["C07201_T_2_3_" + (3 + 2 * j)].C;
                        D["C07201_T_2_4_" + (4 + 2 * j)].C = D["C07201_T_2_2_" + (4 + 2 * j)].C - D["C07201_T_2_3_" + (4 + 2 * j)].C;
                        sum_jigyonendotokubetsukukekasokogaku = sum_jigyonendotokubetsukukekasokogaku + D["C07201_T_2_4_" + (3 + 2 * j)].C;
                        sum_jigyonendoijoketkongaku = sum_jigyonendoijoketkongaku + D["C07201_T_2_4_" + (4 + 2 * j)].C;
                    }

                    //欠損金個別計算明細表 - 合計6 欠損控除東京都金額計算
                    D["C07201_T_2_3_13"].C = sum_jigyonendotokubetsukukekkon;
                    //欠損金個別計算明細表 - 合計6 欠損控除特別区金額計算
                    D["C07201_T_2_3_14"].C = sum_jigyonendoijoketkon;
                    //欠損金個別計算明細表 - 合計6 欠損控除過少控除東京金額計算
                    D["C07201_T_2_4_13"].C = sum_jigyonendotokubetsukukekasokogaku;
                    //欠損金個別計算明細表 - 合計6 欠損控除過少控除特別区金額計算
                    D["C07201_T_2_4_14"].C = sum_jigyonendoijoketkongaku;

                    //当期分の東京都の欠損金額
                    decimal tmp_tokyozenkike;
                    decimal tmp_tokyobun;
                    // The same test gates T_1_1_17, T_1_1_19 and both current-term results. On
                    // this path "東京都なし" is already excluded, so the test holds whenever
                    // CKKISO_T_1_1_4 is "該当". It also holds when CKKISO_T_1_1_10 is "東京都外のみ" and
                    // CKKISO_T_1_1_7 is "該当".
                    if ((kyoutsuHoujin != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当") || (kyoutsuHoujin == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
                    {
                        //東京都だけ、東京都以外のみのいずれかに該当する場合
                        tmp_tokyozenkike = Utility.NegativeToZero(D["C07201_T_3_4_3"].C - D["C07201_T_1_1_15"].C);//全支店格卸控除所得金額 - 既に配分された欠損金額等の合計
                        // Here the current-term amount is the gap between two differences, each
                        // passed through NegativeToZero. With T_3_4_3 = 800, T_3_6_3 = 500 and
                        // T_1_1_15 = 100, the result is 700 − 400 = 300.
                        tmp_tokyobun = Utility.NegativeToZero(D["C07201_T_3_6_3"].C - D["C07201_T_1_1_15"].C);//(全支店格卸の控除所得金額 - 繰越欠損金額) - 既に配分された欠損金額等の合計
                        D["C07201_T_2_4_15"].C = tmp_tokyozenkike - tmp_tokyobun;
                    }
                    else
                    {
                        // Otherwise the amount is T_1_1_13 minus the part of T_1_1_19 above
                        // T_1_1_15. For example, 500 − (300 − 100) gives 300.
                        tmp_tokyozenkike = Utility.NegativeToZero(D["C07201_T_1_1_19"].C - D["C07201_T_1_1_15"].C);	//東京都の控除欠損金額 - 既に配分された欠損金額等の合計
                        D["C07201_T_2_4_15"].C = D["C07201_T_1_1_13"].C - tmp_tokyozenkike;
                    }

                    //当期分の特別区の欠損金額
                    decimal tmp_tokuzenkike;
                    decimal tmp_tokubun;
                    // The ward amount uses the same two rules, with T_3_8_3, T_3_10_3, T_1_1_20,
                    // T_1_1_16 and T_1_1_14 in place of the Tokyo cells. The T_2_4_17 and T_2_4_18
                    // totals at the end add each current-term amount to its earlier-row remainder
                    // total.
                    if ((kyoutsuHoujin != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当") || (kyoutsuHoujin == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
                    {
                        //東京都だけ、東京都以外のみのいずれかに該当する場合
                        tmp_tokuzenkike = Utility.NegativeToZero(D["C07201_T_3_8_3"].C - D["C07201_T_1_1_16"].C);//,全支店格卸控除所得金額 - 既に配分された欠損金額等の合計
                        tmp_tokubun = Utility.NegativeToZero(D["C07201_T_3_10_3"].C - D["C07201_T_1_1_16"].C);//, (全支店格卸の控除所得金額 - 繰越欠損金額) - 既に配分された欠損金額等の合計
                        D["C07201_T_2_4_16"].C = tmp_tokuzenkike - tmp_tokubun;
                    }
                    else
                    {
                        tmp_tokuzenkike = Utility.NegativeToZero(D["C07201_T_1_1_20"].C - D["C07201_T_1_1_16"].C);//, 特別区の控除欠損金額 - 既に配分された欠損金額等の合計
                        D["C07201_T_2_4_16"].C = D["C07201_T_1_1_14"].C - tmp_tokuzenkike;
                    }

                    //東京都「外形対応所得含む」＋「欠損金の内、分割比により東京都に帰属する金額内訳との比較後の分割基準による控除所得金額」の計算
                    D["C07201_T_2_4_17"].C = D["C07201_T_2_4_13"].C + D["C07201_T_2_4_15"].C;
                    //特別区「外形対応所得含む」＋「欠損金の内、分割比により特別区に帰属する金額内訳との比較後の分割基準による控除所得金額」の計算
                    D["C07201_T_2_4_18"].C = D["C07201_T_2_4_14"].C + D["C07201_T_2_4_16"].C;
                }
                else	//東京都なし
                {
                    // 四・五(1) 東京都 ここから ================================================================
                    D["C07201_T_1_1_1"].C = 0;
                    // Sets to 0 each result cell that the main path computes, so no figures from
                    // an earlier run remain.
                    D["C07201_T_1_1_2"].C = 0;
                    D["C07201_T_1_1_3"].C = 0;
                    D["C07201_T_1_1_4"].C = 0;
                    D["C07201_T_1_1_7"].C = 0;
                    D["C07201_T_1_1_8"].C = 0;
                    D["C07201_T_1_1_5"].C = 0;
                    D["C07201_T_1_1_6"].C = 0;

                    D["C07201_T_1_1_9"].C = 0;
                    D["C07201_T_1_1_10"].C = 0;
                    D["C07201_T_1_1_11"].C = 0;
                    D["C07201_T_1_1_12"].C = 0;

                    D["C07201_T_1_1_13"].C = 0;
                    D["C07201_T_1_1_14"].C = 0;

                    D["C07201_T_2_2_13"].C = 0;
                    D["C07201_T_2_2_14"].C = 0;

                    D["C07201_T_1_1_15"].C = 0;
                    D["C07201_T_1_1_16"].C = 0;
                    // 四・五(1) 東京都 ここまで ================================================================

                    // 別表四・五(2)「イ 課税標準法人税額／課税標準地方法人税額計」の計算
                    D["C07201_T_3_4_1"].C = 0;

                    // 別表四・五(2)「ヘ 当期控除額／10 欠損等法人税額」の計算
                    D["C07201_T_3_5_1"].C = 0;

                    // 別表四・五(2)「ト 繰越控除前欠損金額／11（9）」の計算
                    D["C07201_T_3_6_1"].C = 0;

                    // 別表四・五(2)「ヘ 特別区分割基準による欠損控除所得金額／東京都だけ」の計算
                    D["C07201_T_3_4_2"].C = 0;

                    // 別表四・五(2)「ト 特別区分割による繰越控除前欠損金額／東京都だけ」の計算
                    D["C07201_T_3_6_2"].C = 0;

                    // 別表四・五(2)「イ 課税標準法人税額／課税標準地方法人税額／共通計」の計算
                    D["C07201_T_3_3_3"].C = 0;

                    // 別表四・五(2)「ヘ　同／共通計」の計算
                    D["C07201_T_3_4_3"].C = 0;

                    // 別表四・五(2)「チ　同／共通計」の計算
                    D["C07201_T_3_5_3"].C = 0;

                    // 別表四・五(2)「ト　同／共通計」の計算
                    D["C07201_T_3_6_3"].C = 0;

                    // 別表四・五(2)「ト　前期繰越控除前欠損金額／東京都に基づき控除所得から控除した金額 / ト 1　当期控除所得金額（ホ計－ヘ計－チ計）／東京都の分割基準による控除所得金額計」
                    D["C07201_T_3_6_4"].C = 0;

                    // 別表四・五(2)「ト　前期繰越控除前欠損金額／東京都に基づき控除所得から控除した金額 / ト 2　繰越控除前欠損金額（ト計　1　当期控除所得金額）／東京都の分割基準による控除欠損金額計」
                    D["C07201_T_1_1_17"].C = 0;

                    // 別表四・五(2)「ホ　繰越控除前所得金額（イ+ロ-ハ-ニ）／特別区分割／共通計」の計算
                    D["C07201_T_3_8_1"].C = 0;

                    // 別表四・五(2)「ヘ　同／特別区分割／共通計」の計算
                    D["C07201_T_3_9_1"].C = 0;

                    // 別表四・五(2)「ト　同／特別区分割／共通計」の計算
                    D["C07201_T_3_10_1"].C = 0;

                    // 別表四・五(2)「ヘ　特別区分割基準による欠損控除所得金額／特別区分割／共通計」の計算
                    D["C07201_T_3_8_2"].C = 0;

                    // 別表四・五(2)「ト　特別区分割による繰越控除前欠損金額／特別区分割／共通計」の計算
                    D["C07201_T_3_10_2"].C = 0;

                    // 別表四・五(2)「イ　課税標準法人税額／課税標準地方法人税額／共通計」の計算
                    D["C07201_T_3_7_3"].C = 0;

                    // 別表四・五(2)「ヘ　同／特別区分割／共通計」の計算
                    D["C07201_T_3_8_3"].C = 0;

                    // 別表四・五(2)「ト　同／特別区分割／共通計」の計算
                    D["C07201_T_3_9_3"].C = 0;

                    // 別表四・五(2)「ト　同／特別区分割／共通計」の計算
                    D["C07201_T_3_10_3"].C = 0;

                    // 別表四・五(2)「ト　前期繰越控除前欠損金額／特別区に基づき控除所得から控除した金額 / ト 1　当期控除所得金額（ホ計-ヘ計-チ計）／特別区の分割基準による控除所得金額計」
                    D["C07201_T_3_10_4"].C = 0;

                    

                    // 別表四・五(2)「ト　前期繰越控除前欠損金額／特別区又は東京都以外の区域内の支店を有していた特別区の分割基準による控除欠損金額計（東京都特別区だけの場合は０）」
                    D["C07201_T_1_1_18"].C = 0;
                    // 別表四・五(2)「ト　前期繰越控除前欠損金額／東京都の分割基準による控除欠損金額計」
                    D["C07201_T_1_1_19"].C = 0;
                    // 別表四・五(2)「ト　前期繰越控除前欠損金額／特別区又は東京都以外の区域内の支店を有していた特別区の分割基準による控除欠損金額計（東京都特別区だけの場合は０）」
                    D["C07201_T_1_1_20"].C = 0;

                    

                    // IV 特別区等の控除欠損金額等の計算 VI 東京都の控除欠損金額等の計算
                    for (int i = 0; i <= 5; i++)
                    {
                        // Uses the same key ranges as the allocation and remainder loops: T_2_3
                        // keys 1 to 12 and T_2_4 keys 3 to 12.
                        D["C07201_T_2_3_" + (1 + 2 * i)].C = 0;
                        D["C07201_T_2_3_" + (2 + 2 * i)].C = 0;

                    }
                    for (int j = 0; j <= 4; j++)
                    {
                        D["C07201_T_2_4_" + (3 + 2 * j)].C = 0;
                        D["C07201_T_2_4_" + (4 + 2 * j)].C = 0;

                    }

                    D["C07201_T_2_3_13"].C = 0;
                    D["C07201_T_2_3_14"].C = 0;
                    D["C07201_T_2_4_13"].C = 0;
                    D["C07201_T_2_4_14"].C = 0;
                    // With every remainder and both current-term amounts at 0,
                    // PreProcessForNextTerm codes every row 0 and sets T_2_5_6 to 0. It then only
                    // clears the next-term table and writes zero totals to its first row.
                    D["C07201_T_2_4_15"].C = 0;
                    D["C07201_T_2_4_16"].C = 0;
                    D["C07201_T_2_4_17"].C = 0;
                    D["C07201_T_2_4_18"].C = 0;
                }

                // 次期の欠損金控除の記載が転記されるようにするための事前処理
                this.PreProcessForNextTerm(D);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 次期の欠損金控除の記載を転記するための事前処理
        /// </summary>
        /// <param name="D">データアクセスレイヤへのインターフェイスです。</param>
        private void PreProcessForNextTerm(
            DataManager D
            )
        {
            // Key patterns: T_2_1 holds each current row's date fields, T_2_4 the remainders,
            // T_2_5 the row codes assigned here, T_2_6 the next-term date fields and T_2_7 the
            // next-term amounts.
            string cell_k01000_gengou = "C07201_T_2_1_{0}";
            string cell_c0720111_pre_kojo = "C07201_T_2_4_{0}";
            string cell_c0720121_pre_byosen = "C07201_T_2_5_{0}";
            string cell_c0720131_next_gengou = "C07201_T_2_6_{0}";
            string cell_c0720141_next_kojo = "C07201_T_2_7_{0}";

            // 各行の欠損金について次期の行番号を決める
            DateTime thisStartDate = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S,
                                                                    D["K01000_T_2_1_1"].I,
                                                                    D["K01000_T_2_1_2"].I,
                                                                    D["K01000_T_2_1_3"].I);
            // Codes written to T_2_5_1 through T_2_5_5: 0 drops the row, 1 merges it into the
            // first next-term row, and 2 to 6 name its own next-term row. Numbering counts upward
            // from this starting value.
            int futureKeiwaNo = 2;	// 次期の行番号
            // Row i uses T_2_4 keys 3+2i and 4+2i, which are rows two to six of the remainder
            // table, and T_2_1 keys 12+10i to 20+10i.
            for (int i = 0; i <= 4; i++)
            {
                // チェックエリア
                string cell_c0720121_pre_byosen_c = string.Format(cell_c0720121_pre_byosen, (1 + i));
                // A row is dropped only when both of its remainders are 0.
                if (D[string.Format(cell_c0720111_pre_kojo, (3 + 2 * i))].C == 0
                 && D[string.Format(cell_c0720111_pre_kojo, (4 + 2 * i))].C == 0
                 )
                {
                    D[cell_c0720121_pre_byosen_c].I = 0;
                }
                else
                {
                    DateTime fukatsushoriTsukiDateDate = HojinUtility.ConvertToDateTime(D[string.Format(cell_k01000_gengou, (12 + 10 * i))].S,
                                                                                        D[string.Format(cell_k01000_gengou, (13 + 10 * i))].I,
                                                                                        D[string.Format(cell_k01000_gengou, (14 + 10 * i))].I,
                                                                                        D[string.Format(cell_k01000_gengou, (15 + 10 * i))].I);

                    // CompareTo below 0 means strictly earlier than two years before the term
                    // start, so a date exactly two years back still counts as recent.
                    if (fukatsushoriTsukiDateDate.CompareTo(HojinUtility.DateTimeAddYears(thisStartDate, -2)) < 0)
                    {
                        // 2年より前の事業年度分
                        D[cell_c0720121_pre_byosen_c].I = 1;
                    }
                    else
                    {
                        // Recent rows get consecutive codes in index order. After code 6 is handed
                        // out, the counter reaches 7 and resets to 0; with five rows, no more than
                        // codes 2 to 6 are ever assigned.
                        D[cell_c0720121_pre_byosen_c].I = futureKeiwaNo++;
                        if (futureKeiwaNo > 6)
                        {
                            futureKeiwaNo = 0;
                        }
                    }
                }
            }

            // The current term takes whatever code the counter reached, and the counter is never
            // 1. For example, two recent rows take codes 2 and 3, so the current term gets 4. If
            // all five rows were recent, the counter has wrapped to 0, and the current-term
            // amounts get code 0 and are not written.
            D["C07201_T_2_5_6"].I = (D["C07201_T_2_4_15"].C != 0 || D["C07201_T_2_4_16"].C != 0)
                                  ? futureKeiwaNo
                                  : 0;

            // 次期の欄を消してから記入
            int j6;
            // Clearing first keeps an earlier run's entries out of rows that this run leaves
            // empty. Twelve groups are reset, each a string followed by three ints, at keys 2–5,
            // 7–10, …, 57–60.
            for (j6 = 0; j6 <= 11; j6++)
            {
                D[string.Format(cell_c0720131_next_gengou, (2 + 5 * j6))].S = "";
                D[string.Format(cell_c0720131_next_gengou, (3 + 5 * j6))].I = 0;
                D[string.Format(cell_c0720131_next_gengou, (4 + 5 * j6))].I = 0;
                D[string.Format(cell_c0720131_next_gengou, (5 + 5 * j6))].I = 0;
            }
            for (j6 = 1; j6 <= 12; j6++)
            {
                D[string.Format(cell_c0720141_next_kojo, j6)].C = 0;
            }

            // index only records whether the merged first row has its dates yet. The two sums
            // collect the merged odd and even amounts.
            int index = 0;	// 先頭行の年度を設定済みか
            decimal massCarence = 0;	// 先頭行に合算する東京都分
            decimal massCarence1 = 0;	// 先頭行に合算する特別区分
            for (int i = 0; i <= 4; i++)
            {
                string cell_c0720121_pre_byosen_c = string.Format(cell_c0720121_pre_byosen, (1 + i));

                // 行番号に従い合算するか次期の行に書くかを判断
                switch (D[cell_c0720121_pre_byosen_c].I)
                {
                    // continue here moves on to the next row of the for loop, not just out of the
                    // switch. Only codes 2 to 6 reach the copy below.
                    case 0:	// 明細の控除数値がないので何もしない
                        continue;
                    case 1:	// 2年より前の分は先頭行に合算する
                        // Only the first code-1 row in index order supplies the merged row's
                        // dates; later ones add only their amounts. For example, old rows 0 and 2
                        // with remainders 30 and 20 give a first row dated as row 0 holding 50.
                        if (index == 0)
                        {
                            D["C07201_T_2_6_2"].S = D[string.Format(cell_k01000_gengou, (12 + 10 * i))].S;
                            D["C07201_T_2_6_3"].I = D[string.Format(cell_k01000_gengou, (13 + 10 * i))].I;
                            D["C07201_T_2_6_4"].I = D[string.Format(cell_k01000_gengou, (14 + 10 * i))].I;
                            D["C07201_T_2_6_5"].I = D[string.Format(cell_k01000_gengou, (15 + 10 * i))].I;
                            D["C07201_T_2_6_7"].S = D[string.Format(cell_k01000_gengou, (17 + 10 * i))].S;
                            D["C07201_T_2_6_8"].I = D[string.Format(cell_k01000_gengou, (18 + 10 * i))].I;
                            D["C07201_T_2_6_9"].I = D[string.Format(cell_k01000_gengou, (19 + 10 * i))].I;
                            D["C07201_T_2_6_10"].I = D[string.Format(cell_k01000_gengou, (20 + 10 * i))].I;
                            index++;
                        }
                        massCarence += D[string.Format(cell_c0720111_pre_kojo, (3 + 2 * i))].C;               // 東京都分
                        massCarence1 += D[string.Format(cell_c0720111_pre_kojo, (4 + 2 * i))].C;              // ほか区
                        continue;
                }

                // Code 2 becomes next-term index 0, whose cells start at T_2_6 key 12 and T_2_7
                // keys 3 and 4. The first next-term row (T_2_6 keys 2–10, T_2_7 keys 1 and 2)
                // stays reserved for the merged amounts.
                int newLineNo = D[cell_c0720121_pre_byosen_c].I - 2;

                // 当期の行の年度を次期の行に設定
                D[string.Format(cell_c0720131_next_gengou, (12 + 10 * newLineNo))].S = D[string.Format(cell_k01000_gengou, (12 + 10 * i))].S;
                D[string.Format(cell_c0720131_next_gengou, (13 + 10 * newLineNo))].I = D[string.Format(cell_k01000_gengou, (13 + 10 * i))].I;
                D[string.Format(cell_c0720131_next_gengou, (14 + 10 * newLineNo))].I = D[string.Format(cell_k01000_gengou, (14 + 10 * i))].I;
                D[string.Format(cell_c0720131_next_gengou, (15 + 10 * newLineNo))].I = D[string.Format(cell_k01000_gengou, (15 + 10 * i))].I;
                D[string.Format(cell_c0720131_next_gengou, (17 + 10 * newLineNo))].S = D[string.Format(cell_k01000_gengou, (17 + 10 * i))].S;
                D[string.Format(cell_c0720131_next_gengou, (18 + 10 * newLineNo))].I = D[string.Format(cell_k01000_gengou, (18 + 10 * i))].I;
                D[string.Format(cell_c0720131_next_gengou, (19 + 10 * newLineNo))].I = D[string.Format(cell_k01000_gengou, (19 + 10 * i))].I;
                D[string.Format(cell_c0720131_next_gengou, (20 + 10 * newLineNo))].I = D[string.Format(cell_k01000_gengou, (20 + 10 * i))].I;

                // The remainders move as a pair into the row chosen by the code.
                D[string.Format(cell_c0720141_next_kojo, (3 + 2 * newLineNo))].C = D[string.Format(cell_c0720111_pre_kojo, (3 + 2 * i))].C;       // 東京都分
                D[string.Format(cell_c0720141_next_kojo, (4 + 2 * newLineNo))].C = D[string.Format(cell_c0720111_pre_kojo, (4 + 2 * i))].C;      // ほか区
            }

            // 先頭行に合算額を設定
            D[string.Format(cell_c0720141_next_kojo, 1)].C = massCarence;
            // The totals are written even when no row had code 1, in which case both cells are 0.
            D[string.Format(cell_c0720141_next_kojo, 2)].C = massCarence1;

            // The current term fills the row right after the recent rows, using its own period
            // fields rather than a T_2_1 row.
            if (D["C07201_T_2_5_6"].I != 0)	// 当期の欠損金額を次期の欄に転記する
            {
                // The code here is between 2 and 6, so sindex falls in the same 0-to-4 range used
                // for recent rows.
                int sindex = D["C07201_T_2_5_6"].I - 2;
                D[string.Format(cell_c0720131_next_gengou, (12 + 10 * sindex))].S = D["K01000_T_1_1_60"].S;
                D[string.Format(cell_c0720131_next_gengou, (13 + 10 * sindex))].I = D["X_JIGYONENDOFROMyy"].I;
                D[string.Format(cell_c0720131_next_gengou, (14 + 10 * sindex))].I = D["X_JIGYONENDOFROMmm"].I;
                D[string.Format(cell_c0720131_next_gengou, (15 + 10 * sindex))].I = D["X_JIGYONENDOFROMdd"].I;
                D[string.Format(cell_c0720131_next_gengou, (17 + 10 * sindex))].S = D["K01000_T_1_1_61"].S;
                D[string.Format(cell_c0720131_next_gengou, (18 + 10 * sindex))].I = D["X_JIGYONENDOTOyy"].I;
                D[string.Format(cell_c0720131_next_gengou, (19 + 10 * sindex))].I = D["X_JIGYONENDOTOmm"].I;
                D[string.Format(cell_c0720131_next_gengou, (20 + 10 * sindex))].I = D["X_JIGYONENDOTOdd"].I;

                // 内訳（東京都及び特別区に帰属するもの）表
                D[string.Format(cell_c0720141_next_kojo, (3 + 2 * sindex))].C = D["C07201_T_2_4_15"].C;	// 東京都分
                D[string.Format(cell_c0720141_next_kojo, (4 + 2 * sindex))].C = D["C07201_T_2_4_16"].C;	// ほか区
            }
        }

        #endregion
    }
}
