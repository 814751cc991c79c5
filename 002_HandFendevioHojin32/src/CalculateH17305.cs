/*
 * Fills the derived cells of every row in the H173051 table in place, one row at a time between
 * BeginEdit and EndEdit. Era numbers are set beside their text cells first. Then four parallel
 * blocks (C1xx to C4xx) are worked through in order, because each block after the first takes its
 * starting amounts C?14 and C?19 from the remainders C?18 and C?23 of the block before. Per-block
 * flags and rates follow, then cross-block totals in C501 to C509. Finally the C505 total is
 * spread over the C701 to C710 amounts to give the C8xx and C9xx lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
        /// <summary>
        /// 別表１７(五)計算クラス
        /// </summary>
        internal class CalculateH17305 : ICalculate
        {
            #region ICalculate メンバ

            /// <summary>
            /// 帳票フォーム名を取得する
            /// </summary>
            public string FormName
            {
                get { return "H17305"; }
            }

            /// <summary>
            /// 計算を行う
            /// </summary>
            /// <param name="D">集計データ取得用DataManager</param>
            /// <param name="eventArgs_">EventArgs</param>
            public void Calculate(DataManager D,EventArgs eventArgs_)
            {
                // Any exception is rethrown from the catch block, so rows already processed keep
                // their new values and later rows are not touched.
                try
                {
                    // Each row is self-contained: every read and write below uses only cells of
                    // the same row r.
                    foreach (DataRow r in D.T.Tables["H173051"].Rows)
                    {
                        // 編集開始
                        r.BeginEdit();

                        // 元号コード取得
                        for (int i = 0; i <= 1; i++)
                        {
                            // i = 0 and 1 give C2 from C3 and C7 from C8; the era number always
                            // sits one column before its text.
                            r[(string.Format("C{0}", (2 + 5 * i)))] = Utility.GengoNo(r[(string.Format("C{0}", (3 + 5 * i)))].ToString());
                        }
                        for (int i = 1; i <= 4; i++)
                        {
                            // Era numbers for the four block headers: C101 from C102, C201 from
                            // C202, up to C401 from C402.
                            r[(string.Format("C{0}", (100 * i + 1)))] = Utility.GengoNo(r[(string.Format("C{0}", (100 * i + 2)))].ToString());
                        }

                        for (int i = 0; i <= 19; i++)
                        {
                            // Twenty entries five columns apart: C520 from C521 through C615 from
                            // C616.
                            r[(string.Format("C{0}", (520 + 5 * i)))] = Utility.GengoNo(r[(string.Format("C{0}", (521 + 5 * i)))].ToString());
                        }
                        // C?13 for all four blocks is set here, before any block is processed,
                        // because the column 1 steps and each later block read it. Example: C110 =
                        // 1000 and C112 = 0 give C113 = 1000.
                        for (int i = 0; i <= 3; i++)
                        {
                            // C113 + 100 * i = C110 + 100 * i - C112 + 100 * i
                            r[(string.Format("C{0}", (113 + 100 * i)))] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r[(string.Format("C{0}", (110 + 100 * i)))]) - HojinUtility.ConvDeci(r[(string.Format("C{0}", (112 + 100 * i)))]));
                        }

                        // C701 - C710 の合計 --> C711
                        decimal total = 0;
                        // The same ten amounts C701 to C710 are later capped one by one into C801
                        // to C810.
                        for (int i = 0; i <= 9; i++)
                        {
                            total += HojinUtility.ConvDeci(r[(string.Format("C{0}", (701 + i)))]);
                        }
                        // C711 must be stored before C713 reads it back from the row.
                        r["C711"] = HojinUtility.ConvertHoweverIfZeroBlank(total);


                        // When the check is false, C712 keeps its existing value. Either way, C713
                        // and the later C812 and C911 lines read whatever C712 then holds.
                        if (Utility.DataFieldInputCheck(r,"C712"))
                        {
                            // C712 <- C15
                            r["C712"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r["C15"]));
                        }
                        // C713 <-- C711 + C712
                        r["C713"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r["C711"]) + HojinUtility.ConvDeci(r["C712"]));
                        // C114 <-- C713

                        r["C114"] = r["C713"];

                        // C120 = min (C112 (0 の場合 C110), C119)
                        if (Utility.DataFieldInputCheck(r, "C120"))
                        {
                        // C120 falls back to C110 when C112 is zero, and is zero when C110 or C119
                        // is zero even if C112 is set. Example: C110 = 1000, C112 = 0, C119 = 300
                        // gives min(1000, 300) = 300, and C121 becomes 300 - 300 = 0.
                        decimal comp1 = HojinUtility.ConvDeci(r["C110"]);
                        decimal comp2 = HojinUtility.ConvDeci(r["C112"]);
                        decimal comp3 = HojinUtility.ConvDeci(r["C119"]);
                        decimal comp4, comp5;

                        if (comp1 != 0 && comp3 != 0)
                        {
                            comp4 = comp2 == 0 ? comp1 : comp2;
                            comp5 = Math.Min(comp4, comp3);
                        }
                        else
                        {
                            comp5 = 0;
                        }

                        r["C120"] = HojinUtility.ConvertHoweverIfZeroBlank(comp5);
                        }
                        // C121 <-- C119 - C120
                        r["C121"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r["C119"]) - HojinUtility.ConvDeci(r["C120"])));

                        // C122 <-- min ( C113, C121 )
                        if (Utility.DataFieldInputCheck(r, "C122"))
                        {
                            // C122 is zero whenever C113 is zero. Continuing the example, C113 =
                            // 1000 and C121 = 0 give min(1000, 0) = 0, so C123 = 0.
                            decimal comp1 = HojinUtility.ConvDeci(r["C113"]);
                            decimal comp2 = HojinUtility.ConvDeci(r["C121"]);

                            r["C122"] = HojinUtility.ConvertHoweverIfZeroBlank(comp1 != 0 ? Math.Min(comp1, comp2) : 0);
                        }

                        // C123 <-- C121 - C122
                        r["C123"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r["C121"]) - HojinUtility.ConvDeci(r["C122"])));

                        // C115 <-- min ( C112 (0 の場合 C110) - C120, C114 )
                        if (Utility.DataFieldInputCheck(r, "C115"))
                        {
                            // C115 uses the C120 just written, so this step must stay after the
                            // C120 block; the gate tests C110 and C114, not C112. Continuing with
                            // C114 = 2000: 1000 - 300 = 700, min(700, 2000) = 700, then C116 =
                            // 2000 - 700 = 1300.
                            decimal comp1 = HojinUtility.ConvDeci(r["C110"]);
                            decimal comp2 = HojinUtility.ConvDeci(r["C112"]);
                            decimal comp3 = HojinUtility.ConvDeci(r["C114"]);
                            decimal comp4 = HojinUtility.ConvDeci(r["C120"]);
                            decimal comp5, comp6;

                            if (comp1 != 0 && comp3 != 0)
                            {
                                comp5 = (comp2 != 0 ? comp2 : comp1) - comp4;
                                comp6 = Math.Min(comp5, comp3);
                            }
                            else
                            {
                                comp6 = 0;
                            }
                            r["C115"] = HojinUtility.ConvertHoweverIfZeroBlank(comp6);
                        }

                        // C116 <-- C114 - C115
                        r["C116"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r["C114"]) - HojinUtility.ConvDeci(r["C115"])));

                        // C117 <-- min ( C113 - C122, C116 )
                        if (Utility.DataFieldInputCheck(r, "C117"))
                        {
                        // C117 first takes off from C113 the C122 already used, then caps by C116.
                        // Continuing the example, min(1000 - 0, 1300) = 1000 and C118 = 1300 -
                        // 1000 = 300.
                        decimal comp1 = HojinUtility.ConvDeci(r["C113"]);
                        decimal comp2 = HojinUtility.ConvDeci(r["C116"]);
                        decimal comp3 = HojinUtility.ConvDeci(r["C122"]);

                        r["C117"] = HojinUtility.ConvertHoweverIfZeroBlank(comp1 != 0 ? Math.Min(comp1 - comp3, comp2) : 0);
                        }
                        // C118 <--  C116 - C117
                        r["C118"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r["C116"]) - HojinUtility.ConvDeci(r["C117"])));

                        // 2,3,4列目 i= 1 - 3
                        //  114 +100 * i  <== 118 + 100 * (i - 1)
                        //  119 +100 * i  <== 123 + 100 * (i - 1)
                            for (int i = 1; i <= 3; i++)
                            {
                                // Block i starts from block i-1's remainders, so in the example
                                // C214 becomes 300. The loop must run upward from i = 1, because
                                // block 3 reads block 2's freshly written C218 and C223.
                                r[(string.Format("C{0}", (100 * i + 114)))] = r[(string.Format("C{0}", (100 * (i - 1) + 118)))];
                                r[(string.Format("C{0}", (100 * i + 119)))] = r[(string.Format("C{0}", (100 * (i - 1) + 123)))];

                                // Same steps as column 1 in the same order (C120, C121, C122,
                                // C123, then C115 to C118), with every cell shifted by 100 * i.
                                string code1 = (string.Format("C{0}", (100 * i + 120)));
                                if (Utility.DataFieldInputCheck(r,code1))
                                {
                                    decimal C1 = HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 110)))]);
                                    decimal C2 = HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 112)))]);
                                    decimal C3 = HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 119)))]);
                                    decimal temp, temp2;

                                    if (C1 != 0 && C3 != 0)
                                    {
                                        temp = (C2 != 0 ? C2 : C1);
                                        temp2 = Math.Min(temp, C3);
                                    }
                                    else
                                    {
                                        temp2 = 0;
                                    }
                                    r[code1] = HojinUtility.ConvertHoweverIfZeroBlank(temp2);
                                }
                                // 121 = 119 - 120
                                r[(string.Format("C{0}", (100 * i + 121)))] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 119)))]) - HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 120))) ])));

                                // 122 = min ( 113, 121 )
                                string code2=(string.Format("C{0}",(100*i+122)));
                                if (Utility.DataFieldInputCheck(r,code2))
                                {
                                decimal temp1 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+113)))]);
                                    decimal temp2 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+121)))]);

                                    r[code2] = HojinUtility.ConvertHoweverIfZeroBlank(temp1 != 0 ? Math.Min(temp1, temp2) : 0);
                                }

                                // 123 = 121 - 122
                                r[(string.Format("C{0}", (100 * i + 123)))] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 121)))]) - HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+122)))])));

                                string code = (string.Format("C{0}", (100 * i + 115)));
                                if (Utility.DataFieldInputCheck(r, code))
                                {
                                    decimal temp1 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+110)))]);
                                    decimal temp2 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+112)))]);
                                    decimal temp3 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+114)))]);
                                    decimal temp4 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+120)))]);
                                    decimal temp5, temp6;

                                    // Same gate as column 1: a zero C?10 or C?14 gives zero, and
                                    // C?20 is taken from the C?12 (or C?10) base before capping by
                                    // C?14.
                                    if (temp1 != 0 && temp3 != 0)
                                    {
                                        temp5 = (temp2 != 0 ? temp2 : temp1) - temp4;
                                        temp6 = Math.Min(temp5, temp3);
                                    }
                                    else
                                    {
                                        temp6 = 0;
                                    }
                                    r[code] = HojinUtility.ConvertHoweverIfZeroBlank(temp6);
                                }

                                // 116 <= 114 - 115
                                r[(string.Format("C{0}", (100 * i + 116)))] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 114))) ]) - HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+115)))])));

                                // 117 = min ( 113 - 122, 116 )
                                string code3=(string.Format("C{0}",(100*i+117)));
                                if (Utility.DataFieldInputCheck(r,code3))
                                {
                                    decimal temp1 = HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 113))) ]);
                                    decimal temp2 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+116)))]);
                                    decimal temp3 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+122)))]);

                                    r[code3] = HojinUtility.ConvertHoweverIfZeroBlank((temp1 != 0 ? Math.Min(temp1 - temp3, temp2) : 0));
                                }

                                // 118 <= 116 - 117
                                r[(string.Format("C{0}", (100 * i + 118)))] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(HojinUtility.ConvDeci(r[(string.Format("C{0}",(100*i+116)))]) - HojinUtility.ConvDeci(r[(string.Format("C{0}", (100 * i + 117))) ])));

                            }

                        // The per-block flag is true only when C?07 or C?08 is at least 25 and
                        // C?50 equals 1. C?12 then picks the route: a zero C?12 feeds C?25, a
                        // non-zero one feeds C?27 and C?29. So when all three are computed here,
                        // at most one route gives a non-zero value.
                        for (int i = 0; i <= 3;i++ )
                        {
                            decimal comp1 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(107+100*i)))]);
                            decimal comp2 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(108+100*i)))]);
                            decimal comp3 = HojinUtility.ConvDeci(r[(string.Format("C{0}",(112+100*i)))]);
                            // The C?50 cell is unboxed directly as byte, so it must hold a boxed
                            // byte; DBNull or another numeric type makes the cast throw.
                            byte comp4 = (byte)r[(string.Format("C{0}",(150+100*i)))];

                            bool comp = (comp1 >= 25.0M || comp2 >= 25.0M) && comp4 == 1;
                            // 125
                            string code1 = (string.Format("C{0}",(125+100*i)));
                            if (Utility.DataFieldInputCheck(r,code1))
                            {
                                // C?15 and C?20 are each multiplied by .05 and summed before a
                                // single RoundDown with -2. Example: C115 = 700 and C120 = 300
                                // give 35 + 15 = 50 passed to RoundDown.
                                decimal temp = comp && comp3 == 0 ? Utility.RoundDown(HojinUtility.ConvDeci(r[(string.Format("C{0}",(115+100*i)))]) * .05M + HojinUtility.ConvDeci(r[(string.Format("C{0}",(120+100*i)))]) * .05M, -2) : 0;
                                r[code1] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                            }
                            // 127
                            string code2 = (string.Format("C{0}",(127+100*i)));
                            if (Utility.DataFieldInputCheck(r,code2))
                            {
                                decimal temp = comp && comp3 != 0 ? HojinUtility.ConvDeci(r[(string.Format("C{0}",(115+100*i)))]) + HojinUtility.ConvDeci(r[(string.Format("C{0}",(120+100*i)))]) : 0;
                                r[code2] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                            }
                            //   129
                            string code3 = (string.Format("C{0}", (129 + 100 * i)));
                            if (Utility.DataFieldInputCheck(r, code3))
                            {
                                // Same pattern as C?25 but on C?17 and C?22, and only on the
                                // non-zero C?12 route.
                                decimal temp = comp && comp3 != 0 ? Utility.RoundDown(HojinUtility.ConvDeci(r[(string.Format("C{0}", (117 + 100 * i)))]) * .05M + HojinUtility.ConvDeci(r[(string.Format("C{0}", (122 + 100 * i)))]) * .05M, -2) : 0;
                                r[code3] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                            }
                            // 131
                            string code4 = (string.Format("C{0}", (131 + 100 * i)));
                            if (Utility.DataFieldInputCheck(r, code4))
                            {
                                // C?31 reads the stored C?27 and C?29, so if either check above
                                // was false, the earlier row value is used.
                                r[code4] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r[(string.Format("C{0}", (127 + 100 * i)))]) + HojinUtility.ConvDeci(r[(string.Format("C{0}", (129 + 100 * i)))]));
                            }
                            // 133
                            string code5 = (string.Format("C{0}", (133 + 100 * i)));
                            if (Utility.DataFieldInputCheck(r, code5))
                            {
                                decimal temp;
                                // C?33 gets C?15 + C?20 only when C?25 + C?31 is zero, that is,
                                // when neither flagged route produced an amount; otherwise it is
                                // zero.
                                if (HojinUtility.ConvDeci(r[(string.Format("C{0}", (125 + 100 * i)))]) + HojinUtility.ConvDeci(r[(string.Format("C{0}", (131 + 100 * i)))]) == 0)
                                {
                                    temp = HojinUtility.ConvDeci(r[(string.Format("C{0}", (115 + 100 * i)))]) + HojinUtility.ConvDeci(r[(string.Format("C{0}", (120 + 100 * i)))]);
                                }
                                else
                                {
                                    temp = 0;
                                }
                                r[code5] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                            }
                        }

                        // 計の計算
                        Dictionary<string, int> sumBases = new Dictionary<string, int>();
                            // Each key's total is its base cell plus 100 * i for i = 0 to 3. For
                            // example, C505 = C115 + C215 + C315 + C415, the figure spread over
                            // the C70x amounts below.
                            sumBases.Add("C501", 110);
                            sumBases.Add("C502",111);
                            sumBases.Add("C503",112);
                            sumBases.Add("C504",113);
                            sumBases.Add("C505",115);
                            sumBases.Add("C506",117);
                            sumBases.Add("C507",120);
                            sumBases.Add("C508",122);

                            foreach (KeyValuePair<string, int> k in sumBases)
                            {
                                if (Utility.DataFieldInputCheck(r, k.Key))
                                {
                                    // Totals read stored cells after all four blocks, so a cell
                                    // that a check left unchanged still contributes its old value.
                                    decimal temp = 0;
                                    for (int i = 0; i <= 3; i++)
                                    {
                                        temp += HojinUtility.ConvDeci(r[(string.Format("C{0}", (k.Value + 100 * i)))]);
                                    }
                                    r[k.Key] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                                }
                            }

                        // C509 <-- C132 + 100 * i の合計
                        if (Utility.DataFieldInputCheck(r, "C509" ))
                        {
                            decimal temp = 0;
                            for (int i = 0; i <= 3; i++)
                            {
                                // C132 to C432 are not written in this method, so this total adds
                                // whatever the row already holds there.
                                temp += HojinUtility.ConvDeci(r[(string.Format("C{0}",(132 + 100*i)))]);
                            }
                            r["C509"] = temp;
                        }

                        // C801 - C810
                        decimal all = HojinUtility.ConvDeci(r["C505"]);
                        // C505 is consumed in order from C701 to C710. Each C80x is the smaller of
                        // C70x and what remains, and the remainder drops by the value stored in
                        // C80x, which is the old value when the check is false. Example: C505 =
                        // 1000, C701 = 600, C702 = 700 gives C801 = 600 with 400 left, then C802 =
                        // 400 with 0 left, and 0 from C803 on.
                        for (int i = 0; i <= 9; i++)
                        {
                            string code = (string.Format("C{0}",(801 + i)));

                            if (Utility.DataFieldInputCheck(r,code))
                            {
                                r[code] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(Math.Min(HojinUtility.ConvDeci(r[(string.Format("C{0}", (701 + i)))]), all)));
                            }
                            all = all - HojinUtility.ConvDeci(r[code]);
                        }

                        decimal deductedTotal = 0;
                        // C811 sums the stored C801 to C810 after the allocation loop, including
                        // cells the check left unchanged.
                        for(int i = 0; i<=9;i++)
                        {
                            deductedTotal += HojinUtility.ConvDeci(r[(string.Format("C{0}",(801+i)))]);
                        }
                        r["C811"] = HojinUtility.ConvertHoweverIfZeroBlank(deductedTotal);
                        

                        // 差引翌期に対する欠損金
                        for (int i = 0; i <= 8;i++)
                        {
                            // Offsets start at 702 and 802, so C901 = C702 - C802 through C909 =
                            // C710 - C810; the C701/C801 pair has no C9xx line. In the example,
                            // C901 = 700 - 400 = 300.
                            r[(string.Format("C{0}",(901+i)))] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r[(string.Format("C{0}",(702+i)))]) - HojinUtility.ConvDeci(r[(string.Format("C{0}",(802+i)))]));
                        }

                        if (Utility.DataFieldInputCheck(r, "C812"))
                        {
                            // C712 may only use what C505 has left after C811; with C505 = 1000
                            // and C811 = 1000, the cap is min(C712, 0).
                            decimal temp = HojinUtility.ConvDeci(r["C505"]) - HojinUtility.ConvDeci(r["C811"]);
                            r["C812"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.NegativeToZero(Math.Min(HojinUtility.ConvDeci(r["C712"]), temp)));
                        }
                        r["C813"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r["C811"]) + HojinUtility.ConvDeci(r["C812"]));
                        decimal sum = 0;
                        for (int i = 0; i <= 8; i++)
                        {
                            sum += HojinUtility.ConvDeci(r[(string.Format("C{0}",(901+i)))]);
                        }
                        r["C910"] = HojinUtility.ConvertHoweverIfZeroBlank(sum);
                        // C911 is the part of C712 not taken by C812, and C912 adds it to the C901
                        // to C909 total held in C910.
                        r["C911"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r["C712"]) - HojinUtility.ConvDeci(r["C812"]));
                        r["C912"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r["C910"]) + HojinUtility.ConvDeci(r["C911"]));

                        // 編集終了
                        r.EndEdit();
                    }
                }

                catch (Exception e)
                {
                    throw e;
                }
            }
            #endregion
        }
}
