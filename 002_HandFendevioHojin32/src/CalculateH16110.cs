/*
 * Recomputes each row of table H161101 in place for form H16110, one row at a time, with no totals
 * shared across rows. Each row gets a date field through Utility.GengoNo, a numeric code from the
 * text in C8, and two difference columns. It then gets two parallel chains, C9 to C13 and C14 to
 * C18, built on the intermediate columns C101 to C114. Columns guarded by
 * Utility.DataFieldInputCheck are written only when that check passes; otherwise their current
 * values feed the later steps.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateH16110 : ICalculate
    {
        #region ICalculate メンバの実装
        /// <summary>
        /// この計算を実行する画面の名称を返す
        /// </summary>
        public string FormName
        {
            get
            {
                return "H16110";
            }
        }
        /// <summary>
        /// 定時決定の月額変更控除の算定・支給停止額計算の計算を行います。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DataRow dr in D.T.Tables["H161101"].Rows)
                {
                    dr.BeginEdit();

                    //西暦→和暦変換
                    dr["C1"] = Utility.GengoNo(dr["C2"].ToString());  //該当者の生年月日

                    //月変内容区分コード
                    int kbn = 0;
                    // Only these four exact texts map to 1 through 4; any other text, including an
                    // empty value, leaves C7 at 0.
                    switch (dr["C8"].ToString())
                    {
                        case "非適格合併":
                            kbn = 1;
                            break;
                        case "非適格分割":
                            kbn = 2;
                            break;
                        case "非適格現物出資":
                            kbn = 3;
                            break;
                        case "事業の譲受け":
                            kbn = 4;
                            break;
                    }
                    dr["C7"] = kbn;

                    // 変動差額
                    string strSelect =
                        ((decimal)dr["C21"] != 0) ? "C21" : "C19";
                    // C21 is used when it is nonzero, otherwise C19. Example: C21 = 0, C19 = 500,
                    // C22 = 100, C23 = 50 give NegativeToZero(350).
                    dr["C24"] = Utility.NegativeToZero((decimal)dr[strSelect] - (decimal)dr["C22"] - (decimal)dr["C23"]);

                    // 変動差額（千円未満）
                    string strSelect2 =
                        ((decimal)dr["C26"] != 0) ? "C26" : "C25";
                    // Same choice of C26 over C25, less three columns instead of two.
                    dr["C30"] = Utility.NegativeToZero((decimal)dr[strSelect2] - (decimal)dr["C27"] - (decimal)dr["C28"] - (decimal)dr["C29"]);

                    //添付情報の算定・支給停止額
                    dr["C103"] = Utility.NegativeToZero((decimal)dr["C101"] - (decimal)dr["C102"]);
                    // C105 reads the C103 from the line above, so the order of these assignments
                    // matters.
                    dr["C105"] = Utility.NegativeToZero((decimal)dr["C103"] - (decimal)dr["C104"]);
                    dr["C106"] = Utility.NegativeToZero((decimal)dr["C102"] - (decimal)dr["C101"]);

                    //賞与支給分を前倒し分と整合を取る
                    dr["C110"] = (decimal)dr["C19"];
                    // C110 and C111 copy C19 and C25 before the comparison below reads them.
                    dr["C111"] = (decimal)dr["C25"];

                    // When this condition fails, C113 and C114 are both 0 whatever C108 and C112
                    // hold.
                    if ((decimal)dr["C107"] + (decimal)dr["C108"] >= (decimal)dr["C109"] + (decimal)dr["C110"] + (decimal)dr["C111"] + (decimal)dr["C112"])
                    {
                        dr["C113"] = Utility.NegativeToZero((decimal)dr["C108"] - (decimal)dr["C112"]);
                        dr["C114"] = Utility.NegativeToZero((decimal)dr["C112"] - (decimal)dr["C108"]);
                    }
                    else
                    {
                        dr["C113"] = 0;
                        dr["C114"] = 0;
                    }

                    //支給停止計算式変更
                    if (Utility.DataFieldInputCheck(dr, "C9")) dr["C9"] = (decimal)dr["C105"] + (decimal)dr["C113"];
                    // C12 uses C9 as just assigned or as kept. Example: C9 = 600, C11 = 5, C10 =
                    // 80 give 600 / 60 × 5 = 50, and Math.Min with 80 keeps 50. C11 must hold an
                    // int for the cast.
                    if (Utility.DataFieldInputCheck(dr, "C12")) dr["C12"] = Math.Min(Utility.RoundDown(((decimal)dr["C9"] / 60 * (int)dr["C11"]), 0), (decimal)dr["C10"]);

                    string strSelect3 =
                        ((decimal)dr["C10"] != 0) ? "C10" : "C9";
                    // When C10 is nonzero it replaces C9 as the amount C12 is taken from.
                    dr["C13"] = Utility.NegativeToZero((decimal)dr[strSelect3] - (decimal)dr["C12"]);

                    if (Utility.DataFieldInputCheck(dr, "C14")) dr["C14"] = (decimal)dr["C106"] + (decimal)dr["C114"];
                    // Mirrors the C9 to C13 chain: C14 comes from C106 and C114, and C17 is C14 /
                    // 60 × C16, capped by C15.
                    if (Utility.DataFieldInputCheck(dr, "C17")) dr["C17"] = Math.Min(Utility.RoundDown(((decimal)dr["C14"] / 60 * (int)dr["C16"]), 0), (decimal)dr["C15"]);

                    string strSelect4 =
                        ((decimal)dr["C15"] != 0) ? "C15" : "C14";
                    dr["C18"] = Utility.NegativeToZero((decimal)dr[strSelect4] - (decimal)dr["C17"]);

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
