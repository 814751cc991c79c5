/*
 * Fills the derived fields of the H06260 form inside the shared DataManager D. It reads entered
 * values of this form plus fields owned by other forms (K01000, H01010, H06580 and the
 * X_JIGYONENDO period dates) and writes the results back into D. Calculate runs as one ordered
 * pass in which later steps read values written earlier in the same call, above all the month
 * count H06260_T_6_10_1, the ratio H06260_T_1_2_4 and the flag H06260_T_3_1_5. That flag switches
 * many amounts between a special (特例) branch and a general (一般) branch. The pass ends by clearing
 * and refilling three fixed output slots from the loss rows, so reordering its steps would leave
 * stale or zero values.
 */
using System;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H06260 繰越欠損金に関する控除超過額の損金算入額の計算式セット
    /// </summary>
    public class CalculateH06260 : Lambda.ICalculate
    {

        #region ICalculate メンバ

        /// <summary>
        /// Built from the runtime type name with its first nine characters removed, so
        /// CalculateH06260 yields H06260; renaming the class changes this value.
        /// </summary>
        public string FormName
        {
            get
            {
                return this.GetType().Name.Remove(0, 9);
            }
        }

        /// <summary>
        /// Keeps no state of its own: every input and output lives in D, and eventArgs_ is not
        /// read.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // When H06260_T_3_1_3 is 0, the attribute of T_6_2_6 is reset to Undefined.
                // Otherwise it is promoted to Enforced only while still Undefined, so an attribute
                // that already holds another value is kept. Only the attribute A changes here; the
                // value C of that field is computed further down.
                if (D["H06260_T_3_1_3"].I == 0)
                {
                    D["H06260_T_6_2_6"].A = Lambda.FieldAttribute.Undefined;
                }
                else if (D["H06260_T_6_2_6"].A == Lambda.FieldAttribute.Undefined) //空白の場合のみ対象
                {
                    D["H06260_T_6_2_6"].A = Lambda.FieldAttribute.Enforced;
                }

                #region　欠損金の繰越控除の上限額計算(月数)


                // Months from the date in H06260_T_6_1_101/2/3/4 to the period end. The count
                // stays 0 when the day field H06260_T_6_1_4 is 0, which also keeps an incomplete
                // date out of ConvertToDateTime.
                int nTotalMonth_ = 0;

                if (D["H06260_T_6_1_4"].I != 0)
                {

                    nTotalMonth_ = HojinUtility.CalculateDifferenceOfMonths(
                        HojinUtility.ConvertToDateTime(D["H06260_T_6_1_101"].S, D["H06260_T_6_1_2"].I, D["H06260_T_6_1_3"].I, D["H06260_T_6_1_4"].I),
                        HojinUtility.ConvertToDateTime(D["K01000_T_1_1_61"].S, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I, D["X_JIGYONENDOTOdd"].I));


                    // Adds one month when the period-end day is not earlier than the start day.
                    // Example: a difference of 35 with end day 31 and start day 1 gives 36; with
                    // end day 15 and start day 20 it stays 35. The sum then passes through
                    // NegativeToZero.
                    nTotalMonth_ = Lambda.Utility.NegativeToZero(nTotalMonth_ + ((D["X_JIGYONENDOTOdd"].I < D["H06260_T_6_1_4"].I) ? 0 : 1));
                }

                // Read later when choosing the month count for the carried-over loss limit, where
                // 36 is the cut-off.
                D["H06260_T_6_10_1"].I = nTotalMonth_;

                #endregion 欠損金の繰越控除の上限額計算(月数)


                #region 元号判定
                // (１)該当事業年度開始・終了
                for (int i = 0; i < 4; i++)
                {
                    // i runs 0 to 3, writing GengoNo codes into T_2_1_1, 5, 9 and 13 from the
                    // strings in T_2_1_101, 105, 109 and 113; each code field sits 100 below its
                    // string field.
                    D["H06260_T_2_1_" + Convert.ToString(1 + 4 * i)].I = Lambda.Utility.GengoNo(D["H06260_T_2_1_" + Convert.ToString(101 + 4 * i)].S);
                }

                // (４)表２(1)の控除金額を計算等しない事業年度終了日
                D["H06260_T_4_1_1"].I = Lambda.Utility.GengoNo(D["H06260_T_4_1_101"].S);

                // (４)表２(2)の控除金額を計算等しない事業年度終了日
                D["H06260_T_4_1_6"].I = Lambda.Utility.GengoNo(D["H06260_T_4_1_106"].S);

                // (６)「設立」、「合併」
                for (int i = 0; i < 2; i++)
                {
                    // i = 0 and 1 map T_6_1_101 and 105 onto T_6_1_1 and 5.
                    D["H06260_T_6_1_" + Convert.ToString(1 + 4 * i)].I = Lambda.Utility.GengoNo(D["H06260_T_6_1_" + Convert.ToString(101 + 4 * i)].S);
                }

                // (６)「過去の事業年度開始・終了」
                for (int i = 0; i < 6; i++)
                {
                    // i runs 0 to 5, mapping strings T_6_1_109 through 129 (step 4) onto T_6_1_9
                    // through 29. These are the start and end strings of the three past periods
                    // that are copied into the output slots at the end.
                    D["H06260_T_6_1_" + Convert.ToString(9 + 4 * i)].I = Lambda.Utility.GengoNo(D["H06260_T_6_1_" + Convert.ToString(109 + 4 * i)].S);
                }
                #endregion

                #region 有・無 → 有1, 無2
                int nTmp_;

                // Any text other than exactly 有 or 無, including empty, yields 0. A value of 1 in
                // T_4_1_11 later selects the 30 percent rate and the 0.1 ratio threshold.
                switch (D["H06260_T_4_1_10"].S)
                {
                    case "有":
                        nTmp_ = 1; break;
                    case "無":
                        nTmp_ = 2; break;
                    default:
                        nTmp_ = 0; break;

                }

                D["H06260_T_4_1_11"].I = nTmp_;
                #endregion

                #region (1行(1)/(2)表行計



                // Example: T_1_2_1 = 1,000, T_1_2_2 = 600 and T_1_2_7 = 100 give 1,000 − 500 =
                // 500. The later sign test on the same three fields matches this result.
                D["H06260_T_1_2_11"].C = D["H06260_T_1_2_1"].C - (D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C);

                #endregion

                #region (5)/(6)表行計
                D["H06260_T_5_2_13"].C = D["H06260_T_5_2_1"].C - (D["H06260_T_5_2_2"].C - D["H06260_T_5_2_3"].C);
                #endregion

                #region 10/11表行計



                D["H06260_T_1_11_4"].C = D["H06260_T_1_11_1"].C - (D["H06260_T_1_11_2"].C - D["H06260_T_1_11_3"].C);
                #endregion

                //３．控除金額の計算を行う判定基準
                //    前年度又は、原則、前事業年度終了日が
                //    ・53/4/1 ～ 54/3/31  →   Ｈ08年４月１日以後 → 判定あり
                //    ・平成元年4月1日から平成2年3月31日  →   Ｈ12年４月１日以後 → 判定あり
                //
                //    ４．控除金額の計算を行う判定基準から外れる判定
                //    前年度又は、原則、前事業年度終了日が　前項以外の場合
                if ((D["H06260_T_4_1_1"].I == 4) |　//和暦S53-54
                     (D["H06260_T_4_1_1"].I == 5 && D["H06260_T_4_1_2"].I <　2) |　//和暦S55
                     (D["H06260_T_4_1_1"].I == 5 && D["H06260_T_4_1_2"].I == 2 && D["H06260_T_4_1_3"].I <=　3))　//和暦S56.1-3
                {
                    // Inside the listed date window the flag is 1 only while H06260_T_3_1_4 is 0;
                    // outside it the flag is always 0. Every later 特例/一般 choice reads this flag,
                    // so it must be set before them.
                    D["H06260_T_3_1_5"].I = D["H06260_T_3_1_4"].I == 0 ? 1 : 0;
                }
                else
                {
                    D["H06260_T_3_1_5"].I = 0;
                }

                #region 割合(H06260_T_1_2)

                D["H06260_T_1_2_3"].C = Lambda.Utility.NegativeToZero(D["H06260_T_1_2_11"].C);
                // The denominator is the same T_1_2_2 − T_1_2_7 difference as above, but only when
                // the flag is 1. Otherwise it is 0, so later ratio tests treat the denominator as
                // zero.
                D["H06260_T_1_2_16"].C = (D["H06260_T_3_1_5"].I == 1 ? D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C : 0);

                // The ratio T_1_2_4 feeds the band tests against 0.05, 0.08 and 0.1 further down.
                D["H06260_T_1_2_4"].C = Lambda.Utility.RoundDown(Lambda.Utility.CalcDivision(D["H06260_T_1_2_3"].C, D["H06260_T_1_2_16"].C), -10);

                #endregion

                #region 表行(2)
                string s = "";
                for (int i = 0; i < 2; i++)
                {
                    // For i = 0 the row uses month fields T_2_3_1 and T_2_3_2, and for i = 1 it
                    // uses T_2_3_3 and T_2_3_4. The odd field gets this period's month count
                    // K01000_T_3_1_1 only when the even field is nonzero.
                    s = Convert.ToString(1 + i);

                    //控除金額以下
                    D["H06260_T_2_6_" + s].C = Lambda.Utility.NegativeToZero(D["H06260_T_2_2_" + s].C - D["H06260_T_2_5_" + s].C);
                    // 月数
                    D["H06260_T_2_3_" + Convert.ToString(1 + 2 * i)].I = D["H06260_T_2_3_" + Convert.ToString(2 + 2 * i)].I != 0 ? D["K01000_T_3_1_1"].I : 0;

                    // Prorates the amount by months. Example: T_2_6 = 1,200,000, this period 6
                    // months and T_2_3_2 = 12 give 1,200,000 × 6 / 12 = 600,000 before RoundDown.
                    D["H06260_T_2_4_" + s].C = Lambda.Utility.RoundDown(Lambda.Utility.CalcDivision(D["H06260_T_2_6_" + s].C * D["H06260_T_2_3_" + Convert.ToString(1 + 2 * i)].C, D["H06260_T_2_3_" + Convert.ToString(2 + 2 * i)].C), 0);
                }
                D["H06260_T_2_4_3"].C = D["H06260_T_2_4_1"].C + D["H06260_T_2_4_2"].C;
                // Counts how many of the two rows have a nonzero month field, so the total is
                // averaged over filled rows only.
                int nCount_ = 0;
                for (int i = 1; i <= 2; i++)
                {
                    if (D["H06260_T_2_3_" + string.Format("{0}", 2 * i)].I != 0)
                    {
                        nCount_ += 1;
                    }
                }
                // With no filled rows the result is 0, instead of dividing a decimal by 0, which
                // would throw DivideByZeroException. Example: a total of 900,000 over two rows
                // gives 450,000.
                D["H06260_T_2_4_4"].C = nCount_ != 0 ? Lambda.Utility.RoundDown(D["H06260_T_2_4_3"].C / nCount_, 0) : 0;
                // 30 when T_4_1_11 is 1 (有); otherwise 20, including for the 0 code.
                D["H06260_T_2_4_6"].I = D["H06260_T_4_1_11"].I == 1 ? 30 : 20;
                // When T_1_2_1 is nonzero but the difference is zero, the increase ignores the
                // ratio, as if it were 1; otherwise the increase scales by T_1_2_4. Example:
                // average 450,000, rate 30 and ratio 0.5 give 450,000 + 67,500 = 517,500.
                if (D["H06260_T_1_2_1"].C != 0 && D["H06260_T_1_2_2"].C - D["H06260_T_1_2_7"].C == 0)
                {
                    D["H06260_T_2_4_5"].C = Lambda.Utility.RoundDown(D["H06260_T_2_4_4"].C + D["H06260_T_2_4_4"].C * D["H06260_T_2_4_6"].I / 100, 0);
                }
                else
                {
                    D["H06260_T_2_4_5"].C = Lambda.Utility.RoundDown(D["H06260_T_2_4_4"].C + D["H06260_T_2_4_4"].C * D["H06260_T_1_2_4"].C * D["H06260_T_2_4_6"].I / 100, 0);
                }
                #endregion

                #region 表行(1)
                D["H06260_T_1_2_9"].C = Lambda.Utility.NegativeToZero(D["H06260_T_1_2_5"].C - D["H06260_T_1_2_8"].C);

                // Both fields stay 0 outside the special case, so the later comparison of T_1_2_10
                // with T_1_2_6 holds as 0 ≥ 0.
                if (D["H06260_T_3_1_5"].I == 1)
                {
                    D["H06260_T_1_2_10"].C = D["H06260_T_1_2_9"].C;
                    D["H06260_T_1_2_6"].C = D["H06260_T_2_4_5"].C;
                }
                else
                {
                    D["H06260_T_1_2_10"].C = 0;
                    D["H06260_T_1_2_6"].C = 0;
                }


                #endregion

                #region 表行(5)控除限度（特例A）

                D["H06260_T_5_2_4"].C = Lambda.Utility.NegativeToZero(D["H06260_T_5_2_13"].C);
                // The limit is the smaller of T_1_2_3 and T_5_2_4; sections 5 and 8 below build on
                // T_5_2_5.
                D["H06260_T_5_2_5"].C = Math.Min(D["H06260_T_1_2_3"].C, D["H06260_T_5_2_4"].C);

                #endregion

                #region 表行(8)

                // T_8_2_1 and T_8_2_2 are plain copies, so both branches below and the section 5
                // minima read the same values.
                D["H06260_T_8_2_1"].C = D["H06260_T_5_2_20"].C;
                D["H06260_T_8_2_2"].C = D["H06260_T_1_11_6"].C;
                if (D["H06260_T_3_1_5"].I == 1)
                {
                    D["H06260_T_8_2_3"].C = Math.Min(D["H06260_T_5_2_19"].C,
                        D["H06260_T_5_2_5"].C);

                    // 40 percent of the special-case limit; for example, 1,000,000 gives 400,000.
                    D["H06260_T_8_2_4"].C = Lambda.Utility.RoundDown(D["H06260_T_8_2_3"].C * (decimal)0.4, 0);

                    // Each amount is capped by the one before it: T_8_2_5 by T_8_2_4, then T_8_2_6
                    // by T_8_2_5. Each result passes through NegativeToZero.
                    D["H06260_T_8_2_5"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06260_T_8_2_3"].C - D["H06260_T_8_2_1"].C, D["H06260_T_8_2_4"].C));
                    D["H06260_T_8_2_6"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06260_T_1_11_5"].C - D["H06260_T_8_2_2"].C, D["H06260_T_8_2_5"].C));
                    D["H06260_T_8_2_7"].C = Lambda.Utility.NegativeToZero(D["H06260_T_5_2_5"].C - D["H06260_T_8_2_3"].C); //自事業年度の中小法人等の控除額の計算_上記の各項の適用

                }
                else
                {
                    D["H06260_T_8_2_3"].C = 0; //中小法人等の控除限度額
                    D["H06260_T_8_2_4"].C = 0;
                    D["H06260_T_8_2_5"].C = 0;
                    D["H06260_T_8_2_6"].C = 0;
                    // Outside the special case the steps above are zeroed, and only the remainder
                    // of T_5_2_5 over T_5_2_19 carries on.
                    D["H06260_T_8_2_7"].C = Lambda.Utility.NegativeToZero(D["H06260_T_5_2_5"].C - D["H06260_T_5_2_19"].C);
                }
                // Runs after either branch, so T_8_2_8 reads the T_8_2_7 value just written.
                D["H06260_T_8_2_8"].C = Lambda.Utility.NegativeToZero(Math.Min(D["H06260_T_1_11_4"].C - D["H06260_T_1_11_5"].C, D["H06260_T_8_2_7"].C)); //上記各金額の計算



                #endregion

                #region 表行(4)

                // Takes the amount from form H01010 only when T_1_2_1 is nonzero; the 20 percent
                // limits below are based on it.
                D["H06260_T_1_4_2"].C = D["H06260_T_1_2_1"].C != 0 ? D["H01010_T_1_1_2"].C : 0;

                #endregion

                #region 表行(6)繰越欠損金

                // T_6_2_4 must be set before the T_6_2_5 sum below, which includes it.
                D["H06260_T_6_2_4"].C = D["H06260_T_1_11_4"].C;
                D["H06260_T_6_3_5"].C = Lambda.Utility.NegativeToZero(D["H06260_T_6_3_1"].C + D["H06260_T_6_3_2"].C + D["H06260_T_6_3_3"].C + D["H06260_T_6_3_4"].C);
                D["H06260_T_6_2_5"].C = Lambda.Utility.NegativeToZero(D["H06260_T_6_2_1"].C + D["H06260_T_6_2_2"].C + D["H06260_T_6_2_3"].C + D["H06260_T_6_2_4"].C);

                DateTime day1_ = HojinUtility.ConvertToDateTime(D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I, D["X_JIGYONENDOFROMdd"].I);
                DateTime day2_ = HojinUtility.ConvertToDateTime(D["H06260_T_4_1_101"].S, D["H06260_T_4_1_2"].I, D["H06260_T_4_1_3"].I, D["H06260_T_4_1_4"].I);

                // When the T_4_1 end date is fully entered and the current period start is later
                // than DateTimeAddYears(day2_, 2), the month count is set to 0. Both dates are
                // built before this check, so ConvertToDateTime also receives empty parts.
                if (D["H06260_T_4_1_101"].S != "" && D["H06260_T_4_1_2"].I != 0 && D["H06260_T_4_1_3"].I != 0 && D["H06260_T_4_1_4"].I != 0 &&
                    day1_.CompareTo(HojinUtility.DateTimeAddYears(day2_, 2)) > 0)
                {
                    D["H06260_T_6_2_6"].C = 0;
                }
                else
                {
                    // The same sign test as T_1_2_11 (T_1_2_1 − T_1_2_2 + T_1_2_7); a negative
                    // value gives 0 months.
                    if ((D["H06260_T_1_2_1"].C - D["H06260_T_1_2_2"].C + D["H06260_T_1_2_7"].C) >= 0)
                    {
                        if (D["H06260_T_6_10_1"].I <= 36)
                        {
                            D["H06260_T_6_2_6"].C = D["K01000_T_3_1_1"].I; //対象事業年度の月数
                        }
                        else
                        {
                            // Shortens the months by how far T_6_10_1 exceeds 36. Example: a
                            // 12-month period with T_6_10_1 = 40 gives 12 + 36 − 40 = 8; with 50
                            // the result −2 passes through NegativeToZero.
                            D["H06260_T_6_2_6"].C = Lambda.Utility.NegativeToZero(D["K01000_T_3_1_1"].I + 36 - D["H06260_T_6_10_1"].I);
                        }

                    }
                    else
                    {
                        D["H06260_T_6_2_6"].C = 0;
                    }
                }

                // The special case uses 300,000 and 200,000 per unit per 12 months. Example: 12
                // months, T_6_2_5 = 3 and T_6_3_5 = 1 give 300,000 × 2 + 200,000 × 1 = 800,000.
                // The general branch, with 400,000 and 300,000, gives 1,100,000 for the same
                // inputs.
                if (D["H06260_T_3_1_5"].I == 1)
                {
                    //特例
                    D["H06260_T_6_2_7"].C = Lambda.Utility.RoundDown(
                        300000 * D["H06260_T_6_2_6"].C / 12 * (D["H06260_T_6_2_5"].C - D["H06260_T_6_3_5"].C) + 200000 * D["H06260_T_6_2_6"].C / 12 * D["H06260_T_6_3_5"].C, 0);


                    // T_5_2_21 to T_5_2_24 combine the section 8 amounts and feed the banded
                    // amounts T_5_2_25 to T_5_2_27.
                    D["H06260_T_5_2_21"].C = Math.Min(D["H06260_T_5_2_5"].C, D["H06260_T_8_2_1"].C);
                    D["H06260_T_5_2_22"].C = Math.Min(D["H06260_T_5_2_21"].C, D["H06260_T_8_2_2"].C);
                    D["H06260_T_5_2_23"].C = D["H06260_T_8_2_5"].C + D["H06260_T_8_2_7"].C;
                    D["H06260_T_5_2_24"].C = D["H06260_T_8_2_6"].C + D["H06260_T_8_2_8"].C;

                    //10億以下法人
                    if (D["H06260_T_4_1_11"].I == 1)
                    {
                        // When T_4_1_11 is 1, the conditions for T_5_2_25 here and for T_5_2_27
                        // below are exact opposites, so exactly one of the two formulas applies.
                        // Example: a ratio of 0.12 uses T_5_2_25, while 0.07 uses T_5_2_27.
                        D["H06260_T_5_2_25"].C = (D["H06260_T_1_2_4"].C >= 0.1m || D["H06260_T_1_2_16"].C == 0) ? 600000 * D["H06260_T_5_2_21"].C + 500000 * D["H06260_T_5_2_23"].C : 0; //(10)
                    }
                    else
                    {
                        D["H06260_T_5_2_25"].C = (D["H06260_T_1_2_4"].C >= 0.08m || D["H06260_T_1_2_16"].C == 0) ? 600000 * D["H06260_T_5_2_21"].C + 500000 * D["H06260_T_5_2_23"].C : 0;//(10)

                    }
                    // The 0.05 to 0.08 band is computed for either T_4_1_11 value, but the total
                    // below adds T_5_2_26 only when T_4_1_11 is not 1.
                    if (0.05m <= D["H06260_T_1_2_4"].C && D["H06260_T_1_2_4"].C < 0.08m)
                    {
                        // Example: T_5_2_21 = 2, T_5_2_22 = 1, T_5_2_23 = 1 and T_5_2_24 = 2 give
                        // 300,000 × 3 + 200,000 × (1 + 3) = 1,700,000.
                        D["H06260_T_5_2_26"].C = 300000 * (D["H06260_T_5_2_21"].C + D["H06260_T_5_2_22"].C) + 200000 * (D["H06260_T_5_2_23"].C + D["H06260_T_5_2_24"].C * 1.5m); //(11)
                    }
                    else
                    {
                        D["H06260_T_5_2_26"].C = 0;
                    }
                    if (D["H06260_T_4_1_11"].I == 1)
                    {
                        D["H06260_T_5_2_27"].C = (D["H06260_T_1_2_4"].C < 0.1m && D["H06260_T_1_2_16"].C != 0) ? 300000 * D["H06260_T_5_2_21"].C + 200000 * D["H06260_T_5_2_23"].C : 0;//(12)

                    }
                    else
                    {
                        // Bands for other T_4_1_11 values: a ratio of at least 0.08, or a zero
                        // denominator, fills T_5_2_25; 0.05 up to 0.08 fills T_5_2_26; below 0.05
                        // with a nonzero denominator fills T_5_2_27.
                        D["H06260_T_5_2_27"].C = (D["H06260_T_1_2_4"].C < 0.05m && D["H06260_T_1_2_16"].C != 0) ? 300000 * D["H06260_T_5_2_21"].C + 200000 * D["H06260_T_5_2_23"].C : 0;//(12)

                    }
                }
                else
                {
                    //一般
                    D["H06260_T_6_2_7"].C = Lambda.Utility.RoundDown(
                        400000 * D["H06260_T_6_2_6"].C / 12 * (D["H06260_T_6_2_5"].C - D["H06260_T_6_3_5"].C) + 300000 * D["H06260_T_6_2_6"].C / 12 * D["H06260_T_6_3_5"].C, 0);

                    // Zeroing makes the totals below read 0 instead of whatever D already held in
                    // these fields.
                    D["H06260_T_5_2_21"].C = 0;
                    D["H06260_T_5_2_22"].C = 0;
                    D["H06260_T_5_2_23"].C = 0;
                    D["H06260_T_5_2_24"].C = 0;
                    D["H06260_T_5_2_25"].C = 0;
                    D["H06260_T_5_2_26"].C = 0;
                    D["H06260_T_5_2_27"].C = 0;

                }
                // The total applies only when T_1_2_10 is at least T_1_2_6. In the general branch
                // both are 0, so the test holds and the sum is of zeros.
                if (D["H06260_T_1_2_10"].C >= D["H06260_T_1_2_6"].C)
                {
                    D["H06260_T_5_2_28"].C = (D["H06260_T_4_1_11"].I == 1 ? (D["H06260_T_5_2_25"].C + D["H06260_T_5_2_27"].C) : (D["H06260_T_5_2_25"].C + D["H06260_T_5_2_26"].C + D["H06260_T_5_2_27"].C)) ;
                }
                else
                {
                    D["H06260_T_5_2_28"].C = 0;
                }




                if (D["H06260_T_3_1_5"].I == 1)
                {
                    // 20 percent of T_1_4_2, and only when T_5_2_5 or T_6_2_5 is nonzero.
                    D["H06260_T_5_2_29"].C = (D["H06260_T_5_2_5"].C != 0 || D["H06260_T_6_2_5"].C != 0) ? Lambda.Utility.RoundDown(D["H06260_T_1_4_2"].C * 0.2m, 0) : 0;

                }
                else
                {
                    D["H06260_T_5_2_29"].C = 0;
                }

                // Whenever K01000_T_1_1_1 is nonzero, this limit is 0.
                D["H06260_T_5_2_30"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06260_T_5_2_28"].C, D["H06260_T_5_2_29"].C) : 0;//(14)

                #endregion

                #region 表行(5)控除限度（特例B）

                // Section B mirrors section A for the general case. Under the flag its inputs are
                // zeroed; otherwise they take the same minima from T_5_2_5 and section 8.
                if (D["H06260_T_3_1_5"].I == 1)
                {
                    D["H06260_T_5_3_1"].C = 0;
                    D["H06260_T_5_3_2"].C = 0;
                    D["H06260_T_5_3_3"].C = 0;
                    D["H06260_T_5_3_4"].C = 0;
                }
                else
                {
                    D["H06260_T_5_3_1"].C = Math.Min(D["H06260_T_5_2_5"].C, D["H06260_T_8_2_1"].C);

                    D["H06260_T_5_3_2"].C = Math.Min(D["H06260_T_5_3_1"].C, D["H06260_T_8_2_2"].C);
                    
                    D["H06260_T_5_3_3"].C = D["H06260_T_8_2_7"].C;

                    D["H06260_T_5_3_4"].C = D["H06260_T_8_2_8"].C;
                }

                D["H06260_T_5_3_5"].C = 300000 * D["H06260_T_5_3_1"].C + 200000 * (D["H06260_T_5_3_2"].C + D["H06260_T_5_3_3"].C + D["H06260_T_5_3_4"].C);

                // Example: T_1_4_2 = 1,234,567 gives 246,913.4 before RoundDown.
                D["H06260_T_5_3_6"].C = (D["H06260_T_3_1_5"].I == 1) ? 0 : Lambda.Utility.RoundDown(D["H06260_T_1_4_2"].C * 0.2m, 0);


                D["H06260_T_5_3_7"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06260_T_5_3_5"].C, D["H06260_T_5_3_6"].C) : 0;


                // This is the single limit that the later sections use: section A's result under
                // the flag, and section B's otherwise.
                D["H06260_T_5_3_8"].C = (D["H06260_T_3_1_5"].I == 1) ? D["H06260_T_5_2_30"].C : D["H06260_T_5_3_7"].C;



                #endregion

                #region 表行(5)控除

                // Subtracts the amount recorded on form H06580.
                D["H06260_T_5_2_11"].C = D["H06580_T_2_2_16"].C;
                D["H06260_T_5_2_12"].C = Lambda.Utility.NegativeToZero(D["H06260_T_5_3_8"].C - D["H06260_T_5_2_11"].C);
                #endregion

                #region 表行(6)控除

                // The room left for carried-over losses is the 20 percent limit of the active
                // branch minus the limit used above. It is 0 when T_6_2_5 is 0.
                if (D["H06260_T_3_1_5"].I == 1)
                {
                    D["H06260_T_6_2_8"].C = (D["H06260_T_6_2_5"].C != 0) ? Lambda.Utility.NegativeToZero(D["H06260_T_5_2_29"].C - D["H06260_T_5_3_8"].C) : 0; //特例
                }
                else
                {
                    D["H06260_T_6_2_8"].C = (D["H06260_T_6_2_5"].C != 0) ? Lambda.Utility.NegativeToZero(D["H06260_T_5_3_6"].C - D["H06260_T_5_3_8"].C) : 0; //一般
                }

                // Capped by T_6_2_7, and 0 whenever K01000_T_1_1_1 is nonzero, matching the other
                // limits.
                D["H06260_T_6_2_9"].C = (D["K01000_T_1_1_1"].I == 0) ? Math.Min(D["H06260_T_6_2_7"].C, D["H06260_T_6_2_8"].C) : 0;


                D["H06260_T_6_2_10"].C = D["H06580_T_2_2_17"].C;
                D["H06260_T_6_2_11"].C = Lambda.Utility.NegativeToZero(D["H06260_T_6_2_9"].C - D["H06260_T_6_2_10"].C);

                #region 控除合計集約

                // Total deduction: the remainders of the section 5 part and the section 6 part.
                D["H06260_T_7_1_1"].C = D["H06260_T_5_2_12"].C + D["H06260_T_6_2_11"].C;

                #endregion
                #endregion

                #region 受準備金子繰越欠損

                // Copied so that section 9 and the No4 output slot read the current period's
                // amounts.
                D["H06260_T_9_1_1"].C = D["H06260_T_6_2_4"].C;
                D["H06260_T_9_2_1"].C = D["H06260_T_6_3_4"].C;

                #endregion

                #region 表行(6)繰越欠損金表

                //表(6)控除不能額申告書No（電子申告型処理用）
                int nCancelNo_ = 1;
                // Numbers the nonzero rows T_6_2_1 to T_6_2_3 with 1, 2 and 3, in order, into
                // T_6_5_1 to T_6_5_3; zero rows get 0. Only three slots exist, so after a third
                // number the counter falls to 0. Example: rows 1 and 3 nonzero give 1, 0 and 2,
                // and leave the counter at 3.
                for (int i = 0; i <= 2; i++)
                {
                    if (D[string.Format("H06260_T_6_2_{0}", 1 + i)].C != 0)
                    {
                        D[string.Format("H06260_T_6_5_{0}", 1 + i)].I = nCancelNo_++;
                        if (nCancelNo_ > 3)
                        {
                            nCancelNo_ = 0;
                        }
                    }
                    else
                        D[string.Format("H06260_T_6_5_{0}", 1 + i)].I = 0;
                }

                // Row 4 takes the next free number. It gets 0 when all three numbers were used or
                // T_9_1_1 is 0. With rows 1 and 3 filled it gets 3.
                D["H06260_T_6_5_4"].I = D["H06260_T_9_1_1"].C != 0 ? nCancelNo_ : 0;

                //表(6)項目電子申告型処理用クリア
                for (int i = 0; i < 6; i++)
                {
                    // The indices 2 + j + 4i, for i 0 to 5 and j 0 to 2, cover 2–4, 6–8, up to
                    // 22–24. These are exactly the number fields of the three slots written below
                    // (2 + 8j to 8 + 8j).
                    for (int j = 0; j < 3; j++)
                    {
                        D[string.Format("H06260_T_6_6_{0}", 2 + j + 4 * i)].C = 0;
                    }
                }

                // Clearing before the copy stops a slot that receives no row from keeping values D
                // already held.
                for (int i = 0; i < 3; i++)
                {
                    D[string.Format("H06260_T_6_6_{0}", 101 + 2 * i)].S = "";
                    D[string.Format("H06260_T_6_6_{0}", 102 + 2 * i)].S = "";
                    D[string.Format("H06260_T_6_7_{0}", 1 + i)].C = 0;
                    D[string.Format("H06260_T_6_8_{0}", 1 + i)].C = 0;
                }

                for (int i = 0; i <= 2; i++)
                {
                    if (D[string.Format("H06260_T_6_5_{0}", 1 + i)].I != 0)
                    {
                        // The row number minus one picks the slot. Example: T_6_5_3 = 2 gives j =
                        // 1, so row 3's dates in T_6_1_125 to 132 go to strings 103 and 104 and to
                        // number fields 10–12 and 14–16.
                        int j = D[string.Format("H06260_T_6_5_{0}", 1 + i)].I - 1;
                        D[string.Format("H06260_T_6_6_{0}", 101 + 2 * j)].S = D[string.Format("H06260_T_6_1_{0}", 109 + 8 * i)].S;
                        D[string.Format("H06260_T_6_6_{0}", 2 + 8 * j)].C = D[string.Format("H06260_T_6_1_{0}", 10 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 3 + 8 * j)].C = D[string.Format("H06260_T_6_1_{0}", 11 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 4 + 8 * j)].C = D[string.Format("H06260_T_6_1_{0}", 12 + 8 * i)].C;

                        D[string.Format("H06260_T_6_6_{0}", 102 + 2 * j)].S = D[string.Format("H06260_T_6_1_{0}", 113 + 8 * i)].S;
                        D[string.Format("H06260_T_6_6_{0}", 6 + 8 * j)].C = D[string.Format("H06260_T_6_1_{0}", 14 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 7 + 8 * j)].C = D[string.Format("H06260_T_6_1_{0}", 15 + 8 * i)].C;
                        D[string.Format("H06260_T_6_6_{0}", 8 + 8 * j)].C = D[string.Format("H06260_T_6_1_{0}", 16 + 8 * i)].C;
                        D[string.Format("H06260_T_6_7_{0}", 1 + j)].C = D[string.Format("H06260_T_6_2_{0}", 1 + i)].C;

                        D[string.Format("H06260_T_6_8_{0}", 1 + j)].C = D[string.Format("H06260_T_6_3_{0}", 1 + i)].C;
                    }
                }

                // No4は_T_6_2、　_T_6_3とは計算前提が異なるのでそのまま計算する

                if (D["H06260_T_6_5_4"].I != 0)
                {
                    // Row 4 takes the current period's start and end (K01000_T_1_1_60/61 and the
                    // X_JIGYONENDO fields) instead of stored past-period dates. Its amounts come
                    // from T_9_1_1 and T_9_2_1.
                    int j = D["H06260_T_6_5_4"].I - 1;
                    D[string.Format("H06260_T_6_6_{0}", 101 + 2 * j)].S = D["K01000_T_1_1_60"].S;
                    D[string.Format("H06260_T_6_6_{0}", 2 + 8 * j)].C = D["X_JIGYONENDOFROMyy"].C;
                    D[string.Format("H06260_T_6_6_{0}", 3 + 8 * j)].C = D["X_JIGYONENDOFROMmm"].C;
                    D[string.Format("H06260_T_6_6_{0}", 4 + 8 * j)].C = D["X_JIGYONENDOFROMdd"].C;

                    D[string.Format("H06260_T_6_6_{0}", 102 + 2 * j)].S = D["K01000_T_1_1_61"].S;
                    D[string.Format("H06260_T_6_6_{0}", 6 + 8 * j)].C = D["X_JIGYONENDOTOyy"].C;
                    D[string.Format("H06260_T_6_6_{0}", 7 + 8 * j)].C = D["X_JIGYONENDOTOmm"].C;
                    D[string.Format("H06260_T_6_6_{0}", 8 + 8 * j)].C = D["X_JIGYONENDOTOdd"].C;
                    D[string.Format("H06260_T_6_7_{0}", 1 + j)].C = D["H06260_T_9_1_1"].C;

                    D[string.Format("H06260_T_6_8_{0}", 1 + j)].C = D["H06260_T_9_2_1"].C;
                }
                #endregion
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion
    }
}
