/*
 * Recalculates every row of table H173081 in the DataManager's data set and writes the derived
 * columns back into the same row between BeginEdit and EndEdit. Era-number columns are filled from
 * their neighbouring date columns first. Each line is then computed as a truncated percentage
 * product followed by two subtractions in a row, then per-column totals, and finally C2001 as the
 * smaller of two totals. Later steps read columns written earlier in the same pass, so the blocks
 * must stay in this order. Every computed column apart from the era numbers is written only when
 * Utility.DataFieldInputCheck passes for that column.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    internal class CalculateH17308 : Lambda.ICalculate
    {
        #region ICalculate メンバ
        public string FormName
        {
            get
            {
                return "H17308";
            }
        }
        /// <summary>
        /// 計算
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Every read and write below uses only columns of the current row, so rows are
                // computed independently of each other.
                foreach (DataRow dr in D.T.Tables["H173081"].Rows)
                {
                    dr.BeginEdit();
                    //年月日セット
                    for (int i = 0; i <= 1; i++)
                    {
                        // Each era column sits one before its source column, with five columns per
                        // date: i=0 fills C7 from C8 and i=1 fills C12 from C13. The loops below
                        // use the same offset for C17/C22, for C101 to C126 and for C1101 to
                        // C1116.
                        dr["C" + (7 + 5 * i)] = Utility.GengoNo(dr["C" + (8 + 5 * i)].ToString());
                    }
                    for (int i = 0; i <= 1; i++)
                    {
                        dr["C" + (17 + 5 * i)] = Utility.GengoNo(dr["C" + (18 + 5 * i)].ToString());
                    }
                    for (int i = 0; i <= 5; i++)
                    {
                        dr["C" + (101 + 5 * i)] = Utility.GengoNo(dr["C" + (102 + 5 * i)].ToString());
                    }
                    for (int i = 0; i <= 3; i++)
                    {
                        dr["C" + (1101 + 5 * i)] = Utility.GengoNo(dr["C" + (1102 + 5 * i)].ToString());
                    }
                    for (int j = 0; j <= 5; j++)
                    {
                        // This loop handles six lines, j=0..5, and each is a chain on one column
                        // index. C551+j comes from the 350 and 450 series, C751+j from C551+j, and
                        // C951+j from C751+j, so each step reads the value written just before it
                        // in this iteration.
                        string nextKey = "C" + (551 + j);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal v351 = HojinUtility.ConvDeci(dr["C" + (351 + j)]);
                            decimal v451 = HojinUtility.ConvDeci(dr["C" + (451 + j)]);
                            // Worked example: C351=1000000 and C451=15 give 150000 before
                            // Utility.RoundDown with -2 is applied, and the result goes through
                            // ConvertHoweverIfZeroBlank before being stored.
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(v351 * v451 / 100.0m, -2));
                        }
                        nextKey = "C" + (751 + j);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal v551 = HojinUtility.ConvDeci(dr["C" + (551 + j)]);
                            decimal v651 = HojinUtility.ConvDeci(dr["C" + (651 + j)]);
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(v551 - v651);
                        }
                        nextKey = "C" + (951 + j);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal v751 = HojinUtility.ConvDeci(dr["C" + (751 + j)]);
                            decimal v851 = HojinUtility.ConvDeci(dr["C" + (851 + j)]);
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(v751 - v851);
                        }
                    }
                    // This loop totals each hundred series over C…51 to C…56 into C…99; for
                    // example, ii=3 sums C351..C356 into C399 and ii=7 sums C751..C756 into C799.
                    // The 400 series, used above as the multiplier divided by 100, is not
                    // totalled.
                    foreach (int ii in new int[] { 3, 5, 6, 7, 8, 9 })
                    {
                        string nextKey = "C" + (ii * 100 + 99);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal goukei = 0m;
                            foreach (int i in new int[] { 51, 52, 53, 54, 55, 56 })
                            {
                                string dataKey = "C" + (ii * 100 + i);
                                goukei += HojinUtility.ConvDeci(dr[dataKey]);
                            }
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(goukei);
                        }
                    }
                    //別表七(一)の２
                    for (int j = 0; j <= 1; j++)
                    {
                        // This is the same three-step chain as above, for two lines j=0..1 in the
                        // C1351 to C1951 range.
                        string nextKey = "C" + (1551 + j);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal v1351 = HojinUtility.ConvDeci(dr["C" + (1351 + j)]);
                            decimal v1451 = HojinUtility.ConvDeci(dr["C" + (1451 + j)]);
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(v1351 * v1451 / 100.0m, -2));
                        }
                        nextKey = "C" + (1751 + j);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal v1551 = HojinUtility.ConvDeci(dr["C" + (1551 + j)]);
                            decimal v1651 = HojinUtility.ConvDeci(dr["C" + (1651 + j)]);
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(v1551 - v1651);
                        }
                        nextKey = "C" + (1951 + j);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal v1751 = HojinUtility.ConvDeci(dr["C" + (1751 + j)]);
                            decimal v1851 = HojinUtility.ConvDeci(dr["C" + (1851 + j)]);
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(v1751 - v1851);
                        }
                    }
                    // This loop totals the two lines into the C…97 columns, from ii=3 giving C1397
                    // = C1351 + C1352 up to ii=9 giving C1997. It must run after the loop above so
                    // that C1551, C1751 and C1951 hold their new values.
                    foreach (int ii in new int[] { 3, 5, 6, 7, 8, 9 })
                    {
                        string nextKey = "C" + (ii * 100 + 1097);
                        if (Utility.DataFieldInputCheck(dr, nextKey))
                        {
                            decimal goukei = 0m;
                            foreach (int i in new int[] { 1051, 1052 })
                            {
                                string dataKey = "C" + (ii * 100 + i);
                                goukei += HojinUtility.ConvDeci(dr[dataKey]);
                            }
                            dr[nextKey] = HojinUtility.ConvertHoweverIfZeroBlank(goukei);
                        }
                    }
                    //右側
                    if (Utility.DataFieldInputCheck(dr, "C1598"))
                    {
                        // The single C…98 column uses the same percentage rule. C1798 then copies
                        // C1598 as is, and C1998 is C1798 minus C1898.
                        dr["C1598"] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(HojinUtility.ConvDeci(dr["C1398"]) * HojinUtility.ConvDeci(dr["C1498"]) / 100.0m, -2));
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1798"))
                    {
                        dr["C1798"] = dr["C1598"];
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1998"))
                    {
                        dr["C1998"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C1798"]) - HojinUtility.ConvDeci(dr["C1898"]));
                    }
                    //法人税額計算　使えそうな部分のみ計算
                    if (Utility.DataFieldInputCheck(dr, "C1399"))
                    {
                        // Each C…99 column adds the two-line total C…97 to the single C…98 value.
                        // C1699 copies C1697 alone, and no C1499 is computed.
                        dr["C1399"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C1397"]) + HojinUtility.ConvDeci(dr["C1398"]));
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1599"))
                    {
                        dr["C1599"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C1597"]) + HojinUtility.ConvDeci(dr["C1598"]));
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1699"))
                    {
                        dr["C1699"] = dr["C1697"];
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1799"))
                    {
                        dr["C1799"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C1797"]) + HojinUtility.ConvDeci(dr["C1798"]));
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1899"))
                    {
                        dr["C1899"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C1897"]) + HojinUtility.ConvDeci(dr["C1898"]));
                    }
                    if (Utility.DataFieldInputCheck(dr, "C1999"))
                    {
                        dr["C1999"] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(dr["C1997"]) + HojinUtility.ConvDeci(dr["C1998"]));
                    }

                    if (Utility.DataFieldInputCheck(dr, "C2001"))
                    {
                        // C799 is the left-hand total of C751..C756 and C1799 is the total C1797 +
                        // C1798 from just above, so this step must stay last. For example, 120000
                        // and 95000 give 95000.
                        dr["C2001"] = HojinUtility.ConvertHoweverIfZeroBlank(Math.Min(HojinUtility.ConvDeci(dr["C799"]), HojinUtility.ConvDeci(dr["C1799"])));
                    }
                    // EndEdit commits this row's pending changes before the loop moves to the next
                    // row.
                    dr.EndEdit();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion


    }

}
