/*
 * Derives the fields of form "K01000" in a shared DataManager from the fiscal-year start and end
 * dates, their era strings and a filing-type field. It writes back era codes, computed dates,
 * month counts, on/off flags and field attributes. Calculate picks one of two paths by
 * K01000_T_1_1_2: the value 3 takes the second path, which sets the filing code to 27, and any
 * other value sets the code to that value plus one. Both paths derive a date five or six months on
 * from the period start. Many later steps read fields that earlier steps write, so the order of
 * the blocks matters.
 */
using System;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Implements ICalculate for the form named by FormName; it holds no fields, so every result
    /// lives in the DataManager passed to Calculate.
    /// </summary>
    public class CalculateK01000 : Hand.Fendevio.Lambda.ICalculate
    {
        /// <summary>
        /// Returns the fixed form name "K01000", the same prefix used by the field keys this class
        /// reads and writes.
        /// </summary>
        public string FormName
        {
            get
            {
                return "K01000";
            }
        }
        /// <summary>
        /// Runs the whole calculation in one pass over D and returns nothing; eventArgs_ is not
        /// read, and every result is written into fields of D.
        /// </summary>
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
        {
            /*********************************************************************/
            /* K01000=貸借対照表帳簿価額集計表 作成
            */
            /*********************************************************************/
            try
            {
                // Any value other than 3 takes this path, and 3 takes the else branch below. For
                // example, a field value of 1 gives filing code 2, the individual corporate tax
                // case that most steps in this branch test for.
                if (D["K01000_T_1_1_2"].C != 3)
                {
                    // ----------------------------------------
                    // 申告区分を算出
                    // ----------------------------------------
                    D["X_SHINKOKUKBNkubunCD"].I = D["K01000_T_1_1_2"].I + 1;
                    // For code 2, each of the four fields derived from the start date is switched
                    // back to Normal only if it is Mush, so any other attribute it holds is left
                    // as is; for every other code all four are forced to Mush.
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2)           // 個別法人税
                    {
                        if (D["K01000_T_1_1_63"].A == FieldAttribute.Mush)
                        {
                            D["K01000_T_1_1_63"].A = FieldAttribute.Normal;
                        }
                        if (D["K01000_T_1_1_8"].A == FieldAttribute.Mush)
                        {
                            D["K01000_T_1_1_8"].A = FieldAttribute.Normal;
                        }
                        if (D["K01000_T_1_1_9"].A == FieldAttribute.Mush)
                        {
                            D["K01000_T_1_1_9"].A = FieldAttribute.Normal;
                        }
                        if (D["K01000_T_1_1_10"].A == FieldAttribute.Mush)
                        {
                            D["K01000_T_1_1_10"].A = FieldAttribute.Normal;
                        }
                    }
                    else                                            // 個別法人税以外
                    {
                        D["K01000_T_1_1_63"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_8"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_9"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_10"].A = FieldAttribute.Mush;
                    }

                    #region 共通編集
                    // The six start and end date parts are passed through Utility.NegativeToZero
                    // and written back in string form through SS; the else branch repeats the same
                    // six lines.
                    D["X_JIGYONENDOFROMyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMyy"].C));
                    D["X_JIGYONENDOFROMmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMmm"].C));
                    D["X_JIGYONENDOFROMdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMdd"].C));
                    D["X_JIGYONENDOTOyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOyy"].C));
                    D["X_JIGYONENDOTOmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOmm"].C));
                    D["X_JIGYONENDOTOdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOdd"].C));

                    // Era codes come from the era strings in T_1_1_60 and T_1_1_61, and many
                    // comparisons below test them against 4 and 5. The submission-date era code is
                    // 0 while its year is 0, and 5 otherwise.
                    D["X_JIGYONENDOFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S);
                    D["X_JIGYONENDOTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S);
                    D["X_TEISYUTSUDAYera"].C = D["X_TEISYUTSUDAYyy"].I == 0 ? 0 : 5;
                    #endregion

                    #region 個別法人税申告書 設立年月日
                    // These four fields are cleared first so that for any code other than 2 they
                    // end up empty or zero rather than keeping what they held before; only code 2
                    // copies the start era string and the start year, month and day into them.
                    D["K01000_T_1_1_62"].S = "";
                    D["K01000_T_1_1_4"].C = 0;
                    D["K01000_T_1_1_5"].C = 0;
                    D["K01000_T_1_1_6"].C = 0;
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2)           // 個別法人税
                    {
                        D["K01000_T_1_1_62"].S = D["K01000_T_1_1_60"].S;
                        D["K01000_T_1_1_4"].C = D["X_JIGYONENDOFROMyy"].C;
                        D["K01000_T_1_1_5"].C = D["X_JIGYONENDOFROMmm"].C;
                        D["K01000_T_1_1_6"].C = D["X_JIGYONENDOFROMdd"].C;
                    }
                    #endregion

                    #region 個別法人税申告書 前事業年度開始日
                    D["K01000_T_1_1_3"].C = Utility.GengoNo(D["K01000_T_1_1_62"].S);
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2 && D["K01000_T_1_1_62"].S != "")           // 個別法人税
                    {
                        // The code 5 era string is chosen when the start is in era 5, or in era 4
                        // from year 30 month 11 day 2 on; otherwise the code 4 string is used.
                        // This matches the target date worked out below: a start of 30/11/1 gives
                        // dWk 5 and lands on year 31 month 4 at the month's last day, while a
                        // start of 30/11/2 gives dWk 6 and lands on 31/5/1.
                        if (D["X_JIGYONENDOFROMera"].C == 5 ||
                            (D["X_JIGYONENDOFROMera"].C == 4 && D["X_JIGYONENDOFROMyy"].C >= 31) ||
                            (D["X_JIGYONENDOFROMera"].C == 4 && D["X_JIGYONENDOFROMyy"].C == 30 && D["X_JIGYONENDOFROMmm"].C >= 12) ||
                            (D["X_JIGYONENDOFROMera"].C == 4 && D["X_JIGYONENDOFROMyy"].C == 30 && D["X_JIGYONENDOFROMmm"].C == 11 && D["X_JIGYONENDOFROMdd"].C >= 02))
                        {
                            D["K01000_T_1_1_63"].S = Utility.GengoShortString(5);
                        }
                        else
                        {
                            D["K01000_T_1_1_63"].S = Utility.GengoShortString(4);
                        }
                    }
                    else                                            //個別法人税以外
                    {
                        D["K01000_T_1_1_63"].S = "";
                    }
                    // T_1_1_7 is the target date's era code; it is compared with the start era
                    // code in T_1_1_3 to decide the target year.
                    D["K01000_T_1_1_7"].C = Utility.GengoNo(D["K01000_T_1_1_63"].S);

                    Decimal dWk = 0;
                    // 元号変わるもしくは法人申告書のとき、繰上チェック、1月加算させる
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2)           // 個別法人税
                    {
                        // When the start and target eras match, the target year is the start year,
                        // plus one if the month would pass 12; when they differ, the year becomes
                        // 1. For example, a start of 8/15 in year 3 gives 8 + 6 = 14 > 12, so the
                        // target year is 4.
                        if (D["K01000_T_1_1_3"].C == D["K01000_T_1_1_7"].C)
                        {
                            // Five months are added for a day-1 start and six otherwise, because
                            // the day step below takes the month's last day for a day-1 start and
                            // the start day minus one for any other. So a start of 4/1 lands on
                            // the last day of month 9, and a start of 4/15 lands on 10/14.
                            dWk = (D["X_JIGYONENDOFROMdd"].C == 1) ? 5 : 6; // 加算月数設定、開始日によって変化
                            if (D["X_JIGYONENDOFROMmm"].C + dWk > 12)
                            {
                                D["K01000_T_1_1_8"].C = D["X_JIGYONENDOFROMyy"].C + 1;
                            }
                            else
                            {
                                D["K01000_T_1_1_8"].C = D["X_JIGYONENDOFROMyy"].C;
                            }
                        }
                        else
                        {
                            D["K01000_T_1_1_8"].C = 1;
                        }
                    }
                    else                                            // 個別法人税以外
                    {
                        // Any filing code other than 2 leaves the target year at 0, and the month
                        // and day below are also set to 0.
                        D["K01000_T_1_1_8"].C = 0;
                    }

                    // 加算月数設定、開始日によって変化
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2 && D["X_JIGYONENDOFROMmm"].C != 0)           // 個別法人税
                    {
                        // The month wraps past 12 by subtracting 12, so a start of 8/15 gives 14 −
                        // 12 = 2. A start month of 0 leaves the target month at 0 instead of
                        // producing a month from dWk alone.
                        dWk = (D["X_JIGYONENDOFROMdd"].C == 1) ? 5 : 6;
                        if (D["X_JIGYONENDOFROMmm"].C + dWk > 12)
                        {
                            D["K01000_T_1_1_9"].C = D["X_JIGYONENDOFROMmm"].C + dWk - 12;
                        }
                        else
                        {
                            D["K01000_T_1_1_9"].C = D["X_JIGYONENDOFROMmm"].C + dWk;
                        }
                    }
                    else                                            //個別法人税以外
                    {
                        D["K01000_T_1_1_9"].C = 0;
                    }

                    Decimal dMonthMax = 0;
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2 && D["X_JIGYONENDOFROMdd"].C != 0)           // 個別法人税
                    {
                        // The day is only worked out for code 2 with a nonzero start day; the
                        // month length comes from the target era code, year and month computed
                        // above, so those steps must run first.
                        dMonthMax = HojinUtility.DaysInMonth(D["K01000_T_1_1_7"].I, D["K01000_T_1_1_8"].I, D["K01000_T_1_1_9"].I);
                        if (D["X_JIGYONENDOFROMdd"].C == 1)
                        {
                            D["K01000_T_1_1_10"].C = dMonthMax;
                        }
                        else
                        {
                            // The start day minus one is capped at the target month's length. For
                            // example, a start day of 31 with target month 2 gives 30, which is
                            // more than that month's length, so the month length is used.
                            D["K01000_T_1_1_10"].C = D["X_JIGYONENDOFROMdd"].C - 1 > dMonthMax ? dMonthMax : D["X_JIGYONENDOFROMdd"].C - 1;
                        }
                    }
                    else                                            // 個別法人税以外
                    {
                        D["K01000_T_1_1_10"].C = 0;
                    }
                    #endregion

                    #region 個別法人税申告書 事業年度
                    // When the end era differs from the start era, 30 is added to the end year so
                    // that both years count in the start era. For example, a start of era 4 year
                    // 30 month 4 and an end of era 5 year 1 month 3 give dYear 31 and dAllMonth
                    // (31 − 30) × 12 + (3 − 4) = 11.
                    Decimal dYear = D["X_JIGYONENDOTOyy"].C;
                    if (D["X_JIGYONENDOFROMera"].C != D["X_JIGYONENDOTOera"].C)
                    {
                        dYear = dYear + 30;
                    }

                    // dAllMonth is the plain month difference and ignores the days; the two counts
                    // below adjust it in different ways by day.
                    Decimal dAllMonth = (dYear - D["X_JIGYONENDOFROMyy"].C) * 12 + (D["X_JIGYONENDOTOmm"].C - D["X_JIGYONENDOFROMmm"].C);
                    if (D["X_JIGYONENDOTOdd"].C != 0)
                    {
                        D["K01000_T_1_1_11"].C = dAllMonth;
                        // T_1_1_11 counts a partial last month as a whole month by adding one when
                        // the end day is at least the start day. From 4/1 to 3/31 of the next year
                        // gives 11 + 1 = 12, while 4/20 to 10/10 stays at 6 because 10 < 20. A
                        // negative result, such as an end before the start, becomes 0, and an end
                        // day of 0 also gives 0.
                        if (D["X_JIGYONENDOTOdd"].C >= D["X_JIGYONENDOFROMdd"].C)
                        {
                            D["K01000_T_1_1_11"].C++;
                        }
                        if (D["K01000_T_1_1_11"].C < 0)
                        {
                            D["K01000_T_1_1_11"].C = 0;
                        }
                    }
                    else
                    {
                        D["K01000_T_1_1_11"].C = 0;
                    }

                    // 終了日が0以外
                    if (D["X_JIGYONENDOTOdd"].C != 0)
                    {
                        // T_1_1_12 adds one only for a period running from day 1 to the last day
                        // of the end month. It takes one off when neither of those holds and the
                        // start day is more than the end day plus one. So 4/15 to 10/10 gives 6 −
                        // 1 = 5, while 4/15 to 10/14 fails the test 15 > 15 and stays at 6.
                        D["K01000_T_1_1_12"].C = dAllMonth;
                        if (D["X_JIGYONENDOFROMdd"].C == 1 && D["X_JIGYONENDOTOdd"].C == HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I))
                        {
                            D["K01000_T_1_1_12"].C++;
                        }
                        if (D["X_JIGYONENDOFROMdd"].C != 1 && D["X_JIGYONENDOTOdd"].C != HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I) && D["X_JIGYONENDOFROMdd"].C > D["X_JIGYONENDOTOdd"].C + 1)
                        {
                            D["K01000_T_1_1_12"].C--;
                        }
                        // A count of zero, as for a period within one month such as 4/10 to 4/20,
                        // is raised to 1; a negative count becomes 0.
                        if (D["K01000_T_1_1_12"].C == 0)
                        {
                            D["K01000_T_1_1_12"].C = 1;
                        }
                        else if (D["K01000_T_1_1_12"].C < 0)
                        {
                            D["K01000_T_1_1_12"].C = 0;
                        }
                    }
                    else
                    {
                        D["K01000_T_1_1_12"].C = 0;
                    }
                    #endregion

                    #region 個別法人税申告書 翌期線引き
                    // 法人区分1(=個別)は通常表示、2(=均等)23(=一般)はグレー
                    if (D["K01000_T_1_1_19"].C == 0)
                    {
                        // The value 0 in T_1_1_19 opens fields 48, 20, 21 and 41 as Input, 1 opens
                        // 42 and 43, and 2 opens 22. Every group that is not opened is set to Mush
                        // and its values zeroed, so one group stays editable for the values 0 to 2
                        // and none does for any other value.
                        D["K01000_T_1_1_48"].A = FieldAttribute.Input;
                        D["K01000_T_1_1_20"].A = FieldAttribute.Input;
                        D["K01000_T_1_1_21"].A = FieldAttribute.Input;
                        D["K01000_T_1_1_41"].A = FieldAttribute.Input;
                    }
                    else
                    {
                        D["K01000_T_1_1_48"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_20"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_21"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_41"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_48"].C = 0;
                        D["K01000_T_1_1_20"].C = 0;
                        D["K01000_T_1_1_21"].C = 0;
                        D["K01000_T_1_1_41"].C = 0;
                    }

                    // 法人区分2(=均等)は通常表示、1(=個別),23(=一般)はグレー
                    if (D["K01000_T_1_1_19"].C == 1)
                    {
                        D["K01000_T_1_1_42"].A = FieldAttribute.Input;
                        D["K01000_T_1_1_43"].A = FieldAttribute.Input;
                    }
                    else
                    {
                        D["K01000_T_1_1_42"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_43"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_42"].C = 0;
                        D["K01000_T_1_1_43"].C = 0;
                    }

                    //法人区分23(=一般)は通常表示、1(=個別),2(=均等)はグレー
                    if (D["K01000_T_1_1_19"].C == 2)
                    {
                        D["K01000_T_1_1_22"].A = FieldAttribute.Input;
                    }
                    else
                    {
                        D["K01000_T_1_1_22"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_22"].C = 0;
                    }

                    // 平成31年4月30日期
                    if (D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C <= 3 ||
                        D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C == 4 && D["X_JIGYONENDOTOdd"].C <= 29)
                    {
                        // An end date before era 4 year 31 month 4 day 30 keeps the code 4 era
                        // string, and an end on that day or later takes the code 5 string, which
                        // matches the year 31 − 30 = 1 set just below.
                        D["K01000_T_2_1_60"].S = Utility.GengoShortString(4);
                    }
                    else
                    {
                        D["K01000_T_2_1_60"].S = Utility.GengoShortString(5);
                    }
                    // T_2_1_1 to T_2_1_3 hold the day after the period end. An end of era 4
                    // 31/4/30 gives year 1, month 5, day 1; an end of 12/31 raises the year by one
                    // while the month wraps from 13 to 1; any other end keeps the year.
                    if (D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C == 4 && D["X_JIGYONENDOTOdd"].C == 30)
                    {
                        D["K01000_T_2_1_1"].C = D["X_JIGYONENDOTOyy"].C - 30;
                    }
                    else if (D["X_JIGYONENDOTOmm"].C == 12 && D["X_JIGYONENDOTOdd"].C == 31)
                    {
                        D["K01000_T_2_1_1"].C = D["X_JIGYONENDOTOyy"].C + 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_1"].C = D["X_JIGYONENDOTOyy"].C;
                    }
                    // When the end day equals the month's length, the next day is day 1 of the
                    // following month; otherwise the month stays the same and the day goes up by
                    // one, so 9/15 gives 9/16.
                    if (D["X_JIGYONENDOTOdd"].C == HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I))
                    {
                        D["K01000_T_2_1_2"].C = D["X_JIGYONENDOTOmm"].C + 1;
                        if (D["K01000_T_2_1_2"].C > 12)
                        {
                            D["K01000_T_2_1_2"].C = 1;
                        }
                        D["K01000_T_2_1_3"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_2"].C = D["X_JIGYONENDOTOmm"].C;
                        D["K01000_T_2_1_3"].C = D["X_JIGYONENDOTOdd"].C + 1;
                    }

                    // T_2_1_4 to T_2_1_6 hold the end date one year later, always under the code 5
                    // era string. An end in era 4 year 31 up to month 4 day 30 becomes year 31 −
                    // 29 = 2, and any other end adds one to the year.
                    D["K01000_T_2_1_61"].S = Utility.GengoShortString(5);
                    if (D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C <= 3 ||
                        D["X_JIGYONENDOTOera"].C == 4 && D["X_JIGYONENDOTOyy"].C == 31 && D["X_JIGYONENDOTOmm"].C == 4 && D["X_JIGYONENDOTOdd"].C <= 30)
                    {
                        D["K01000_T_2_1_4"].C = D["X_JIGYONENDOTOyy"].C - 29;
                    }
                    else
                    {
                        D["K01000_T_2_1_4"].C = D["X_JIGYONENDOTOyy"].C + 1;
                    }
                    D["K01000_T_2_1_5"].C = D["X_JIGYONENDOTOmm"].C;
                    if (D["X_JIGYONENDOTOdd"].C == HojinUtility.DaysInMonth(D["X_JIGYONENDOTOera"].I, D["X_JIGYONENDOTOyy"].I, D["X_JIGYONENDOTOmm"].I))
                    {
                        // A month-end date is mapped to the end of the same month a year later,
                        // looked up with T_2_1_61's era code and the new year, so the day comes
                        // from that later month's length rather than from the end day.
                        D["K01000_T_2_1_6"].C = HojinUtility.DaysInMonth(Utility.GengoNo(D["K01000_T_2_1_61"].S), D["K01000_T_2_1_4"].I, D["K01000_T_2_1_5"].I);
                    }
                    else
                    {
                        D["K01000_T_2_1_6"].C = D["X_JIGYONENDOTOdd"].C;
                    }

                    // カレンダー年月日期間用
                    if (D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 2 ||
                        D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 2 && D["X_JIGYONENDOFROMmm"].C >= 4)
                    {
                        // T_2_1_7 (start) and T_2_1_8 (end) become 1 from era 5 year 2 month 4 on,
                        // and T_2_1_9 and T_2_1_10 use era 5 year 1 month 10 as their threshold;
                        // any era other than 5 gives 0.
                        D["K01000_T_2_1_7"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_7"].C = 0;
                    }
                    if (D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C > 2 ||
                        D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 2 && D["X_JIGYONENDOTOmm"].C >= 4)
                    {
                        D["K01000_T_2_1_8"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_8"].C = 0;
                    }
                    if (D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 1 ||
                        D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 1 && D["X_JIGYONENDOFROMmm"].C >= 10)
                    {
                        D["K01000_T_2_1_9"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_9"].C = 0;
                    }
                    if (D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C > 1 ||
                        D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 1 && D["X_JIGYONENDOTOmm"].C >= 10)
                    {
                        D["K01000_T_2_1_10"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_10"].C = 0;
                    }

                    // 積数の計算をしていなければ線引き
                    if (D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C > 1 ||
                        D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 1 && D["X_JIGYONENDOTOmm"].I >= 10 ||
                        D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 1 && D["X_JIGYONENDOTOmm"].I == 9 && D["X_JIGYONENDOTOdd"].I >= 30)
                    {
                        // T_2_1_13 tests the end date against a slightly earlier threshold, era 5
                        // year 1 month 9 day 30, so an end of 1/9/29 gives 0 and an end of 1/9/30
                        // gives 1.
                        D["K01000_T_2_1_13"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_13"].C = 0;
                    }
                    #endregion

                    #region 個別法人税申告書 分割額計算用月数編集
                    // 分割額計算用月数
                    // 個別法人税の場合6か月固定
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                    {
                        // For any code other than 2, the two month counts T_1_1_11 and T_1_1_12
                        // worked out above are copied into T_3_1_1 and T_3_1_2, so this step must
                        // run after them.
                        D["K01000_T_3_1_1"].C = 6;
                    }
                    else
                    {
                        D["K01000_T_3_1_1"].C = D["K01000_T_1_1_11"].C;
                    }
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                    {
                        D["K01000_T_3_1_2"].C = 6;
                    }
                    else
                    {
                        D["K01000_T_3_1_2"].C = D["K01000_T_1_1_12"].C;
                    }
                    #endregion

                    #region 個別2表へ渡すための分割額計算用月数編集
                    // 個別2表へ渡すための分割額計算用月数
                    D["X_HOJINKUBUN"].C = D["K01000_T_1_1_19"].C;
                    #endregion
                }
                else
                {
                    // ----------------------------------------
                    // 申告区分を連結にする
                    // ----------------------------------------
                    D["X_SHINKOKUKBNkubunCD"].I = 27;

                    #region 共通編集
                    // This branch sets the filing code to 27 and then normalizes the date parts.
                    // It then sets T_1_1_52 to T_1_1_25 + T_1_1_50 − T_1_1_51 and T_1_1_53 to the
                    // larger of T_1_1_49 and T_1_1_52. For example, 100 + 20 − 30 gives 90, and
                    // with T_1_1_49 at 120 the result is 120.
                    D["X_JIGYONENDOFROMyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMyy"].C));
                    D["X_JIGYONENDOFROMmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMmm"].C));
                    D["X_JIGYONENDOFROMdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOFROMdd"].C));
                    D["X_JIGYONENDOTOyy"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOyy"].C));
                    D["X_JIGYONENDOTOmm"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOmm"].C));
                    D["X_JIGYONENDOTOdd"].SS = Convert.ToString(Utility.NegativeToZero(D["X_JIGYONENDOTOdd"].C));

                    // 当期純利益計算
                    D["K01000_T_1_1_52"].C = D["K01000_T_1_1_25"].C + D["K01000_T_1_1_50"].C - D["K01000_T_1_1_51"].C;

                    // 当期純利益チェック
                    D["K01000_T_1_1_53"].C = Math.Max(D["K01000_T_1_1_49"].C, D["K01000_T_1_1_52"].C);

                    // The era codes are set here before the target-era test below reads the start
                    // era code.
                    D["X_JIGYONENDOFROMera"].C = Utility.GengoNo(D["K01000_T_1_1_60"].S);
                    D["X_JIGYONENDOTOera"].C = Utility.GengoNo(D["K01000_T_1_1_61"].S);
                    D["X_TEISYUTSUDAYera"].C = D["X_TEISYUTSUDAYyy"].I == 0 ? 0 : 5;
                    #endregion

                    #region 個別法人税申告書 設立年月日
                    // Unlike the first path, the start era string and date parts are copied
                    // without testing the filing code, and this path does not change the
                    // attributes of T_1_1_63 or of fields 8 to 10.
                    D["K01000_T_1_1_62"].S = D["K01000_T_1_1_60"].S;
                    D["K01000_T_1_1_4"].C = D["X_JIGYONENDOFROMyy"].C;
                    D["K01000_T_1_1_5"].C = D["X_JIGYONENDOFROMmm"].C;
                    D["K01000_T_1_1_6"].C = D["X_JIGYONENDOFROMdd"].C;
                    #endregion

                    #region 個別法人税申告書 前事業年度開始日
                    D["K01000_T_1_1_3"].C = Utility.GengoNo(D["K01000_T_1_1_62"].S);
                    // Here only whether the copied era string is empty decides; the same
                    // start-date threshold as in the first path picks the code 5 or the code 4
                    // string.
                    if (D["K01000_T_1_1_62"].S != "")
                    {
                        if (D["X_JIGYONENDOFROMera"].C == 5 ||
                            (D["X_JIGYONENDOFROMera"].C == 4 && D["X_JIGYONENDOFROMyy"].C >= 31) ||
                            (D["X_JIGYONENDOFROMera"].C == 4 && D["X_JIGYONENDOFROMyy"].C == 30 && D["X_JIGYONENDOFROMmm"].C >= 12) ||
                            (D["X_JIGYONENDOFROMera"].C == 4 && D["X_JIGYONENDOFROMyy"].C == 30 && D["X_JIGYONENDOFROMmm"].C == 11 && D["X_JIGYONENDOFROMdd"].C >= 02))
                        {
                            D["K01000_T_1_1_63"].S = Utility.GengoShortString(5);
                        }
                        else
                        {
                            D["K01000_T_1_1_63"].S = Utility.GengoShortString(4);
                        }
                    }
                    else
                    {
                        D["K01000_T_1_1_63"].S = "";
                    }
                    D["K01000_T_1_1_7"].C = Utility.GengoNo(D["K01000_T_1_1_63"].S);

                    Decimal dWk = 0;
                    // 元号変わるもしくは法人申告書のとき、繰上チェック、1月加算させる
                    if (D["K01000_T_1_1_3"].C == D["K01000_T_1_1_7"].C)
                    {
                        // Same target-year rule as in the first path, but without the code-2 test:
                        // matching eras keep the start year, adding one past month 12, and
                        // differing eras give year 1.
                        dWk = (D["X_JIGYONENDOFROMdd"].C == 1) ? 5 : 6; // 加算月数設定、開始日によって変化
                        if (D["X_JIGYONENDOFROMmm"].C + dWk > 12)
                        {
                            D["K01000_T_1_1_8"].C = D["X_JIGYONENDOFROMyy"].C + 1;
                        }
                        else
                        {
                            D["K01000_T_1_1_8"].C = D["X_JIGYONENDOFROMyy"].C;
                        }
                    }
                    else
                    {
                        D["K01000_T_1_1_8"].C = 1;
                    }

                    // 加算月数設定、開始日によって変化
                    dWk = (D["X_JIGYONENDOFROMdd"].C == 1) ? 5 : 6;
                    // The month and day below are computed without the first path's tests for a
                    // nonzero start month and start day.
                    if (D["X_JIGYONENDOFROMmm"].C + dWk > 12)
                    {
                        D["K01000_T_1_1_9"].C = D["X_JIGYONENDOFROMmm"].C + dWk - 12;
                    }
                    else
                    {
                        D["K01000_T_1_1_9"].C = D["X_JIGYONENDOFROMmm"].C + dWk;
                    }

                    Decimal dMonthMax = 0;
                    // The day comes from the target era code, year and month: a day-1 start takes
                    // the month's length, and any other start takes the start day minus one,
                    // capped at that length.
                    dMonthMax = HojinUtility.DaysInMonth(D["K01000_T_1_1_7"].I, D["K01000_T_1_1_8"].I, D["K01000_T_1_1_9"].I);
                    if (D["X_JIGYONENDOFROMdd"].C == 1)
                    {
                        D["K01000_T_1_1_10"].C = dMonthMax;
                    }
                    else
                    {
                        D["K01000_T_1_1_10"].C = D["X_JIGYONENDOFROMdd"].C - 1 > dMonthMax ? dMonthMax : D["X_JIGYONENDOFROMdd"].C - 1;
                    }
                    #endregion

                    #region 個別法人税申告書 事業年度
                    // T_1_1_26 and T_1_1_30 get era codes from the strings in T_1_1_65 and
                    // T_1_1_66; the flags below read T_1_1_26 together with year T_1_1_27 and
                    // month T_1_1_28.
                    D["K01000_T_1_1_26"].C = Utility.GengoNo(D["K01000_T_1_1_65"].S);
                    D["K01000_T_1_1_30"].C = Utility.GengoNo(D["K01000_T_1_1_66"].S);

                    // カレンダー年月日期間用
                    if (D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 2 ||
                        D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 2 && D["X_JIGYONENDOFROMmm"].C >= 4)
                    {
                        D["K01000_T_2_1_7"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_7"].C = 0;
                    }
                    if (D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 1 ||
                        D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 1 && D["X_JIGYONENDOFROMmm"].I >= 10)
                    {
                        D["K01000_T_2_1_9"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_9"].C = 0;
                    }
                    if (D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C > 1 ||
                        D["X_JIGYONENDOFROMera"].C == 5 && D["X_JIGYONENDOFROMyy"].C == 1 && D["X_JIGYONENDOFROMmm"].I >= 10)
                    {
                        D["K01000_T_2_1_9"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_9"].C = 0;
                    }
                    if (D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C > 1 ||
                        D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 1 && D["X_JIGYONENDOTOmm"].C >= 10)
                    {
                        D["K01000_T_2_1_10"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_10"].C = 0;
                    }
                    // T_2_1_12 is 1 for that date from era 4 year 31 month 10 on, for any later
                    // era 4 year, and for era 5 from year 1 month 10 on; every other era code
                    // gives 0.
                    if (D["K01000_T_1_1_26"].C == 4 && D["K01000_T_1_1_27"].C > 31 ||
                        D["K01000_T_1_1_26"].C == 4 && D["K01000_T_1_1_27"].C == 31 && D["K01000_T_1_1_28"].I >= 10 ||
                        D["K01000_T_1_1_26"].C == 5 && D["K01000_T_1_1_27"].C > 1 ||
                        D["K01000_T_1_1_26"].C == 5 && D["K01000_T_1_1_27"].C == 1 && D["K01000_T_1_1_28"].I >= 10)
                    {
                        D["K01000_T_2_1_12"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_12"].C = 0;
                    }
                    // T_2_1_14 applies the era 5 year 2 month 4 threshold to the same T_1_1_26
                    // date.
                    if (D["K01000_T_1_1_26"].C == 5 && D["K01000_T_1_1_27"].C > 2 ||
                        D["K01000_T_1_1_26"].C == 5 && D["K01000_T_1_1_27"].C == 2 && D["K01000_T_1_1_28"].C >= 4)
                    {
                        D["K01000_T_2_1_14"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_14"].C = 0;
                    }
                    if (D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C > 2 ||
                        D["X_JIGYONENDOTOera"].C == 5 && D["X_JIGYONENDOTOyy"].C == 2 && D["X_JIGYONENDOTOmm"].C >= 4)
                    {
                        D["K01000_T_2_1_8"].C = 1;
                    }
                    else
                    {
                        D["K01000_T_2_1_8"].C = 0;
                    }
                    // Fields 56 to 59 are input fields only when the start-date flag T_2_1_7 is 1.
                    // The zeroes below reach only the disabled fields: the typed setters leave an
                    // Input field as it was typed.
                    if (D["K01000_T_2_1_7"].I == 0)
                    {
                        // T_2_1_7 was set from the start date earlier in this branch, so this test
                        // sees that newly computed value.
                        D["K01000_T_1_1_56"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_57"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_58"].A = FieldAttribute.Mush;
                        D["K01000_T_1_1_59"].A = FieldAttribute.Mush;
                    }
                    else
                    {
                        D["K01000_T_1_1_56"].A = FieldAttribute.Input;
                        D["K01000_T_1_1_57"].A = FieldAttribute.Input;
                        D["K01000_T_1_1_58"].A = FieldAttribute.Input;
                        D["K01000_T_1_1_59"].A = FieldAttribute.Input;
                    }
                    D["K01000_T_1_1_56"].C = 0;
                    D["K01000_T_1_1_57"].C = 0;
                    D["K01000_T_1_1_58"].C = 0;
                    D["K01000_T_1_1_59"].C = 0;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception from a step is rethrown to the caller, and this method does not
                // undo the writes to D made before the failure.
                throw ex;
            }
        }
    }
}
