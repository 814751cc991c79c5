/*
 * Fills the H06560 form's computed fields in the shared DataManager D from its entered values, the
 * H065601 detail table and some K01000 and X_ fields. It first sets each detail row's C18 to C16
 * minus C17 and sums it into four totals by the C15 label. It then runs the T_2_1 chain of rate
 * amounts, a 20% cap and minimums, whose results feed the T_3 schedules. Prior-year amounts in
 * T_3_2_1..8 absorb T_2_1_15 in order, and each nonzero leftover gets a kind number in T_3_6 by
 * comparing its date with a cutoff four years before the K01000 start date. Finally the
 * T_3_7/T_3_8 blocks are cleared and refilled from those kinds, with the current year placed last,
 * so every block depends on the ones before it.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    #region 法人14表付表１の３（仮受付用）

    /// <summary>
    /// 法人14表付表１の３（仮受付用）
    /// </summary>
    public class CalculateH06560 : ICalculate
    {
        /// <summary>
        /// Form key; every field written below carries this prefix, while the K01000 and X_ fields
        /// are only read.
        /// </summary>
        public string FormName { get { return "H06560"; } }
        /// <summary>
        /// Results depend only on the current field values, and the T_3_7/T_3_8 blocks are reset
        /// before refill, so entries written by an earlier run are cleared.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Running totals of C18: the (11) and (13) totals plus the building part of each;
                // a building row counts toward both its total and its part.
                decimal ishokenai2_11 = 0;
                decimal ishokenai2_11_tatemono = 0;
                decimal ishokenai2_13 = 0;
                decimal ishokenai2_13_tatemono = 0;

                foreach (DataRow dr in D.T.Tables["H065601"].Rows)
                {
                    dr.BeginEdit();
                    dr["C5"] = Utility.GengoNo(dr["C6"].ToString());  // 事業年度（自）和暦
                    dr["C10"] = Utility.GengoNo(dr["C11"].ToString());  // 事業年度（至）和暦

                    // Row base amount, e.g. 500,000 - 100,000 = 400,000; the casts need both cells
                    // to hold decimals, so a DBNull cell throws InvalidCastException.
                    dr["C18"] = (decimal)dr["C16"] - (decimal)dr["C17"];    // 適用額明細書別表2(1) 基準取得価額

                    // A row whose C15 matches none of the four labels keeps its C18 but adds to no
                    // total.
                    switch (dr["C15"].ToString())   // 適用額明細書別表2(1) 10.適用額明細書書別表2(1) 別表2(28)、(29)、(30)欄
                    {
                        case "(11)欄":
                            ishokenai2_11 += (decimal)dr["C18"];
                            break;
                        case "(11)欄(うち建物等)":
                            ishokenai2_11 += (decimal)dr["C18"];
                            ishokenai2_11_tatemono += (decimal)dr["C18"];
                            break;
                        case "(13)欄":
                            ishokenai2_13 += (decimal)dr["C18"];
                            break;
                        case "(13)欄(うち建物等)":
                            ishokenai2_13 += (decimal)dr["C18"];
                            ishokenai2_13_tatemono += (decimal)dr["C18"];
                            break;
                    }
                    dr.EndEdit();
                }

                // 法人税額控除に係る法人税特別控除額の計算
                for (int i = 0; i <= 15; i++)
                {
                    // Every fifth T_3_1 field from 1 to 76 gets Utility.GengoNo of the string
                    // field after it; for i = 2 that is field 11 from field 12, which is read
                    // again below as a base-date field.
                    D[string.Format("H06560_T_3_1_{0}", 1 + 5 * i)].I = // 適用額別表2_1 合併分割の別
                        Utility.GengoNo(D[string.Format("H06560_T_3_1_{0}", 2 + 5 * i)].S);  // 適用額別表2_1 基準取得日 元号
                }

                D["H06560_T_2_1_1"].C = ishokenai2_11;     // 適用額別表2_1 11.控除額を計算する場合の対象となる資産の取得価額（11）欄

                D["H06560_T_2_1_2"].C = ishokenai2_11_tatemono;   // (11)欄金額のうち建物等
                D["H06560_T_2_1_3"].C = ishokenai2_13;     // 13.控除額を計算する場合の対象となる資産の取得価額計（12）欄
                D["H06560_T_2_1_4"].C = ishokenai2_13_tatemono;   // (13)欄金額のうち建物等

                // Non-building part at 10% plus building part at 6%, each through RoundDown;
                // 1,000,000 with 300,000 building gives 70,000 + 18,000 = 88,000.
                D["H06560_T_2_1_5"].C = Utility.RoundDown((D["H06560_T_2_1_1"].C - D["H06560_T_2_1_2"].C) * 10 / 100, 0) + Utility.RoundDown(D["H06560_T_2_1_2"].C * 6 / 100, 0);
                // Same split for (13) at 15% and 8%: 2,000,000 with 500,000 building gives 225,000
                // + 40,000 = 265,000.
                D["H06560_T_2_1_6"].C = Utility.RoundDown((D["H06560_T_2_1_3"].C - D["H06560_T_2_1_4"].C) * 15 / 100, 0) + Utility.RoundDown(D["H06560_T_2_1_4"].C * 8 / 100, 0);

                D["H06560_T_2_1_7"].C = D["H06560_T_2_1_5"].C + D["H06560_T_2_1_6"].C;  // 法人税の額控除の適用額計算明細表（別表２）
                // The cap is 20% of T_2_1_8, which this method reads but never sets; field 10 then
                // takes the smaller of field 7 and the cap, e.g. min(353,000, 200,000) = 200,000.
                D["H06560_T_2_1_9"].C = Utility.RoundDown(D["H06560_T_2_1_8"].C * 20 / 100, 0);
                D["H06560_T_2_1_10"].C = Math.Min(D["H06560_T_2_1_7"].C, D["H06560_T_2_1_9"].C);
                // The part of field 10 beyond the entered field 11, clamped by NegativeToZero.
                D["H06560_T_2_1_12"].C = Utility.NegativeToZero(D["H06560_T_2_1_10"].C - D["H06560_T_2_1_11"].C);

                // 控除金額の計算
                D["H06560_T_3_2_80"].C =    // 適用額別表３_2  前４年度の法人税相当額計
                    D["H06560_T_3_2_1"].C + D["H06560_T_3_2_2"].C + D["H06560_T_3_2_3"].C + D["H06560_T_3_2_4"].C
                    + D["H06560_T_3_2_5"].C + D["H06560_T_3_2_6"].C + D["H06560_T_3_2_7"].C + D["H06560_T_3_2_8"].C;
                D["H06560_T_2_1_14"].C = D["H06560_T_3_2_80"].C;    // 法人税の額控除の適用額計算明細表（別表２）

                // Room left under the cap (9 minus 10, never negative because 10 is at most 9) is
                // counted only when the four-year total in field 14 is nonzero; a 200,000 cap with
                // 150,000 used leaves 50,000.
                D["H06560_T_2_1_13"].C = (D["H06560_T_2_1_14"].C != 0) ?
                    D["H06560_T_2_1_9"].C - D["H06560_T_2_1_10"].C : 0;   // 控除を受けた金額の累積額

                // Field 15 is what the prior years can absorb; it also seeds the allocation loop
                // below.
                D["H06560_T_2_1_15"].C = Math.Min(D["H06560_T_2_1_13"].C, D["H06560_T_2_1_14"].C);    // 税額計算のチェック
                D["H06560_T_2_1_17"].C = Utility.NegativeToZero(D["H06560_T_2_1_15"].C - D["H06560_T_2_1_16"].C);
                D["H06560_T_2_1_18"].C = D["H06560_T_2_1_12"].C + D["H06560_T_2_1_17"].C;   // 法人税が超えるため控除をしきれない金額の計算

                //  法人税額から控除する特別控除額の計算
                decimal remain = D["H06560_T_2_1_15"].C;

                // Slots 1 to 8 of T_3_2 each take as much of the remaining amount as they hold, in
                // slot order; remain 100,000 against slots of 60,000 and 70,000 gives 60,000, then
                // 40,000, and every later slot gets 0.
                for (int i = 0; i <= 7; i++)      // (1)～(8)欄
                {
                    string list3_3 = string.Format("H06560_T_3_3_{0}", 1 + i);
                    D[list3_3].C = Utility.NegativeToZero(Math.Min(D[string.Format("H06560_T_3_2_{0}", 1 + i)].C, remain));  // 適用額別表３_3 繰戻可能な試験研究費の額がある場合は同額、ない場合は 0

                    remain = remain - D[list3_3].C;
                }

                // T_3_4_k holds what is still unused in T_3_2 slot k+1, so the columns are shifted
                // by one and slot 1 has no leftover column; this needs the allocation loop to have
                // run first.
                for (int i = 0; i <= 6; i++)      // (9)～(15) 欄
                {
                    D[string.Format("H06560_T_3_4_{0}", 1 + i)].C =
                        D[string.Format("H06560_T_3_2_{0}", 2 + i)].C - D[string.Format("H06560_T_3_3_{0}", 2 + i)].C;  // 適用額別表３_3 5_前期の法人税額
                }

                D["H06560_T_3_3_80"].C = D["H06560_T_3_3_1"].C + D["H06560_T_3_3_2"].C + D["H06560_T_3_3_3"].C + D["H06560_T_3_3_4"].C
                    + D["H06560_T_3_3_5"].C + D["H06560_T_3_3_6"].C + D["H06560_T_3_3_7"].C + D["H06560_T_3_3_8"].C;// 法人税の額から控除される特別控除額の計算書_3_3 1_前期までの特別控除額計

                // Also adds T_3_5_1..7, which this method reads but never writes.
                D["H06560_T_3_4_80"].C = D["H06560_T_3_4_1"].C + D["H06560_T_3_4_2"].C + D["H06560_T_3_4_3"].C + D["H06560_T_3_4_4"].C + D["H06560_T_3_4_5"].C + D["H06560_T_3_4_6"].C + D["H06560_T_3_4_7"].C
                    + D["H06560_T_3_5_1"].C + D["H06560_T_3_5_2"].C + D["H06560_T_3_5_3"].C + D["H06560_T_3_5_4"].C + D["H06560_T_3_5_5"].C + D["H06560_T_3_5_6"].C + D["H06560_T_3_5_7"].C;// 適用額別表３_3 1_本年までの特別控除額合計

                D["H06560_T_3_2_90"].C = D["H06560_T_2_1_7"].C; // 適用額別表３_3 6_法人税の額控除の適用額計算明細表 別表二の（３１）欄又は（３３）欄の金額
                D["H06560_T_3_3_90"].C = D["H06560_T_2_1_10"].C;    // 7_同上（２０）欄（１）欄又は２０）（２）欄の金額と（３１）欄又は（３３）欄の金額の合計金額のうち
                // Never negative, because field 10 is the minimum of field 7 and the cap; whether
                // it is zero decides below if the current year gets a column.
                D["H06560_T_3_4_90"].C = D["H06560_T_3_2_90"].C - D["H06560_T_3_3_90"].C; // 8_本年 6 - 7 （0以下の場合には納付税額とされる）
                D["H06560_T_3_5_90"].C = D["H06560_T_2_1_11"].C;    // 9_翌年以降に繰り入れる特別控除額の計算 適用額別表２ 控除時期の調整 控除額
                D["H06560_T_3_4_99"].C = D["H06560_T_3_4_80"].C + D["H06560_T_3_4_90"].C + D["H06560_T_3_5_90"].C;

                // 前４年の事業年度の書き進め
                DateTime kisoKijunbi = HojinUtility.ConvertToDateTime(  // 申告年度の事業年度開始日（和暦）
                    D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);
                // Cutoff date: four years before the start date built from the K01000 era, year,
                // month and day fields.
                kisoKijunbi = HojinUtility.DateTimeAddYears(kisoKijunbi, -4); // 対象事業年度の開始４年前

                // Kind codes: 0 means no column, 1 marks dates before the cutoff, and 2 and above
                // each name a separate T_3_7 block.
                int nextCostKind = 2;   // 次の費用の種類

                for (int i = 0; i <= 6; i++)      // (A)～(G)欄
                {
                    string list3_6 = string.Format("H06560_T_3_6_{0}", 1 + i);

                    // 適用額別表３_3 5_前期の法人税額
                    if (D[string.Format("H06560_T_3_4_{0}", 1 + i)].C != 0)
                    {
                        DateTime thatKijunBi = HojinUtility.ConvertToDateTime(  // 適用額別表２ 基準日（和暦）

                            D[string.Format("H06560_T_3_1_{0}", 12 + 10 * i)].S,    // 適用額別表３_1 基準日 元号
                            D[string.Format("H06560_T_3_1_{0}", 13 + 10 * i)].I,    // 基準日 年
                            D[string.Format("H06560_T_3_1_{0}", 14 + 10 * i)].I,    // 基準日 月
                            D[string.Format("H06560_T_3_1_{0}", 15 + 10 * i)].I);   // 基準日 日

                        // Only a date strictly earlier than the cutoff gets kind 1; a date equal
                        // to the cutoff takes its own column.
                        if (thatKijunBi.CompareTo(kisoKijunbi) < 0)     // 基準日以前
                        {
                            D[list3_6].I = 1;   // 別表3_6 法人税額から控除された金額の計算書 (A)欄 = 1:別表３_1 記入なし
                        }
                        else    // 基準日以後
                        {
                            D[list3_6].I = nextCostKind++;   // 別表３_6 (B)欄以降

                            // At most seven slots are seen, so kinds 2 to 8 suffice; after a
                            // seventh own column the counter reaches 9 and becomes 0, which leaves
                            // the current year without a column.
                            if (nextCostKind > 8)
                            {
                                nextCostKind = 0;
                            }
                        }
                    }
                    else    // 0円の場合は記入しない
                    {
                        D[list3_6].I = 0;
                    }
                }

                // The current year takes the next kind only when T_3_4_90 is nonzero; with two
                // earlier own columns (kinds 2 and 3) it gets 4.
                D["H06560_T_3_6_8"].I = (D["H06560_T_3_4_90"].C != 0) ? nextCostKind : 0;   // 本年の種類記入

                // 別表３－７の記載
                for (int i = 0; i <= 7; i++)      // 1_前期までの法人税額から控除された金額の計算書 (A)～(G)欄
                {
                    // The same writes repeat for each j; in effect fields 2 and 7 of each
                    // ten-field block become empty strings and fields 3-5 and 8-10 become 0, while
                    // fields 1 and 6 are left as they are.
                    for (int j = 2; j <= 10; j++)   // 3～5, 8～10欄
                    {
                        if (j == 2 || j == 7)   // 2,7 欄は和暦だから空欄とする
                        {
                            D[string.Format("H06560_T_3_7_{0}", 2 + 10 * i)].S = "";
                            D[string.Format("H06560_T_3_7_{0}", 7 + 10 * i)].S = "";
                        }
                        else    // 3-5,8-10 欄は数値だから「0」とする
                        {
                            D[string.Format("H06560_T_3_7_{0}", 3 + 10 * i)].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 4 + 10 * i)].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 5 + 10 * i)].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 8 + 10 * i)].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 9 + 10 * i)].I = 0;
                            D[string.Format("H06560_T_3_7_{0}", 10 + 10 * i)].I = 0;
                        }
                    }

                    // Also zeroes T_3_8_1..8, so any column no slot maps to stays at 0.
                    D[string.Format("H06560_T_3_8_{0}", 1 + i)].C = 0;    // 10_控除額(1)    前期の法人税額から控除された金額の計算書 (A)～(G)欄
                }

                // Kind-1 slots share the fields T_3_7_2..10: only the first one's dates are
                // copied, but every one's amount goes into tempCost.
                int tempCount = 0;  // 過去に出現した件数
                decimal tempCost = 0;   // ８_控除額(1) 本年ではないデータの発生項目のみの合計

                for (int i = 0; i <= 6; i++)      // 記載済み部分のコピー... (A)～(G)欄
                {
                    string dr_no = string.Format("H06560_T_3_6_{0}", 1 + i);        // 別表３_6 法人税額から控除された金額の計算書 (A)～(G)欄
                    string dr_cost = string.Format("H06560_T_3_4_{0}", 1 + i);    // 適用額別表３_3 5_前期の法人税額

                    switch (D[dr_no].I)
                    {
                        case 0:     // (A)～(G)欄が記入なしの場合
                            continue;
                        case 1:     // 別表３_1 記入なし
                            if (tempCount == 0)   // まだ、1_の列には未記入の場合
                            {
                                D["H06560_T_3_7_2"].S = D[string.Format("H06560_T_3_1_{0}", 12 + 10 * i)].S; // 適用額別表３_1 控除額の適用を受けた基準日
                                D["H06560_T_3_7_3"].I = D[string.Format("H06560_T_3_1_{0}", 13 + 10 * i)].I; // 元号年
                                D["H06560_T_3_7_4"].I = D[string.Format("H06560_T_3_1_{0}", 14 + 10 * i)].I; // 月
                                D["H06560_T_3_7_5"].I = D[string.Format("H06560_T_3_1_{0}", 15 + 10 * i)].I; // 日

                                D["H06560_T_3_7_7"].S = D[string.Format("H06560_T_3_1_{0}", 17 + 10 * i)].S;  // 事業年度の開始の日
                                D["H06560_T_3_7_8"].I = D[string.Format("H06560_T_3_1_{0}", 18 + 10 * i)].I;  // 元号年
                                D["H06560_T_3_7_9"].I = D[string.Format("H06560_T_3_1_{0}", 19 + 10 * i)].I;  // 月
                                D["H06560_T_3_7_10"].I = D[string.Format("H06560_T_3_1_{0}", 20 + 10 * i)].I;  // 日

                                tempCost += D[dr_cost].C;    // ８_控除額(1) 本年と異なるデータの合計

                                tempCount++;    // 過去対象額の件数のインクリメント
                                continue;
                            }
                            else
                            {
                                tempCost += D[dr_cost].C;    // ８_控除額(1) 本年と異なるデータの合計
                                continue;
                            }

                        default:    // (B)～(G)欄
                            // Kind k writes T_3_7 fields 12+10(k-2) to 20+10(k-2) and amount
                            // T_3_8_k; kind 3 fills T_3_7_22..30 and T_3_8_3, while T_3_7_2..10
                            // and T_3_8_1 belong to kind 1.
                            int col = D[dr_no].I - 2;

                            D[string.Format("H06560_T_3_7_{0}", 12 + 10 * col)].S = // 適用額別表３_1 控除額の適用を受けた基準日
                                D[string.Format("H06560_T_3_1_{0}", 12 + 10 * i)].S;
                            D[string.Format("H06560_T_3_7_{0}", 13 + 10 * col)].I = // 元号年
                                D[string.Format("H06560_T_3_1_{0}", 13 + 10 * i)].I;
                            D[string.Format("H06560_T_3_7_{0}", 14 + 10 * col)].I = // 月
                                D[string.Format("H06560_T_3_1_{0}", 14 + 10 * i)].I;
                            D[string.Format("H06560_T_3_7_{0}", 15 + 10 * col)].I = // 日
                                D[string.Format("H06560_T_3_1_{0}", 15 + 10 * i)].I;

                            D[string.Format("H06560_T_3_7_{0}", 17 + 10 * col)].S = // 事業年度の開始の日
                                D[string.Format("H06560_T_3_1_{0}", 17 + 10 * i)].S;  
                            D[string.Format("H06560_T_3_7_{0}", 18 + 10 * col)].I = // 元号年
                                D[string.Format("H06560_T_3_1_{0}", 18 + 10 * i)].I;
                            D[string.Format("H06560_T_3_7_{0}", 19 + 10 * col)].I = // 月
                                 D[string.Format("H06560_T_3_1_{0}", 19 + 10 * i)].I;
                            D[string.Format("H06560_T_3_7_{0}", 20 + 10 * col)].I = // 日
                                 D[string.Format("H06560_T_3_1_{0}", 20 + 10 * i)].I;

                            D[string.Format("H06560_T_3_8_{0}", 2 + col)].C = D[dr_cost].C;

                            break;
                    }
                }

                // Set after the loop so it holds the sum of all kind-1 amounts, replacing the 0
                // from the reset.
                D["H06560_T_3_8_1"].C = tempCost;

                // 本年の記入
                if (D["H06560_T_3_6_8"].I != 0)
                {
                    // Same kind-to-field mapping as the loop, with dates from the K01000 era
                    // strings and the X_ year, month and day fields, and the amount from T_3_4_90.
                    int col = D["H06560_T_3_6_8"].I - 2;

                    D[string.Format("H06560_T_3_7_{0}", 12 + 10 * col)].S = D["K01000_T_1_1_60"].S;
                    D[string.Format("H06560_T_3_7_{0}", 13 + 10 * col)].I = D["X_JIGYONENDOFROMyy"].I;
                    D[string.Format("H06560_T_3_7_{0}", 14 + 10 * col)].I = D["X_JIGYONENDOFROMmm"].I;
                    D[string.Format("H06560_T_3_7_{0}", 15 + 10 * col)].I = D["X_JIGYONENDOFROMdd"].I;

                    D[string.Format("H06560_T_3_7_{0}", 17 + 10 * col)].S = D["K01000_T_1_1_61"].S;
                    D[string.Format("H06560_T_3_7_{0}", 18 + 10 * col)].I = D["X_JIGYONENDOTOyy"].I;
                    D[string.Format("H06560_T_3_7_{0}", 19 + 10 * col)].I = D["X_JIGYONENDOTOmm"].I;
                    D[string.Format("H06560_T_3_7_{0}", 20 + 10 * col)].I = D["X_JIGYONENDOTOdd"].I;

                    D[string.Format("H06560_T_3_8_{0}", 2 + col)].C = D["H06560_T_3_4_90"].C;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
    #endregion
}
