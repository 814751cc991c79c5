/*
 * Fills derived cells of each row in the H173061 table in place. A text value in C4 becomes a
 * numeric kind code in C904, and era numbers are set beside their text cells. Ten amounts in the
 * even columns C112 to C130 are scaled by the percentage in C133 into C142 to C160, and ten pairs
 * are added column-wise into C332 to C350. Column totals C132, C162, C292, C322 and C352 are then
 * summed from the stored cells. Cells named to DataFieldInputCheck are written only when it
 * returns true.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表１７(六)計算クラス
    /// </summary>
    internal class CalculateH17306 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票フォーム名を取得する
        /// </summary>
        public string FormName
        {
            get { return "H17306"; }
        }

        /// <summary>
        /// 計算を行う
        /// </summary>
        /// <param name="D">集計データ取得用DataManager</param>
        /// <param name="eventArgs_">EventArgs</param>
        public void Calculate(DataManager D,EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow r in D.T.Tables["H173061"].Rows)
                {
                    // 編集開始
                    r.BeginEdit();

                    // 種類のコード

                    switch (r["C4"].ToString())
                    {
                        // Four recognised C4 texts map to codes 1 to 4; any other text, including
                        // an empty one, gives 0.
                        case "適格合併":
                            r["C904"] = 1;
                            break;
                        case "適格分割":
                            r["C904"] = 2;
                            break;
                        case "適格現物出資":
                            r["C904"] = 3;
                            break;
                        case "適格現物分配":
                            r["C904"] = 4;
                            break;
                        default:
                            r["C904"] = 0;
                            break;
                    }
                    r["C5"] = Utility.GengoNo(r["C6"].ToString());

                    // 5 - 8
                    for (int i = 0; i <= 19; i++)
                    {
                        // Twenty entries five columns apart: C11 from C12 through C106 from C107.
                        r[(string.Format("C{0}",(11+5*i)))] = Utility.GengoNo(r[(string.Format("C{0}",(12+5*i)))].ToString());
                    }

                    decimal rate = HojinUtility.ConvDeci(r["C133"]);
                    for (int i = 0; i <= 9;i++)
                    {
                        string code=(string.Format("C{0}",(142+2*i)));

                        if (Utility.DataFieldInputCheck(r, code))
                        {
                            decimal comp = HojinUtility.ConvDeci(r[ (string.Format("C{0}",(112+2*i)))]);
                            // With C133 zero, the amount is copied unchanged rather than zeroed.
                            // Otherwise amount * rate / 100 is passed to RoundDown with -2; for
                            // example, C112 = 12345 and C133 = 50 passes 6172.5.
                            r[code] = HojinUtility.ConvertHoweverIfZeroBlank(rate == 0 ? comp : Utility.RoundDown((comp * rate / 100M), -2));
                        }
                    }

                    if (Utility.DataFieldInputCheck(r, "C132"))
                    {
                        decimal temp = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            // Sums C112, C114 up to C130, the same ten cells scaled above.
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}", (112 + 2 * i)))]);
                        }
                        r["C132"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                    }

                    // 10 11
                    if (Utility.DataFieldInputCheck(r, "C162"))
                    {
                        decimal temp = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}", (142 + 2 * i)))]);
                        }
                        r["C162"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                    }


                    // 12 - 15
                    for (int i = 0; i <= 19; i++)
                    {
                        // C171 from C172 through C266 from C267.
                        r[(string.Format("C{0}", (171 + 5 * i)))] = Utility.GengoNo(r[(string.Format("C{0}", (172 + 5 * i)))].ToString());
                    }

                    for (int i = 0; i <= 9; i++)
                    {
                        string code = (string.Format("C{0}", (332 + 2 * i)));
                        if (Utility.DataFieldInputCheck(r,code))
                        {
                            // Row-wise pair total: C332 = C272 + C302 up to C350 = C290 + C320.
                            r[code] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r[(string.Format("C{0}",(272+2*i)))]) + HojinUtility.ConvDeci(r[(string.Format("C{0}",(302+2*i)))]));
                        }
                    }

                    // 16
                    if (Utility.DataFieldInputCheck(r, "C292"))
                    {
                        decimal temp = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}",(272+2*i)))]);
                        }
                        r["C292"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                    }

                    // 17
                    if (Utility.DataFieldInputCheck(r, "C322"))
                    {
                        decimal temp = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}", (302 + 2 * i)))]);
                        }
                        r["C322"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                    }
                

                    // 18 
                    if (Utility.DataFieldInputCheck(r, "C352"))
                    {
                        decimal temp = 0;
                        for (int i=0; i<=9;i++)
                        {
                            // Adds the stored C332 to C350, so it must stay after the pair loop; a
                            // cell the check left alone contributes its old value.
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}",(332+2*i)))]);
                        }
                        r["C352"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                    }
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
    } }
