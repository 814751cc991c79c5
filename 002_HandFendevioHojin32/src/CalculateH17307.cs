/*
 * Fills derived cells of each row in the H173071 table in place. C4 text becomes a kind code in
 * C904, and era numbers are set beside their text cells. Ten amounts in C112 to C130 are split by
 * the percentage in C133: C142 onward gets the rate share and C172 onward the rest. C132, C162 and
 * C192 total the three sets. Cells named to DataFieldInputCheck are written only when it returns
 * true.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表１７(七)計算クラス
    /// </summary>
    internal class CalculateH17307 : ICalculate
    {
        #region ICalculate メンバ

        /// <summary>
        /// 帳票フォーム名を取得する
        /// </summary>
        public string FormName
        {
            get { return "H17307"; }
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
                foreach (DataRow r in D.T.Tables["H173071"].Rows)
                {
                    // 編集開始
                    r.BeginEdit();
                    // 種類のコード
                    switch (r["C4"].ToString())
                    {
                        // Only three texts are recognised here, numbered 1 to 3. A text that has a
                        // code in the H17306 calculator can get a different number, or 0, here.
                        case "適格分割":
                            r["C904"] = 1;
                            break;
                        case "適格現物出資":
                            r["C904"] = 2;
                            break;
                        case "適格現物分配":
                            r["C904"] = 3;
                            break;
                        default:
                            r["C904"] = 0;
                            break;
                    }
                    r["C5"] = Utility.GengoNo(r["C6"].ToString());

                    // C11 - C106
                    for (int i = 0; i <= 19; i++)
                    {
                        // Twenty entries five columns apart: C11 from C12 through C106 from C107.
                        r[(string.Format("C{0}",(11+5*i)))] = Utility.GengoNo(r[(string.Format("C{0}",(12+5*i)))].ToString());
                    }

                    decimal rate = HojinUtility.ConvDeci(r["C133"]);
                    for (int i = 0; i <= 9; i++)
                    {
                        // C142
                        string code = (string.Format("C{0}", (142 + 2 * i)));
                        if (Utility.DataFieldInputCheck(r, code))
                        {
                            // Unlike H17306, there is no zero-rate pass-through: C133 = 0 sends 0
                            // to RoundDown. Example: C112 = 12345 and C133 = 50 passes 6172.5.
                            r[code] = HojinUtility.ConvertHoweverIfZeroBlank(Utility.RoundDown(HojinUtility.ConvDeci(r[(string.Format("C{0}", (112 + 2 * i)))]) * rate / 100M, -2));
                        }
                    }

                    for (int i = 0; i <= 9; i++)
                    {
                        // C172
                        string code = (string.Format("C{0}", (172 + 2 * i)));
                        if (Utility.DataFieldInputCheck(r, code))
                        {
                            // The remainder after the rate share reads the stored C142 + 2i, so
                            // this loop must follow the one above; a share cell the check skipped
                            // keeps its old value here.
                            r[code] = HojinUtility.ConvertHoweverIfZeroBlank(HojinUtility.ConvDeci(r[(string.Format("C{0}", (112 + 2 * i)))]) - HojinUtility.ConvDeci(r[(string.Format("C{0}", (142 + 2 * i)))]));
                        }
                    }

                    // C132
                    if (Utility.DataFieldInputCheck(r, "C132"))
                    {
                        decimal temp = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}", (112 + 2 * i)))]);
                        }
                        r["C132"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                    }

                    // C162
                    if (Utility.DataFieldInputCheck(r, "C162"))
                    {
                        decimal temp = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}", (142 + 2 * i)))]);
                        }
                        r["C162"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
                    }

                    // C192
                    if (Utility.DataFieldInputCheck(r, "C192"))
                    {
                        decimal temp = 0;
                        for (int i = 0; i <= 9; i++)
                        {
                            // Sums the stored C172 to C190 written by the loop above, so this
                            // total must come after it.
                            temp += HojinUtility.ConvDeci(r[(string.Format("C{0}", (172 + 2 * i)))]);
                        }
                        r["C192"] = HojinUtility.ConvertHoweverIfZeroBlank(temp);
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
