/*
 * Recomputes one tax form's worksheet inside the shared DataManager D, reading other forms' fields
 * by string key and writing this form's fields. It first sets the input attributes of two fields
 * and converts era strings to era numbers. It then spreads a computed special tax amount over ten
 * refund rows in order, spreads a second amount over what each row has left, and derives the
 * shortfall totals. Next it codes nine earlier rows, clears the output table and fills it from
 * those codes, with the current period's shortfall taking the next numbered slot. Later steps read
 * fields written earlier in the same call, so the order of steps must be kept.
 */
using Hand.Fendevio.Lambda;
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Implements ICalculate for the form key that FormName returns; it has no fields, so each call
    /// depends only on the values held in D.
    /// </summary>
    public class CalculateH07010 : ICalculate
    {
        public string FormName
        {
            get { return "H07010"; }
        }

        /// <summary>
        /// Runs every step in one pass against D and never reads eventArgs_. Field keys are built
        /// by joining strings with computed numbers, so a wrong offset writes to a different key
        /// instead of failing to compile.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Serves as a running sum that is reset to 0 before each sum it collects.
                decimal dec = 0;
                decimal w_fuzokuTotal = 0;

                // 繰越欠損金控除額（還付申告）の入力制御
                if (D["K01000_T_1_1_1"].C == 0)
                {
                    // 事業税欠損金の繰越控除額（計算された別表七（一）の７欄31の二欄）
                    if (D["H07010_T_2_1_3"].A == FieldAttribute.SYSTEM)
                    {
                        // Only a SYSTEM attribute is changed here; any other attribute on T_2_1_3
                        // is left as it is.
                        D["H07010_T_2_1_3"].A = FieldAttribute.NON;
                    }
                    // 欠損金控除前事業税率により計算した事業税額（仮計）
                    if (MenuUtility.IsFormSelected(D, "HKANPU", "HOJIN"))
                    {
                        // With HKANPU selected, a field the user entered (INPUT) keeps its
                        // attribute and any other becomes NON; without that form it is always
                        // OUTPUT.
                        if (D["H07010_T_2_2_1"].A != FieldAttribute.INPUT)
                        {
                            D["H07010_T_2_2_1"].A = FieldAttribute.NON;
                        }
                    }
                    else
                    {
                        D["H07010_T_2_2_1"].A = FieldAttribute.OUTPUT;
                    }
                }
                else
                {
                    // 画面を表示するための計算
                    // 事業税欠損金の繰越控除額（計算された別表七（一）の７欄31の二欄）
                    D["H07010_T_2_1_3"].A = FieldAttribute.SYSTEM;
                    // 欠損金控除前事業税率により計算した事業税額（仮計）
                    D["H07010_T_2_2_1"].A = FieldAttribute.SYSTEM;
                }

                // 別表七（二）
                bool h07020flg = MenuUtility.IsFormSelected(D, "H07020", "HOJIN");

                // 当期還付所得税額
                D["H07010_T_1_1_1"].I = Utility.GengoNo(D["H07010_T_1_1_201"].S);
                // Era numbers alternate between start and end dates: period k stores its start era
                // in T_1_1_(1+8k) from string 201+2k and its end era in T_1_1_(5+8k) from string
                // 202+2k; for example k=1 maps 203 to T_1_1_9 and 204 to T_1_1_13.
                D["H07010_T_1_1_5"].I = Utility.GengoNo(D["H07010_T_1_1_202"].S);
                D["H07010_T_1_1_9"].I = Utility.GengoNo(D["H07010_T_1_1_203"].S);
                D["H07010_T_1_1_13"].I = Utility.GengoNo(D["H07010_T_1_1_204"].S);
                D["H07010_T_1_1_17"].I = Utility.GengoNo(D["H07010_T_1_1_205"].S);
                D["H07010_T_1_1_21"].I = Utility.GengoNo(D["H07010_T_1_1_206"].S);
                D["H07010_T_1_1_25"].I = Utility.GengoNo(D["H07010_T_1_1_207"].S);
                D["H07010_T_1_1_29"].I = Utility.GengoNo(D["H07010_T_1_1_208"].S);
                D["H07010_T_1_1_33"].I = Utility.GengoNo(D["H07010_T_1_1_209"].S);
                D["H07010_T_1_1_37"].I = Utility.GengoNo(D["H07010_T_1_1_210"].S);
                D["H07010_T_1_1_41"].I = Utility.GengoNo(D["H07010_T_1_1_211"].S);
                D["H07010_T_1_1_45"].I = Utility.GengoNo(D["H07010_T_1_1_212"].S);
                D["H07010_T_1_1_49"].I = Utility.GengoNo(D["H07010_T_1_1_213"].S);
                D["H07010_T_1_1_53"].I = Utility.GengoNo(D["H07010_T_1_1_214"].S);
                D["H07010_T_1_1_57"].I = Utility.GengoNo(D["H07010_T_1_1_215"].S);
                D["H07010_T_1_1_61"].I = Utility.GengoNo(D["H07010_T_1_1_216"].S);
                D["H07010_T_1_1_65"].I = Utility.GengoNo(D["H07010_T_1_1_217"].S);
                D["H07010_T_1_1_69"].I = Utility.GengoNo(D["H07010_T_1_1_218"].S);
                D["H07010_T_1_1_73"].I = Utility.GengoNo(D["H07010_T_1_1_219"].S);
                D["H07010_T_1_1_77"].I = Utility.GengoNo(D["H07010_T_1_1_220"].S);

                dec = 0;

                // Adds only the ten odd-numbered T_1_2 fields (1, 3, …, 19) into T_1_2_99.
                for (int i = 0; i <= 9; i++)
                {
                    dec += D["H07010_T_1_2_" + Convert.ToString(1 + 2 * i)].C;
                }
                D["H07010_T_1_2_99"].C = dec;

                // 当期確定法人税額
                D["H07010_T_1_8_1"].C = Utility.NegativeToZero(D["H04000_T_9_1_1"].C - D["H07020_T_1_2_6"].C - D["H07020_T_2_2_5"].C);
                // 税率
                D["H07010_T_1_8_2"].I =
                        (D["H07010_T_6_1_1"].I != 0) ? 100 :
                            ((D["K01000_T_1_1_19"].I != 0 || D["H05010_T_3_5_1"].C <= 100000000.0M) &&
                             (D["K01000_T_1_1_48"].I != 1 && D["K01000_T_1_1_21"].I != 1)) ? 100 : 50;

                // 地方交付税の特別法人税額
                D["H07010_T_1_8_3"].C = Utility.RoundDown(D["H07010_T_1_8_1"].C * D["H07010_T_1_8_2"].C / 100.0M , 0);

                // The first pool is T_1_8_3: T_1_8_1, floored at zero, times a rate of 100 or 50,
                // divided by 100 and rounded down to an integer. For example, 1,234,567 at 50
                // gives 617,283. The rate is 100 when T_6_1_1 is nonzero, or when K01000_T_1_1_19
                // is nonzero or H05010_T_3_5_1 is at most 100,000,000 while neither
                // K01000_T_1_1_48 nor K01000_T_1_1_21 equals 1; in every other case it is 50.
                var w_remain = D["H07010_T_1_8_3"].C;
                // The second pool is applied only to what the first pool leaves in each row.
                var w_mae = D["H07030_T_1_3_4"].C;
                var w_ichi = 0.0M;
                var w_ni = 0.0M;
                var w_sumit1 = 0.0M;
                dec = 0;
                w_fuzokuTotal = 0;
                string w_num;
                // Fills the rows in order, so early rows take a pool first. Example: with a pool
                // of 100 and rows of 60 and 70, row 0 takes 60; row 1 takes the other 40 and keeps
                // 30 in T_1_9_3 for the second pool.
                for (int i = 0; i <= 9; i++)
                {
                    w_num = Convert.ToString(1 + 2 * i);

                    // #01 当期還付国税の額
                    w_ichi = Utility.NegativeToZero(Math.Min(D["H07010_T_1_2_" + w_num].C, w_remain));
                    // NegativeToZero keeps a row's share at 0 when the row amount or the pool left
                    // is negative.
                    D["H07010_T_1_3_" + w_num].C = w_ichi;
                    w_remain -= w_ichi;
                    dec += w_ichi;

                    // #02（別表七（二）26の別表十五計）
                    D["H07010_T_1_9_" + w_num].C = D["H07010_T_1_2_" + w_num].C - w_ichi;

                    // #04 当期復興税額
                    w_ni = Utility.NegativeToZero(Math.Min(D["H07010_T_1_9_" + w_num].C, w_mae));
                    D["H07010_T_1_10_" + w_num].C = w_ni;
                    w_mae -= w_ni;

                    // Row 0's residual is never stored in T_1_4. Each later row writes to the slot
                    // two below its own number, so i=1 (n=3) writes T_1_4_1, and T_1_4_1..17 stand
                    // for rows 1..9. The coding loop below depends on this shift.
                    if (i != 0)
                    {
                        // ２１過年度分
                        w_sumit1 = D["H07010_T_1_9_" + w_num].C - w_ni;
                        D["H07010_T_1_4_" + System.Convert.ToString((1 + 2 * i) - 2)].C = w_sumit1;
                        w_fuzokuTotal += w_sumit1;
                    }
                }

                // These totals cover all ten rows for the first pool, and rows 1 to 9 only for the
                // residuals.
                D["H07010_T_1_3_99"].C = dec;
                D["H07010_T_1_4_99"].C = w_fuzokuTotal;

                // 国税の額に　当期還付控除不足額　を　加算した額
                D["H07010_T_2_1_1"].C = Utility.NegativeToZero(D["H04000_T_12_1_1"].C + D["H04000_T_12_1_2"].C + D["H04000_T_12_1_3"].C
                    + D["H04000_T_12_1_4"].C + D["H04000_T_12_1_5"].C + D["H04000_T_12_1_6"].C + D["H04000_T_12_1_7"].C
                    - D["H04000_T_12_1_9"].C

                    + D["H07020_T_1_2_6"].C + D["H07020_T_2_2_5"].C + D["H07010_T_1_3_99"].C - D["H04000_T_9_1_1"].C);

                //療養給付費負担金等の還付加算額計算
                D["H07010_T_3_3_1"].C = Utility.GengoNo(D["H07010_T_3_3_22"].S);
                //Ｃ欄療養給付費等負担金及び公的病院等仕入税額控除否認額（計算された療養給付費仕入税額則82⑦）
                D["H07010_T_3_1_1"].S = "";
                //Ｂ課税期間
                D["H07010_T_3_3_2"].I = 0;
                // T_3_3_2..4 are cleared on each call, while T_3_3_1 above is rebuilt from its era
                // string.
                D["H07010_T_3_3_3"].I = 0;
                D["H07010_T_3_3_4"].I = 0;

                //１３療養給付費等負担金の合計（管理番号１～１０）
                D["H07010_T_3_1_2"].C = 0;
                //３６療養給付費仕入税額（加ボ・３３）
                D["H07010_T_3_1_3"].C = 0;
                //３４公的病院等仕入税額（加ヲ・３５）
                D["H07010_T_3_1_12"].C = 0;
                //１４課税売上額に対する消費税額（１３+３３+３５）
                D["H07010_T_3_1_4"].C = D["H07010_T_3_1_2"].C + D["H07010_T_3_1_3"].C + D["H07010_T_3_1_12"].C;
                //１５本体分の課税売上に係る税額（平成16年4月1日以降終了事業年度）―③―１
                D["H07010_T_3_1_5"].C = 0;
                //１６加減算額（１４－１５）①
                D["H07010_T_3_1_6"].C = Utility.NegativeToZero(D["H07010_T_3_1_4"].C - D["H07010_T_3_1_5"].C);

                //星２７療養給付費等負担金の合計（管理番号１・２）　療養給付費等負担金 令別70 ～１６
                D["H07010_T_3_2_1"].C = 0;
                //（加ボ・３４）
                D["H07010_T_3_2_2"].C = 0;
                //公的病院等仕入税額否認額（加ヲ・２５）
                D["H07010_T_3_2_11"].C = 0;
                //首都圏（２６+２７＋２８）①
                D["H07010_T_3_2_3"].C = D["H07010_T_3_2_1"].C + D["H07010_T_3_2_2"].C + D["H07010_T_3_2_11"].C;
                //本体分の課税売上に係る税額②―１
                D["H07010_T_3_2_4"].C = 0;
                //加減算額（２９－３０）
                D["H07010_T_3_2_5"].C = Utility.NegativeToZero(D["H07010_T_3_2_3"].C - D["H07010_T_3_2_4"].C);

                //療養給付費等負担金の合計（管理番号１～１１）－令別70　１～１１
                D["H07010_T_3_3_6"].C = D["H07010_T_3_1_2"].C + D["H07010_T_3_2_1"].C;
                //療養給付費仕入税額　－令別70　請求者～４
                D["H07010_T_3_3_7"].C = D["H07010_T_3_1_3"].C + D["H07010_T_3_2_2"].C;

                //公的病院等仕入税額否認額
                D["H07010_T_3_3_18"].C = D["H07010_T_3_1_12"].C + D["H07010_T_3_2_11"].C;
                //課税売上額対する消費税額（管理番号１～１１）
                D["H07010_T_3_3_8"].C = D["H07010_T_3_1_4"].C + D["H07010_T_3_2_3"].C;
                //本体分③―１（管理番号１～１１）
                D["H07010_T_3_3_9"].C = D["H07010_T_3_1_5"].C + D["H07010_T_3_2_4"].C;
                //本体分③―２
                D["H07010_T_3_3_10"].C = D["H07010_T_3_1_6"].C + D["H07010_T_3_2_5"].C;

                // T_3_3_5 takes T_2_1_1 only while T_3_3_8 is nonzero. T_2_1_1 is the floored sum
                // of the H04000 T_12 items less T_12_1_9, plus the two H07020 amounts and
                // T_1_3_99, minus H04000_T_9_1_1. T_3_3_20 is gated by T_3_3_8 in the same way.
                D["H07010_T_3_3_5"].C = D["H07010_T_3_3_8"].C != 0 ? D["H07010_T_2_1_1"].C : 0;
                D["H07010_T_3_3_19"].C = D["H07010_T_3_1_13"].C + D["H07010_T_3_2_12"].C;
                D["H07010_T_3_3_20"].C = D["H07010_T_3_3_8"].C != 0 ? D["H04000_T_8_1_4"].C : 0;
                // Min followed by NegativeToZero keeps the value between 0 and T_3_3_5; for
                // example, 500 against a difference of 800 gives 500, and against -50 gives 0.
                D["H07010_T_3_3_21"].C = Utility.NegativeToZero(Math.Min(D["H07010_T_3_3_5"].C, D["H07010_T_3_3_19"].C - D["H07010_T_3_3_20"].C));
                D["H07010_T_3_3_11"].C = Utility.NegativeToZero(Math.Min(D["H07010_T_3_3_5"].C, D["H07010_T_3_3_10"].C - D["H07010_T_3_3_20"].C));

                // 限度超過額の調整計算
                D["H07010_T_2_1_2"].C = D["K01000_T_1_1_1"].C == 1 ? D["H07010_T_3_3_11"].C : 0;
                // K01000_T_1_1_1 picks the fields: 1 fills T_2_1_2 and T_2_2_2, 0 fills T_2_1_3
                // and T_2_2_1, and any other value leaves all four at 0.
                D["H07010_T_2_1_3"].C = D["K01000_T_1_1_1"].C == 0 ? D["H07010_T_2_1_1"].C : 0;
                D["H07010_T_2_2_2"].C = D["K01000_T_1_1_1"].C == 1 ? D["HSINS1_T_2_1_2"].C + D["HSINS2_T_2_1_2"].C : 0;
                D["H07010_T_2_2_1"].C = D["K01000_T_1_1_1"].C == 0 ? D["HKANPU_T_2_1_2"].C + D["HSINS1_T_2_1_2"].C + D["HSINS2_T_2_1_2"].C : 0;
                // When the code is 2, both shortfalls are 0, so T_2_3_3 equals T_1_4_99.
                if (D["X_SHINKOKUKBNkubunCD"].I != 2)
                {
                    D["H07010_T_2_3_1"].C = Utility.NegativeToZero(D["H07010_T_2_1_2"].C - D["H07010_T_2_2_2"].C);
                    D["H07010_T_2_3_2"].C = Utility.NegativeToZero(D["H07010_T_2_1_3"].C - D["H07010_T_2_2_1"].C);
                }
                else
                {
                    D["H07010_T_2_3_1"].C = 0;
                    D["H07010_T_2_3_2"].C = 0;
                }
                D["H07010_T_2_3_3"].C = D["H07010_T_1_4_99"].C + D["H07010_T_2_3_1"].C + D["H07010_T_2_3_2"].C;

                // 還付事業税の別表作成計算        

                DateTime w_ki1Sta = HojinUtility.ConvertToDateTime(D["K01000_T_2_1_60"].S, D["K01000_T_2_1_1"].I, D["K01000_T_2_1_2"].I, D["K01000_T_2_1_3"].I);
                // Holds the next numbered slot code. Code 1 marks the combined past-year bucket
                // and code 0 marks rows that are left out.
                int w_srtNum = 2;
                int i1;
                int w_gengo;
                int w_year;
                int w_month;
                int w_Date;
                DateTime w_kanpu1Sta;
                int w_flg;
                // Codes rows 1..9. Slot T_1_4_(1+2·i1) belongs to row i1+1, whose start era, year,
                // month and day are T_1_1_(9+8·i1)..(12+8·i1) and whose era string is 203+2·i1.
                for (i1 = 0; i1 <= 8; i1++)
                {
                    if (D["H07010_T_1_4_" + Convert.ToString(1 + 2 * i1)].C != 0)
                    {
                        w_gengo = Convert.ToInt32(D["H07010_T_1_1_" + Convert.ToString(9 + 8 * i1)].I);
                        w_year = Convert.ToInt32(D["H07010_T_1_1_" + Convert.ToString(10 + 8 * i1)].I);
                        w_month = Convert.ToInt32(D["H07010_T_1_1_" + Convert.ToString(11 + 8 * i1)].I);
                        w_Date = Convert.ToInt32(D["H07010_T_1_1_" + Convert.ToString(12 + 8 * i1)].I);

                        w_kanpu1Sta = HojinUtility.ConvertToDateTime(D["H07010_T_1_1_" + Convert.ToString(203 + 2 * i1)].S, w_year, w_month, w_Date);

                        // 平成30年4月1日より前に開始した年度は８年前、それ以外は９年前と期首を比較する
                        w_flg = w_gengo == 4 && w_year < 30 || w_gengo == 4 && w_year == 30 && w_month < 4 ? -8 : -9;
                        // w_flg is -8 when the era number is 4 and the date is before year 30,
                        // month 4; otherwise it is -9. A row that starts before the period start
                        // moved back by that many years goes to bucket 1.
                        if (w_kanpu1Sta.CompareTo(HojinUtility.DateTimeAddYears(w_ki1Sta, w_flg)) < 0)
                        {
                            D["H07010_T_1_5_" + Convert.ToString(1 + i1)].I = 1;
                        }
                        else
                        {
                            // The post-increment gives 2 to the first such row, then 3, and so on.
                            // After 10 is issued the counter becomes 11 and is reset to 0, so if
                            // all nine rows are numbered it ends at 0.
                            D["H07010_T_1_5_" + Convert.ToString(1 + i1)].I = w_srtNum++;

                            if (w_srtNum > 10) w_srtNum = 0;
                        }
                    }
                    else
                    {
                        // A zero residual gives code 0, which keeps the row out of the table.
                        D["H07010_T_1_5_" + Convert.ToString(1 + i1)].I = 0;
                    }
                }

                // 不足額の開始日ソート
                D["H07010_T_1_5_10"].C = ((D["H07010_T_2_3_1"].C != 0) || (D["H07010_T_2_3_2"].C != 0)) ? w_srtNum : 0;

                // 過年度分・不足還付事業税別表の出力
                int i2;

                // Clears all ten slots so that slots not filled below show as empty. Slot k uses
                // strings 201+2k and 202+2k, numbers 2+8k..4+8k and 6+8k..8+8k, and amount
                // T_1_7_(1+2k).
                for (i2 = 0; i2 < 10; i2++)
                {
                    D["H07010_T_1_6_" + Convert.ToString(201 + 2 * i2)].S = "";
                    D["H07010_T_1_6_" + Convert.ToString(2 + 8 * i2)].C = 0;
                    D["H07010_T_1_6_" + Convert.ToString(3 + 8 * i2)].C = 0;
                    D["H07010_T_1_6_" + Convert.ToString(4 + 8 * i2)].C = 0;
                    D["H07010_T_1_6_" + Convert.ToString(202 + 2 * i2)].S = "";
                    D["H07010_T_1_6_" + Convert.ToString(6 + 8 * i2)].C = 0;
                    D["H07010_T_1_6_" + Convert.ToString(7 + 8 * i2)].C = 0;
                    D["H07010_T_1_6_" + Convert.ToString(8 + 8 * i2)].C = 0;
                    D["H07010_T_1_7_" + Convert.ToString(1 + 2 * i2)].C = 0;
                }

                // w_kanpuNum lets only the first code-1 row supply the dates for slot 0, while
                // w_kanpuTotal adds the residuals of every code-1 row.
                var w_kanpuNum = 0.0M;
                var w_kanpuTotal = 0.0M;

                int i3;
                // 自動計算開始日判定とテーブルへの出力
                for (i3 = 0; i3 <= 8; i3++)
                {
                    if (D["H07010_T_1_5_" + Convert.ToString(1 + i3)].I != 0)
                    {
                        if (D["H07010_T_1_5_" + Convert.ToString(1 + i3)].I == 1)
                        {
                            //過年度分
                            if (w_kanpuNum == 0)
                            {
                                // Copies row i3+1's start and end dates (era string, year, month,
                                // day) into slot 0.
                                D["H07010_T_1_6_201"].S = D["H07010_T_1_1_" + Convert.ToString(203 + 2 * i3)].S;
                                D["H07010_T_1_6_2"].C = D["H07010_T_1_1_" + Convert.ToString(10 + 8 * i3)].C;
                                D["H07010_T_1_6_3"].C = D["H07010_T_1_1_" + Convert.ToString(11 + 8 * i3)].C;
                                D["H07010_T_1_6_4"].C = D["H07010_T_1_1_" + Convert.ToString(12 + 8 * i3)].C;
                                D["H07010_T_1_6_202"].S =D["H07010_T_1_1_" + Convert.ToString(204 + 2 * i3)].S;
                                D["H07010_T_1_6_6"].C = D["H07010_T_1_1_" + Convert.ToString(14 + 8 * i3)].C;
                                D["H07010_T_1_6_7"].C = D["H07010_T_1_1_" + Convert.ToString(15 + 8 * i3)].C;
                                D["H07010_T_1_6_8"].C = D["H07010_T_1_1_" + Convert.ToString(16 + 8 * i3)].C;
                                w_kanpuNum += 1;
                            }
                            w_kanpuTotal += D["H07010_T_1_4_" + Convert.ToString(1 + 2 * i3)].C;
                        }
                        else
                        {
                            //不足生じた年度
                            var w_i3 = D["H07010_T_1_5_" + Convert.ToString(1 + i3)].I - 2;
                            // Code c lands in slot c-1: with w_i3=c-2, 203+2·w_i3 equals
                            // 201+2(c-1) and 10+8·w_i3 equals 2+8(c-1). For example, code 2 fills
                            // T_1_6_203, T_1_6_10..12, T_1_6_204, T_1_6_14..16 and amount T_1_7_3.
                            D["H07010_T_1_6_" + Convert.ToString(203 + 2 * w_i3)].S = D["H07010_T_1_1_" + Convert.ToString(203 + 2 * i3)].S;
                            D["H07010_T_1_6_" + Convert.ToString(10 + 8 * w_i3)].C =D["H07010_T_1_1_" + Convert.ToString(10 + 8 * i3)].C;
                            D["H07010_T_1_6_" + Convert.ToString(11 + 8 * w_i3)].C =D["H07010_T_1_1_" + Convert.ToString(11 + 8 * i3)].C;
                            D["H07010_T_1_6_" + Convert.ToString(12 + 8 * w_i3)].C =D["H07010_T_1_1_" + Convert.ToString(12 + 8 * i3)].C;
                            D["H07010_T_1_6_" + Convert.ToString(204 + 2 * w_i3)].S =D["H07010_T_1_1_" + Convert.ToString(204 + 2 * i3)].S;
                            D["H07010_T_1_6_" + Convert.ToString(14 + 8 * w_i3)].C =D["H07010_T_1_1_" + Convert.ToString(14 + 8 * i3)].C;
                            D["H07010_T_1_6_" + Convert.ToString(15 + 8 * w_i3)].C =D["H07010_T_1_1_" + Convert.ToString(15 + 8 * i3)].C;
                            D["H07010_T_1_6_" + Convert.ToString(16 + 8 * w_i3)].C =D["H07010_T_1_1_" + Convert.ToString(16 + 8 * i3)].C;
                            D["H07010_T_1_7_" + Convert.ToString(3 + 2 * w_i3)].C =D["H07010_T_1_4_" + Convert.ToString(1 + 2 * i3)].C;
                        }
                    }
                }
                // Slot 0's amount is the combined past-year total, and it stays 0 when no row has
                // code 1.
                D["H07010_T_1_7_1"].C = w_kanpuTotal;

                // 当期分　不足処理
                if (D["H07010_T_1_5_10"].I != 0)
                {
                    // T_1_5_10 got the counter's final value when T_2_3_1 or T_2_3_2 was nonzero.
                    // For example, rows coded 2 and 3 leave it at 4, which puts the current period
                    // in slot 3; a counter that wrapped to 0 skips this block.
                    var w_i3 = D["H07010_T_1_5_10"].I - 2;
                    // The current period's dates come from the K01000 era strings and the
                    // X_JIGYONENDO fields, its amount is the sum of both shortfalls, and the even
                    // T_1_7 field next to it is set to 0.
                    D["H07010_T_1_6_" + Convert.ToString(203 + 2 * w_i3)].S = D["K01000_T_1_1_60"].S;
                    D["H07010_T_1_6_" + Convert.ToString(10 + 8 * w_i3)].C = D["X_JIGYONENDOFROMyy"].C;
                    D["H07010_T_1_6_" + Convert.ToString(11 + 8 * w_i3)].C = D["X_JIGYONENDOFROMmm"].C;
                    D["H07010_T_1_6_" + Convert.ToString(12 + 8 * w_i3)].C = D["X_JIGYONENDOFROMdd"].C;
                    D["H07010_T_1_6_" + Convert.ToString(204 + 2 * w_i3)].S = D["K01000_T_1_1_61"].S;
                    D["H07010_T_1_6_" + Convert.ToString(14 + 8 * w_i3)].C = D["X_JIGYONENDOTOyy"].C;
                    D["H07010_T_1_6_" + Convert.ToString(15 + 8 * w_i3)].C = D["X_JIGYONENDOTOmm"].C;
                    D["H07010_T_1_6_" + Convert.ToString(16 + 8 * w_i3)].C = D["X_JIGYONENDOTOdd"].C;
                    D["H07010_T_1_7_" + Convert.ToString(3 + 2 * w_i3)].C = D["H07010_T_2_3_1"].C + D["H07010_T_2_3_2"].C;
                    D["H07010_T_1_7_" + Convert.ToString(4 + 2 * w_i3)].C = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
