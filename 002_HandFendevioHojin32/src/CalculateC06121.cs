/*
 * Computes the derived fields of form C06121 in the shared DataManager D, using keys shaped
 * C06121_T_{table}_{row}_{column}. Era text is converted to era numbers by Lambda.Utility.GengoNo,
 * and choice text becomes integer codes. Amount rows are then combined into per-column
 * differences, minimums and sums, with column 99 holding each row's total. Each block reads cells
 * that earlier blocks wrote during the same call, so moving a block can feed it stale values.
 * Cells not written here are used with whatever D already holds.
 */
using System;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06121 : Lambda.ICalculate
    {
        /// <summary>
        /// Form identifier, which also serves as the key prefix for every cell touched below.
        /// </summary>
        public string FormName { get { return "C06121"; } }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 別表六の(一)

				#region 1 適格合併等
                // The era text in column 3 becomes an era number in column 2.
                D["C06121_T_1_1_2"].I = Lambda.Utility.GengoNo(D["C06121_T_1_1_3"].S);               // 最終合併等事業年度の該当年号

                // For each i from 0 to 19, column 1 + 5i gets the era number for the text in
                // column 2 + 5i, in both row 2 and row 5. With i = 0 that is column 2 into column
                // 1, and with i = 19 it is column 97 into column 96.
                for (int i = 0; i <= 19; i++)
				{
					D[string.Format("C06121_T_1_2_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06121_T_1_2_{0}", 2 + i * 5)].S);      // 事業年度開始

					D[string.Format("C06121_T_1_5_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06121_T_1_5_{0}", 2 + i * 5)].S);      // 事業年度終了
				}
				

				// Rows 3 and 6 each have ten choice cells in columns 1 to 10. Their codes land 100
				// columns to the right, so column 1 goes to 101 and column 10 to 110. Unmatched or
				// empty text gives 0.
				for (int i = 0; i <= 1; i++)
				{
					for (int j = 0; j <= 9; j++)
					{
						switch (D[string.Format("C06121_T_1_{0}_{1}", 3 + i * 3, 1 + j)].S)
						{
							case "欠損金額等":
								D[string.Format("C06121_T_1_{0}_{1}", 3 + i * 3, 100 + (1 + j))].I = 1;             // 欠損金額等1当期控除額
								break;
							case "災害損失金":
								D[string.Format("C06121_T_1_{0}_{1}", 3 + i * 3, 100 + (1 + j))].I = 2;             // 欠損金額等1当期控除額
								break;
							default:
								D[string.Format("C06121_T_1_{0}_{1}", 3 + i * 3, 100 + (1 + j))].I = 0;             // 欠損金額等1当期控除額
								break;
						}
					}
				}
                #endregion

				#region 2 事業年度の年号と控除区分
                // Start and end era numbers come from the era text one column to their right.
                D["C06121_T_2_1_4"].I = Lambda.Utility.GengoNo(D["C06121_T_2_1_5"].S);          // 開始事業年度の該当年号

                D["C06121_T_2_1_9"].I = Lambda.Utility.GengoNo(D["C06121_T_2_1_10"].S);         // 終了事業年度の該当年号

                for (int i = 0; i <= 19; i++)
				{
					D[string.Format("C06121_T_2_2_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06121_T_2_2_{0}", 2 + i * 5)].S);      // 事業年度開始
				}


				// Columns 1 to 10 of row 3 are coded into columns 101 to 110, using 1 and 2 for
				// the two texts and 0 otherwise.
				for (int i = 0; i <= 9; i++)
				{
					switch (D[string.Format("C06121_T_2_3_{0}", 1 + i)].S)
					{
						case "欠損金額等":
							D[string.Format("C06121_T_2_3_{0}", 100 + (1 + i))].I = 1;             // 当期控除額
							break;
						case "災害損失金":
							D[string.Format("C06121_T_2_3_{0}", 100 + (1 + i))].I = 2;             // 当期控除額
							break;
						default:
							D[string.Format("C06121_T_2_3_{0}", 100 + (1 + i))].I = 0;             // 当期控除額
							break;
					}
				}
                #endregion

				#region 3 事業年度の年号
                // Row 1 of table 3 pairs columns the same way, e.g. column 12 into column 11.
                for (int i = 0; i <= 19; i++)
				{
					D[string.Format("C06121_T_3_1_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06121_T_3_1_{0}", 2 + i * 5)].S);            // 事業年度開始
				}
				#endregion

                // The default branch writes 0, so a cleared or unexpected choice resets the code
                // rather than keeping an old one.
                switch (D["C06121_T_1_1_1"].S)
				{
					case "適格合併":
						D["C06121_T_1_1_8"].I = 1;             // 加算1該当
						break;
					case "残余財産の確定":
						D["C06121_T_1_1_8"].I = 2;             // 加算1該当
						break;
					default:
						D["C06121_T_1_1_8"].I = 0;             // 加算1該当
						break;
				}
				// Column 14 holds 1 to 6 for the six listed texts and 0 for any other.
				switch (D["C06121_T_2_1_1"].S)
				{
					case "合併(適格)":
						D["C06121_T_2_1_14"].I = 1;             // 加算2該当
						break;
					case "合併(非適格)":
						D["C06121_T_2_1_14"].I = 2;             // 加算2該当
						break;
					case "残余財産の確定":
						D["C06121_T_2_1_14"].I = 3;             // 加算2該当
						break;
					case "適格分割":
						D["C06121_T_2_1_14"].I = 4;             // 加算2該当
						break;
					case "適格現物出資":
						D["C06121_T_2_1_14"].I = 5;             // 加算2該当
						break;
					case "適格現物分配":
						D["C06121_T_2_1_14"].I = 6;             // 加算2該当
						break;
					default:
						D["C06121_T_2_1_14"].I = 0;             // 加算2該当
						break;
				}
				switch (D["C06121_T_2_1_2"].S)
				{
					case "被合併法人等":
						D["C06121_T_2_1_15"].I = 1;             // 加算3該当
						break;
					case "当該法人":
						D["C06121_T_2_1_15"].I = 2;             // 加算3該当
						break;
					default:
						D["C06121_T_2_1_15"].I = 0;             // 加算3該当
						break;
				}
                #endregion

                #region 別表六の(二)
				#region 1　控除前所得金額
				// Rows 2, 3 and 4 are totalled over their five columns into column 99.
				D["C06121_T_3_2_99"].C = D["C06121_T_3_2_1"].C + D["C06121_T_3_2_2"].C + D["C06121_T_3_2_3"].C + D["C06121_T_3_2_4"].C + D["C06121_T_3_2_5"].C;                                     // 合計欄
				D["C06121_T_3_3_99"].C = D["C06121_T_3_3_1"].C + D["C06121_T_3_3_2"].C + D["C06121_T_3_3_3"].C + D["C06121_T_3_3_4"].C + D["C06121_T_3_3_5"].C;
				D["C06121_T_3_4_99"].C = D["C06121_T_3_4_1"].C + D["C06121_T_3_4_2"].C + D["C06121_T_3_4_3"].C + D["C06121_T_3_4_4"].C + D["C06121_T_3_4_5"].C;
				// Row 5 is row 3 less row 4 per column: 300 less 450 gives −150, which stays
				// negative.
				for (int k = 0; k <= 4; k++)
				{
					D[string.Format("C06121_T_3_5_{0}", 1 + k)].C = D[string.Format("C06121_T_3_3_{0}", 1 + k)].C - D[string.Format("C06121_T_3_4_{0}", 1 + k)].C;
				}
				// This total is the same as the row-3 total less the row-4 total.
				D["C06121_T_3_5_99"].C = D["C06121_T_3_5_1"].C + D["C06121_T_3_5_2"].C + D["C06121_T_3_5_3"].C + D["C06121_T_3_5_4"].C + D["C06121_T_3_5_5"].C;
				#endregion

				#region 2 連結欠損金個別帰属額
				// Each row-6 cell is the lower of row 2 and the row-5 difference just computed.
				// With row 2 at 200 and row 5 at −150, the result is −150.
				for (int i = 0; i <= 4; i++)
				{
					D[string.Format("C06121_T_3_6_{0}", 1 + i)].C = Math.Min(D[string.Format("C06121_T_3_2_{0}", 1 + i)].C, D[string.Format("C06121_T_3_5_{0}", 1 + i)].C);
				}
				D["C06121_T_3_6_99"].C = D["C06121_T_3_6_1"].C + D["C06121_T_3_6_2"].C + D["C06121_T_3_6_3"].C + D["C06121_T_3_6_4"].C + D["C06121_T_3_6_5"].C;    // 合計欄

                #endregion

				#region 3 合計
				D["C06121_T_2_4_99"].C = D["C06121_T_2_4_1"].C + D["C06121_T_2_4_2"].C + D["C06121_T_2_4_3"].C + D["C06121_T_2_4_4"].C + D["C06121_T_2_4_5"].C + D["C06121_T_2_4_6"].C + D["C06121_T_2_4_7"].C + D["C06121_T_2_4_8"].C + D["C06121_T_2_4_9"].C + D["C06121_T_2_4_10"].C;    // 合計欄

				#endregion

				#region 4 合計と少ない金額
				D["C06121_T_2_5_99"].C = D["C06121_T_2_5_1"].C + D["C06121_T_2_5_2"].C + D["C06121_T_2_5_3"].C + D["C06121_T_2_5_4"].C + D["C06121_T_2_5_5"].C + D["C06121_T_2_5_6"].C + D["C06121_T_2_5_7"].C + D["C06121_T_2_5_8"].C + D["C06121_T_2_5_9"].C + D["C06121_T_2_5_10"].C;
				D["C06121_T_2_6_99"].C = D["C06121_T_2_6_1"].C + D["C06121_T_2_6_2"].C + D["C06121_T_2_6_3"].C + D["C06121_T_2_6_4"].C + D["C06121_T_2_6_5"].C + D["C06121_T_2_6_6"].C + D["C06121_T_2_6_7"].C + D["C06121_T_2_6_8"].C + D["C06121_T_2_6_9"].C + D["C06121_T_2_6_10"].C;
				// Row 7 holds per-column minimums of rows 5 and 6. Its total sums those minimums
				// and can be smaller than either row total: (100, 50) and (30, 80) give 80,
				// against totals of 130.
				for (int k = 0; k <= 9; k++)
				{
					D[string.Format("C06121_T_2_7_{0}", 1 + k)].C = Math.Min(D[string.Format("C06121_T_2_5_{0}", 1 + k)].C, D[string.Format("C06121_T_2_6_{0}", 1 + k)].C);
				}
				D["C06121_T_2_7_99"].C = D["C06121_T_2_7_1"].C + D["C06121_T_2_7_2"].C + D["C06121_T_2_7_3"].C + D["C06121_T_2_7_4"].C + D["C06121_T_2_7_5"].C + D["C06121_T_2_7_6"].C + D["C06121_T_2_7_7"].C + D["C06121_T_2_7_8"].C + D["C06121_T_2_7_9"].C + D["C06121_T_2_7_10"].C;    // 合計欄

				#endregion
				#endregion

                #region 別表六の(一)の追加計算
                // Rows 4 and 7 are totalled over columns 1 to 10 before row 8 is built from them.
                D["C06121_T_1_4_99"].C = D["C06121_T_1_4_1"].C + D["C06121_T_1_4_2"].C + D["C06121_T_1_4_3"].C + D["C06121_T_1_4_4"].C + D["C06121_T_1_4_5"].C + D["C06121_T_1_4_6"].C + D["C06121_T_1_4_7"].C + D["C06121_T_1_4_8"].C + D["C06121_T_1_4_9"].C + D["C06121_T_1_4_10"].C;    // 合計欄

				D["C06121_T_1_7_99"].C = D["C06121_T_1_7_1"].C + D["C06121_T_1_7_2"].C + D["C06121_T_1_7_3"].C + D["C06121_T_1_7_4"].C + D["C06121_T_1_7_5"].C + D["C06121_T_1_7_6"].C + D["C06121_T_1_7_7"].C + D["C06121_T_1_7_8"].C + D["C06121_T_1_7_9"].C + D["C06121_T_1_7_10"].C;    // 合計欄

				// Row 8 adds rows 4 and 7 column by column, so its total equals the row-4 total
				// plus the row-7 total.
				for (int i = 0; i <= 9; i++)
				{
					D[string.Format("C06121_T_1_8_{0}", 1 + i)].C = D[string.Format("C06121_T_1_4_{0}", 1 + i)].C + D[string.Format("C06121_T_1_7_{0}", 1 + i)].C;
				}
				D["C06121_T_1_8_99"].C = D["C06121_T_1_8_1"].C + D["C06121_T_1_8_2"].C + D["C06121_T_1_8_3"].C + D["C06121_T_1_8_4"].C + D["C06121_T_1_8_5"].C + D["C06121_T_1_8_6"].C + D["C06121_T_1_8_7"].C + D["C06121_T_1_8_8"].C + D["C06121_T_1_8_9"].C + D["C06121_T_1_8_10"].C;    // 合計欄
                #endregion
            }
            catch (Exception ex)
            {
                // Failures from any key lookup or conversion reach the caller, and the cells
                // already updated stay updated.
                throw ex;
            }
        }
    }
}
