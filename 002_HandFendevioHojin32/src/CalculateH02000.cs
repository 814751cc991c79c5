/*
 * Runs the H02000 form calculation against a DataManager. ClearFields zeroes the per-group
 * accumulator fields, then Calculate walks the rows of table H020001, gives each row a code from
 * its C5 text, and adds the row's amounts into fields keyed by the group numbers in C1 and C2.
 * From those per-group totals it keeps the three largest values in each of seven field sets and
 * turns the top-three sums into percentages of the totals held in H02000_T_1_1_* fields. It then
 * derives the largest-group amounts and percentages under conditions on H05010 and K01000 fields,
 * and writes a classification string into H02000_T_1_2_8. All state lives in the DataManager
 * fields, so ClearFields has to run before the row loop.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 業態要件計算ロジック
    /// </summary>
    /// <remarks>
    /// 課税事業年度：平成19年度（2007年10月以降）以降
    /// </remarks>
    public class CalculateH02000 : ICalculate
    {
        #region プロパティ

        #region FormName
        /// <summary>
        /// 計算式を呼び出すフォーム名
        /// </summary>
        public string FormName
        {
            // Matches the "H02000" prefix of every field key this class reads and writes.
            get { return "H02000"; }
        }
        #endregion

        #endregion

        #region メソッド

        #region Calculate
        /// <summary>
        /// 計算
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 宣言部

                #region 一時変数
                /// <summary>
                /// 一時変数
                /// </summary>
                string temp_type = "";
                // Holds the C2 group number as text, used as the key suffix for field sets 4 to 7,
                // while temp_type holds the C1 group number for sets 1 to 3.
                string temp_type1 = "";
                #endregion

                #endregion

                #region フィールドのクリア
                // Every per-group field below is updated by adding to its current value, so
                // without this reset a second run would add the same rows again.
                ClearFields(D);

                #endregion

                #region 01．判定特例～同族要件
                //「H05010_T_3_5_1」が1億円以下かつ「K01000_T_1_1_21」「K01000_T_1_1_48」がいずれも0の場合は計算項目とする。
                if (D["H05010_T_3_5_1"].C <= 100000000
                    && (D["K01000_T_1_1_21"].C == 0
                    && D["K01000_T_1_1_48"].I == 0))
                {
                    // The attribute of H02000_T_1_2_5 depends only on H05010_T_3_5_1 being at most
                    // 100000000 and both K01000 flags being zero; its value is set to 0 further
                    // down either way.
                    D["H02000_T_1_2_5"].A = FieldAttribute.CALCULATED;
                }
                else
                {
                    D["H02000_T_1_2_5"].A = FieldAttribute.INPUTED;
                }

                for (int i = 0; i < D.T.Tables["H020001"].Rows.Count; i++)
                {
                    DataRow dr = D.T.Tables["H020001"].Rows[i];
                    // BeginEdit defers the row's change events and constraint checks until
                    // EndEdit, so the row-0 defaults and the C11 code are committed together.
                    dr.BeginEdit();

                    if (i == 0)
                    {
                        // The first row is always forced to group 1 with the C5 label "本      人",
                        // overwriting whatever was entered there.
                        dr["A_C1"] = FieldAttribute.CALCULATED;
                        dr["C1"] = 1;

                        dr["A_C5"] = FieldAttribute.CALCULATED;
                        dr["C5"] = "本      人";
                    }

                    /* 同一グループ*/
                    string temp_C5 = dr["C5"].ToString();
                    string temp_jyukugo = "";
                    // Drops whitespace character by character, so the padded label "本      人"
                    // becomes "本人" and matches its case; an all-space C5 becomes "" and gets code
                    // 0.
                    foreach (char temp_char in temp_C5)
                    {
                        temp_jyukugo += temp_char.ToString().Trim();
                    }
                    // Maps the joined label to a code in C11; "次男"/"二男" share 8 and "次女"/"二女"
                    // share 11, and any unlisted text gets 90.
                    switch (temp_jyukugo)
                    {
                        case "":
                            dr["C11"] = 0;
                            break;
                        case "本人":
                            dr["C11"] = 1;
                            break;
                        case "配偶者":
                            dr["C11"] = 2;
                            break;
                        case "父":
                            dr["C11"] = 3;
                            break;
                        case "母":
                            dr["C11"] = 4;
                            break;
                        case "義父":
                            dr["C11"] = 5;
                            break;
                        case "義母":
                            dr["C11"] = 6;
                            break;
                        case "長男":
                            dr["C11"] = 7;
                            break;
                        case "次男":
                            dr["C11"] = 8;
                            break;
                        case "二男":
                            dr["C11"] = 8;
                            break;
                        case "三男":
                            dr["C11"] = 9;
                            break;
                        case "長女":
                            dr["C11"] = 10;
                            break;
                        case "次女":
                            dr["C11"] = 11;
                            break;
                        case "二女":
                            dr["C11"] = 11;
                            break;
                        case "三女":
                            dr["C11"] = 12;
                            break;
                        case "子":
                            dr["C11"] = 13;
                            break;
                        case "孫":
                            dr["C11"] = 14;
                            break;
                        case "祖父":
                            dr["C11"] = 15;
                            break;
                        case "祖母":
                            dr["C11"] = 16;
                            break;
                        case "兄弟":
                            dr["C11"] = 17;
                            break;
                        case "姉妹":
                            dr["C11"] = 18;
                            break;
                        default:
                            dr["C11"] = 90;
                            break;
                    }

                    // The casts unbox the column values directly, so C1 and C2 must hold int and
                    // C6 to C10 must hold decimal; a DBNull or another type throws
                    // InvalidCastException.
                    temp_type = Convert.ToString((int)dr["C1"]);
                    D["H02000_T_3_1_" + temp_type].C = D["H02000_T_3_1_" + temp_type].C + (decimal)dr["C6"];
                    D["H02000_T_3_2_" + temp_type].C = D["H02000_T_3_2_" + temp_type].C + (decimal)dr["C8"];
                    // Recomputed on every row from the running totals, so after the last row set 3
                    // equals set 1 plus set 2 for each group; e.g. rows in group 2 with C6 100 and
                    // 40 and C8 50 leave 140, 50 and 190.
                    D["H02000_T_3_3_" + temp_type].C = D["H02000_T_3_1_" + temp_type].C + D["H02000_T_3_2_" + temp_type].C;
                    // ClearFields zeroes only slots 0 to 99, so totals start from zero only for
                    // group numbers in that range.
                    temp_type1 = Convert.ToString((int)dr["C2"]);
                    D["H02000_T_3_4_" + temp_type1].C = D["H02000_T_3_4_" + temp_type1].C + (decimal)dr["C7"];
                    D["H02000_T_3_5_" + temp_type1].C = D["H02000_T_3_5_" + temp_type1].C + (decimal)dr["C9"];
                    D["H02000_T_3_6_" + temp_type1].C = D["H02000_T_3_4_" + temp_type1].C + D["H02000_T_3_5_" + temp_type1].C;
                    D["H02000_T_3_7_" + temp_type1].C = D["H02000_T_3_7_" + temp_type1].C + (decimal)dr["C10"];

                    dr.EndEdit();
                }
                //上位3グループの抽出
                for (int i = 1; i <= 7; i++)
                {
                    decimal wk_temp_01 = 0;
                    decimal wk_temp_02 = 0;
                    decimal wk_temp_03 = 0;
                    decimal wk_temp_04 = 0;

                    // The scan covers slots 1 to 99 and keeps the three largest values in
                    // descending order in wk_temp_01 to wk_temp_03; with <= on the first test,
                    // equal values each take a place, e.g. 500, 500, 300 yields 500, 500, 300.
                    for (int j1 = 1; j1 <= 99; j1++)
                    {
                        wk_temp_04 = D["H02000_T_3_" + Convert.ToString(i) + "_" + Convert.ToString(j1)].C;

                        if (wk_temp_01 <= wk_temp_04)
                        {
                            //2番目の数値を退避
                            wk_temp_03 = wk_temp_02;

                            //最大の数値を退避
                            wk_temp_02 = wk_temp_01;

                            //比較値を退避
                            wk_temp_01 = wk_temp_04;
                        }
                        else
                        {
                            // A value below the current maximum but above the second pushes the
                            // old second down to third; e.g. after 500 and 100, a 300 gives 500,
                            // 300, 100.
                            if (wk_temp_02 < wk_temp_04)
                            {
                                wk_temp_03 = wk_temp_02;
                                wk_temp_02 = wk_temp_04;
                            }
                            else
                            {
                                if (wk_temp_03 < wk_temp_04)
                                {
                                    wk_temp_03 = wk_temp_04;
                                }
                            }
                        }
                    }

                    // Slots 100, 101 and 102 of each set hold the first, second and third largest
                    // group totals, and later steps read them as the leading groups.
                    D["H02000_T_3_" + Convert.ToString(i) + "_100"].C = wk_temp_01;
                    D["H02000_T_3_" + Convert.ToString(i) + "_101"].C = wk_temp_02;
                    D["H02000_T_3_" + Convert.ToString(i) + "_102"].C = wk_temp_03;
                }

                //取得条件株式総数
                D["H02000_T_1_1_2"].C = D["H02000_T_3_3_100"].C + D["H02000_T_3_3_101"].C + D["H02000_T_3_3_102"].C;
                // The top-three sum of set 3 times 100 is divided by H02000_T_1_1_1 less
                // H02000_T_1_1_12 and passed to RoundDown with -1; e.g. 600 over 1000 minus 0
                // gives 60 before rounding.
                D["H02000_T_1_1_3"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_1_2"].C * 100, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C), -1);


                D["H02000_T_1_1_6"].C = D["H02000_T_3_6_100"].C + D["H02000_T_3_6_101"].C + D["H02000_T_3_6_102"].C;
                D["H02000_T_1_1_7"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_1_6"].C * 100, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C), -1);

                // This division is guarded by an explicit zero check on H02000_T_1_1_8, and the
                // result is 0 when that total is zero.
                D["H02000_T_1_1_10"].C = D["H02000_T_1_1_8"].C != 0 ? Utility.RoundDown((D["H02000_T_1_1_9"].C / D["H02000_T_1_1_8"].C) * 100, -1) : 0;
                // Keeps the highest of the three percentages.
                D["H02000_T_1_1_11"].C = Math.Max(Math.Max(D["H02000_T_1_1_3"].C, D["H02000_T_1_1_7"].C), D["H02000_T_1_1_10"].C);

                //2007年以降
                decimal wk_temp01 = 0;
                decimal wk_temp02 = 0;
                decimal wk_temp03 = 0;
                decimal wk_temp04 = 0;
                // The same three ratios as above but as unrounded fractions without the factor of
                // 100, so wk_temp04 can be compared against 0.05 directly.
                wk_temp01 = Utility.CalcDivision(D["H02000_T_1_1_2"].C, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C);
                wk_temp02 = Utility.CalcDivision(D["H02000_T_1_1_6"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C);
                wk_temp03 = Utility.CalcDivision(D["H02000_T_1_1_9"].C, D["H02000_T_1_1_8"].C);
                wk_temp04 = Math.Max(Math.Max(wk_temp01, wk_temp02), wk_temp03);


                //5％(0.05)を超える同族株主の有無に係らず法人税法施行令第71条第4項を適用するため
                //個々人は計算不能
                if ((D["H05010_T_3_5_1"].C > 100000000 && D["K01000_T_1_1_41"].C == 0) || (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_21"].C == 1) || (D["K01000_T_1_1_48"].I == 1))
                {
                    // The single largest set-2 total is used only when one of the three conditions
                    // holds and the top-three fraction exceeds 0.05; otherwise the amount is 0.
                    if (wk_temp04 > 0.05m)
                    {
                        //筆頭株主の意味
                        D["H02000_T_1_2_1"].C = D["H02000_T_3_2_100"].C;
                    }
                     else
                    {
                        D["H02000_T_1_2_1"].C = 0;
                    }
                }
                 else
                {
                    D["H02000_T_1_2_1"].C = 0;
                }

                // Unlike the earlier percentages, the quotient is multiplied by 100 after the
                // division here.
                D["H02000_T_1_2_2"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_2_1"].C, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C) * 100, -1);


                //4．同族議決権グループの議決権総数
                decimal wk_temp05 = 0;
                // Guarded because Compute over an empty table returns DBNull, which
                // Convert.ToDecimal cannot convert.
                if (D.T.Tables["H020001"].Rows.Count > 0)
                {
                    wk_temp05 = Convert.ToDecimal(D.T.Tables["H020001"].Compute("Sum(C10)", ""));
                }

                //5％(0.05)を超える同族株主の有無に係らず法人税法施行令第71条第4項を適用するため
                //個々人は計算不能
                if ((D["H05010_T_3_5_1"].C > 100000000 && D["K01000_T_1_1_41"].C == 0) || (D["K01000_T_1_1_19"].C == 0 && D["K01000_T_1_1_21"].C == 1) || (D["K01000_T_1_1_48"].I == 1))
                {
                    if (wk_temp04 > 0.05m)
                    {
                        // Takes whichever largest group share is higher, set 5 against
                        // H02000_T_1_1_5 less H02000_T_1_1_13 or set 7 against the C10 total; the
                        // || skips the second division when the C10 total is zero. E.g. 300/1000 =
                        // 0.3 versus 200/500 = 0.4 picks the set-7 amount 200.
                        if (wk_temp05 == 0 || Utility.CalcDivision(D["H02000_T_3_5_100"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C) > Utility.CalcDivision(D["H02000_T_3_7_100"].C, wk_temp05))
                        {
                            D["H02000_T_1_2_3"].C = D["H02000_T_3_5_100"].C;
                        }
                         else
                        {
                            D["H02000_T_1_2_3"].C = D["H02000_T_3_7_100"].C;
                        }
                    }
                     else
                    {
                        D["H02000_T_1_2_3"].C = 0;
                    }
                }
                 else
                {
                    D["H02000_T_1_2_3"].C = 0;
                }


                // Repeats the same comparison without the outer conditions so the percentage is
                // divided by the denominator matching the amount chosen above; when that amount is
                // 0 the numerator is 0.
                if (wk_temp05 == 0 || Utility.CalcDivision(D["H02000_T_3_5_100"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C) > Utility.CalcDivision(D["H02000_T_3_7_100"].C, wk_temp05))
                {
                    D["H02000_T_1_2_4"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_2_3"].C * 100, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C), -1);
                }
                 else
                {
                    D["H02000_T_1_2_4"].C = Utility.RoundDown(Utility.CalcDivision(D["H02000_T_1_2_3"].C * 100, wk_temp05), -1);
                }

                //8．同族議決権グループの配当等の受取額 計（円）
                D["H02000_T_1_2_5"].C = 0;

                // Because H02000_T_1_2_5 was just set to 0, the numerator of this percentage is
                // always zero.
                D["H02000_T_1_2_6"].C = D["H02000_T_1_1_8"].C != 0 ? Utility.RoundDown(D["H02000_T_1_2_5"].C / D["H02000_T_1_1_8"].C * 100, -1) : 0;
                D["H02000_T_1_2_7"].C = Math.Max(Math.Max(D["H02000_T_1_2_2"].C, D["H02000_T_1_2_4"].C), D["H02000_T_1_2_6"].C);

                //2007年以降
                wk_temp01 = 0;
                wk_temp02 = 0;
                wk_temp03 = 0;

                // This test uses K01000 fields 19, 20 and 41, not the conditions used for
                // H02000_T_1_2_1 and H02000_T_1_2_3, so those amounts may be 0 here and the ratios
                // then come from zero values.
                if ((D["K01000_T_1_1_19"].C == 0) && (D["K01000_T_1_1_20"].C == 0) && (D["K01000_T_1_1_41"].C == 0))
                {
                    if (wk_temp04 > 0.05m)
                    {
                        wk_temp01 = Utility.CalcDivision(D["H02000_T_1_2_1"].C, D["H02000_T_1_1_1"].C - D["H02000_T_1_1_12"].C);
                        wk_temp03 = Utility.CalcDivision(D["H02000_T_1_2_5"].C, D["H02000_T_1_1_8"].C);

                        if (wk_temp05 == 0 || Utility.CalcDivision(D["H02000_T_3_5_100"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C) > Utility.CalcDivision(D["H02000_T_3_7_100"].C, wk_temp05))
                        {
                            wk_temp02 = Utility.CalcDivision(D["H02000_T_1_2_3"].C, D["H02000_T_1_1_5"].C - D["H02000_T_1_1_13"].C);
                            // The larger-than-0.05 test on the highest of the three fractions
                            // chooses between the two classification strings; both branches differ
                            // only in the denominator used for wk_temp02.
                            D["H02000_T_1_2_8"].S = Math.Max(Math.Max(wk_temp01, wk_temp02), wk_temp03) > 0.05m ? "特定同族会社" : "同族会社";
                        }
                         else
                        {
                            wk_temp02 = Utility.CalcDivision(D["H02000_T_1_2_3"].C, wk_temp05);
                            D["H02000_T_1_2_8"].S = Math.Max(Math.Max(wk_temp01, wk_temp02), wk_temp03) > 0.05m ? "特定同族会社" : "同族会社";
                        }

                    }
                    else
                    {
                        // A top-three fraction of at most 0.05 gives this third classification
                        // regardless of the other fields.
                        D["H02000_T_1_2_8"].S = "非同族会社";
                    }
                }
                else
                {
                    D["H02000_T_1_2_8"].S = "非同族会社";
                }

                #endregion
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region フィールドのクリア
        /// <summary>
        /// フィールドのクリア
        /// </summary>
        private void ClearFields(DataManager D_)
        {
            // Zeroes slots 0 to 99 and the top-three slots 100 to 102 for all seven sets that
            // Calculate accumulates into and ranks.
            for (int i = 1; i <= 7; i++)
            {
                for (int j = 0; j <= 99; j++)
                {
                    D_["H02000_T_3_" + Convert.ToString(i) + "_" + Convert.ToString(j)].C = decimal.Zero;
                }
                D_["H02000_T_3_" + Convert.ToString(i) + "_100"].C = decimal.Zero;
                D_["H02000_T_3_" + Convert.ToString(i) + "_101"].C = decimal.Zero;
                D_["H02000_T_3_" + Convert.ToString(i) + "_102"].C = decimal.Zero;
            }
        }
        #endregion

        #endregion
    }
}
