/*
 * Rebuilds the H11010 detail rows in table H110101 and their T_1_1 totals. Calculate first zeroes
 * the totals through ClearFields. For each row it then derives C6 from C31, C16 and C18, the
 * category columns C19 to C22 picked by the kind code in C4, the remainder C23, C24 and C30. It
 * then adds the row's columns into the matching totals. The totals are built by +=, so they match
 * the current rows only because of that reset.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H11010 計算クラスです。
    /// </summary>
    public class CalculateH11010 : ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "H11010"; }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // 金額の初期化
                ClearFields(D);

                // T_2: 加算控除金額 計算
                for (int i = 0; i < D.T.Tables["H110101"].Rows.Count; i++)
                {
                    // The (int) and (decimal) casts unbox the cell values, so C4 must hold an int
                    // and the amount columns decimals; a DBNull or any other type throws
                    // InvalidCastException, which the catch passes on.
                    System.Data.DataRow dr2 = D.T.Tables["H110101"].Rows[i];
                    // While the row is in edit, reads return the values just assigned, so C16 and
                    // C18 set below feed the later columns in the same pass.
                    dr2.BeginEdit();

                    // 元号最新資産に伴う取得・使用日の 元号 MT_C6
                    dr2["C6"] = Utility.GengoNo(dr2["C31"].ToString());

                    // 経過年数の内訳計 MT_16
                    dr2["C16"] = ((decimal)dr2["C13"] + (decimal)dr2["C14"] + (decimal)dr2["C15"]);

                    // 超過所得控除対象額 MT_18
                    dr2["C18"] = (decimal)dr2["C11"] - (decimal)dr2["C12"] - (decimal)dr2["C16"] - (decimal)dr2["C17"];
					
                    // 遊休資産は、計算から除外
					if ((D["K01000_T_1_1_19"].C == 0 && D["H05010_T_3_5_1"].C > 100000000) || D["K01000_T_1_1_21"].C == 1 || D["K01000_T_1_1_48"].C == 1)
					{
						// With the K01000/H05010 test true, a zero H11010_T_3_1_1 zeroes C19 to
						// C22. Otherwise, as in the outer else, the column matching C4 gets C18
						// for kinds 1 and 2, or RoundDown(C18 × 0.5, 0) for kinds 3 and 4. For
						// example, C4 = 3 and C18 = 1,001 give C21 = 500, and a C4 outside 1 to 4
						// leaves all four at 0.
						if (D["H11010_T_3_1_1"].C == 0)
						{
							dr2["C19"] = 0;
							dr2["C20"] = 0;
							dr2["C21"] = 0;
							dr2["C22"] = 0;
						}
						else
						{
                            // 種類 区分が 1 のとき MT_C19
                            dr2["C19"] = (1 == (int)dr2["C4"]) ? (decimal)dr2["C18"] : 0;
                            // 種類 区分が 2 のとき MT_C20
                            dr2["C20"] = (2 == (int)dr2["C4"]) ? (decimal)dr2["C18"] : 0;
                            // 種類 区分が 3 のとき MT_C21
                            dr2["C21"] = (3 == (int)dr2["C4"]) ? Utility.RoundDown((decimal)dr2["C18"] * 0.5m, 0) : 0;
                            // 種類 区分が 4 のとき MT_C22
                            dr2["C22"] = (4 == (int)dr2["C4"]) ? Utility.RoundDown((decimal)dr2["C18"] * 0.5m, 0) : 0;

                        }
					}
					else
					{
	                    // 種類 区分が 1 のとき MT_C19
	                    dr2["C19"] = (1 == (int)dr2["C4"]) ? (decimal)dr2["C18"] : 0;
	                    // 種類 区分が 2 のとき MT_C20
	                    dr2["C20"] = (2 == (int)dr2["C4"]) ? (decimal)dr2["C18"] : 0;
	                    // 種類 区分が 3 のとき MT_C21
	                    dr2["C21"] = (3 == (int)dr2["C4"]) ? Utility.RoundDown((decimal)dr2["C18"] * 0.5m, 0) : 0;
	                    // 種類 区分が 4 のとき MT_C22
	                    dr2["C22"] = (4 == (int)dr2["C4"]) ? Utility.RoundDown((decimal)dr2["C18"] * 0.5m, 0) : 0;

					}
					
                    // 計 MT_C23
                    dr2["C23"] = Utility.NegativeToZero((decimal)dr2["C10"] - (decimal)dr2["C19"] - (decimal)dr2["C20"] - (decimal)dr2["C21"] - (decimal)dr2["C22"]);

                    // 読み取り専用属性のときのみ代入する
					if ((FieldAttribute)dr2["A_C24"] == FieldAttribute.ReadOnly)
					{
						// When A_C24 is not ReadOnly, the stored C24 is kept and still summed into
						// T_1_1_15. Otherwise C24 is the smaller of C10 and C19 + C20 + C21 + C22;
						// for example, C10 = 300 with a category sum of 500 gives 300.
						dr2["C24"] = Math.Min((decimal)dr2["C10"], (decimal)dr2["C19"] + (decimal)dr2["C20"] + (decimal)dr2["C21"] + (decimal)dr2["C22"]);
					}

					// C30 copies C27 only when C28 + C29 is nonzero; C28 = 5 with C29 = -5 sums to
					// 0 and gives 0.
					dr2["C30"] = (((decimal)dr2["C28"] + (decimal)dr2["C29"]) != 0) ? (decimal)dr2["C27"] : 0;
					
                    // The totals grow by += across rows, which is why ClearFields zeroes them
                    // first; index 17 is neither cleared nor summed, and C26 is not summed.
                    D["H11010_T_1_1_1"].C += (decimal)dr2["C10"];
                    D["H11010_T_1_1_2"].C += (decimal)dr2["C11"];
                    D["H11010_T_1_1_3"].C += (decimal)dr2["C12"];
                    D["H11010_T_1_1_4"].C += (decimal)dr2["C13"];
                    D["H11010_T_1_1_5"].C += (decimal)dr2["C14"];
                    D["H11010_T_1_1_6"].C += (decimal)dr2["C15"];
                    D["H11010_T_1_1_7"].C += (decimal)dr2["C16"];
                    D["H11010_T_1_1_8"].C += (decimal)dr2["C17"];
                    D["H11010_T_1_1_9"].C += (decimal)dr2["C18"];
                    D["H11010_T_1_1_10"].C += (decimal)dr2["C19"];
                    D["H11010_T_1_1_11"].C += (decimal)dr2["C20"];
                    D["H11010_T_1_1_12"].C += (decimal)dr2["C21"];
                    D["H11010_T_1_1_13"].C += (decimal)dr2["C22"];
                    D["H11010_T_1_1_14"].C += (decimal)dr2["C23"];
                    D["H11010_T_1_1_15"].C += (decimal)dr2["C24"];
                    D["H11010_T_1_1_16"].C += (decimal)dr2["C25"];
                    D["H11010_T_1_1_18"].C += (decimal)dr2["C27"];
                    D["H11010_T_1_1_19"].C += (decimal)dr2["C28"];
                    D["H11010_T_1_1_20"].C += (decimal)dr2["C29"];
                    D["H11010_T_1_1_21"].C += (decimal)dr2["C30"];
                    dr2.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// フィールドをクリアします。
        /// </summary>
        /// <param name="D_"></param>
        private void ClearFields(DataManager D_)
        {
            // T_1_1
            D_["H11010_T_1_1_1"].C = 0;
            D_["H11010_T_1_1_2"].C = 0;
            D_["H11010_T_1_1_3"].C = 0;
            D_["H11010_T_1_1_4"].C = 0;
            D_["H11010_T_1_1_5"].C = 0;
            D_["H11010_T_1_1_6"].C = 0;
            D_["H11010_T_1_1_7"].C = 0;
            D_["H11010_T_1_1_8"].C = 0;
            D_["H11010_T_1_1_9"].C = 0;
            D_["H11010_T_1_1_10"].C = 0;
            D_["H11010_T_1_1_11"].C = 0;
            D_["H11010_T_1_1_12"].C = 0;
            D_["H11010_T_1_1_13"].C = 0;
            D_["H11010_T_1_1_14"].C = 0;
            D_["H11010_T_1_1_15"].C = 0;
            D_["H11010_T_1_1_16"].C = 0;
            D_["H11010_T_1_1_18"].C = 0;
            D_["H11010_T_1_1_19"].C = 0;
            D_["H11010_T_1_1_20"].C = 0;
            D_["H11010_T_1_1_21"].C = 0;
        }
        #endregion

    }
}
