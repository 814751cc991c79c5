/*
 * Fills derived fields of form C06120 inside the shared DataManager D. Its keys follow the pattern
 * C06120_T_{table}_{row}_{column}, and they are read or written through .S for text, .I for
 * integers and .C for amounts. The single Calculate call first turns era text into era numbers and
 * choice text into small integer codes. It then builds per-column differences, minimums and
 * column-99 totals. Later blocks read cells written earlier in the same call, so the order of the
 * blocks matters; amounts this code does not write are taken from D as they stand.
 */
using System;

namespace Hand.Fendevio.Hojin32
{
    public class CalculateC06120 : Lambda.ICalculate
    {
        /// <summary>
        /// Form identifier, which is also the prefix of every key this class reads or writes.
        /// </summary>
        public string FormName { get { return "C06120"; } }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                #region 別表六の(一)

				#region 1 適格合併等
                // Column 2 receives the era number that Lambda.Utility.GengoNo returns for the era
                // text in column 3.
                D["C06120_T_1_1_2"].I = Lambda.Utility.GengoNo(D["C06120_T_1_1_3"].S);               // 最終合併等事業年度の該当年号

                // There are twenty groups of five columns in rows 2 and 5, and for each group the
                // era text in the second column sets the first. For i = 3, column 17 sets column
                // 16, so columns 1, 6, ..., 96 take the numbers for columns 2, 7, ..., 97.
                for (int i = 0; i <= 19; i++)
				{
					D[string.Format("C06120_T_1_2_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06120_T_1_2_{0}", 2 + i * 5)].S);      // 事業年度開始

					D[string.Format("C06120_T_1_5_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06120_T_1_5_{0}", 2 + i * 5)].S);      // 事業年度終了
				}
				

				// i picks row 3 or row 6, and j picks columns 1 to 10. Each choice text is coded
				// into column 100 plus its column, so row 6 column 4 goes to column 104. The two
				// listed texts give 1 and 2, and anything else gives 0, an empty cell included.
				for (int i = 0; i <= 1; i++)
				{
					for (int j = 0; j <= 9; j++)
					{
						switch (D[string.Format("C06120_T_1_{0}_{1}", 3 + i * 3, 1 + j)].S)
						{
							case "欠損金額等":
								D[string.Format("C06120_T_1_{0}_{1}", 3 + i * 3, 100 + (1 + j))].I = 1;             // 欠損金額等1当期控除額
								break;
							case "災害損失金":
								D[string.Format("C06120_T_1_{0}_{1}", 3 + i * 3, 100 + (1 + j))].I = 2;             // 欠損金額等1当期控除額
								break;
							default:
								D[string.Format("C06120_T_1_{0}_{1}", 3 + i * 3, 100 + (1 + j))].I = 0;             // 欠損金額等1当期控除額
								break;
						}
					}
				}
                #endregion

				#region 2 事業年度の年号と控除区分
                D["C06120_T_2_1_4"].I = Lambda.Utility.GengoNo(D["C06120_T_2_1_5"].S);          // 開始事業年度の該当年号

                D["C06120_T_2_1_9"].I = Lambda.Utility.GengoNo(D["C06120_T_2_1_10"].S);         // 終了事業年度の該当年号

                for (int i = 0; i <= 19; i++)
				{
					D[string.Format("C06120_T_2_2_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06120_T_2_2_{0}", 2 + i * 5)].S);      // 事業年度開始
				}


				// Row 3 columns 1 to 10 are coded into columns 101 to 110 with the same 1, 2 and 0
				// scheme used for table 1.
				for (int i = 0; i <= 9; i++)
				{
					switch (D[string.Format("C06120_T_2_3_{0}", 1 + i)].S)
					{
						case "欠損金額等":
							D[string.Format("C06120_T_2_3_{0}", 100 + (1 + i))].I = 1;             // 当期控除額
							break;
						case "災害損失金":
							D[string.Format("C06120_T_2_3_{0}", 100 + (1 + i))].I = 2;             // 当期控除額
							break;
						default:
							D[string.Format("C06120_T_2_3_{0}", 100 + (1 + i))].I = 0;             // 当期控除額
							break;
					}
				}
                #endregion

				#region 3 事業年度の年号
                // Table 3 row 1 gets the same five-column era conversion as table 1 rows 2 and 5.
                for (int i = 0; i <= 19; i++)
				{
					D[string.Format("C06120_T_3_1_{0}", 1 + i * 5)].I = Lambda.Utility.GengoNo(D[string.Format("C06120_T_3_1_{0}", 2 + i * 5)].S);            // 事業年度開始
				}
				#endregion

                // Text that matches no case, empty text included, yields 0, so this code cell is
                // rewritten on every run.
                switch (D["C06120_T_1_1_1"].S)
				{
					case "適格合併":
						D["C06120_T_1_1_8"].I = 1;             // 加算1該当
						break;
					case "残余財産の確定":
						D["C06120_T_1_1_8"].I = 2;             // 加算1該当
						break;
					default:
						D["C06120_T_1_1_8"].I = 0;             // 加算1該当
						break;
				}
				// Six choice texts map to 1 through 6 in column 14, and any other text gives 0.
				switch (D["C06120_T_2_1_1"].S)
				{
					case "合併(適格)":
						D["C06120_T_2_1_14"].I = 1;             // 加算2該当
						break;
					case "合併(非適格)":
						D["C06120_T_2_1_14"].I = 2;             // 加算2該当
						break;
					case "残余財産の確定":
						D["C06120_T_2_1_14"].I = 3;             // 加算2該当
						break;
					case "適格分割":
						D["C06120_T_2_1_14"].I = 4;             // 加算2該当
						break;
					case "適格現物出資":
						D["C06120_T_2_1_14"].I = 5;             // 加算2該当
						break;
					case "適格現物分配":
						D["C06120_T_2_1_14"].I = 6;             // 加算2該当
						break;
					default:
						D["C06120_T_2_1_14"].I = 0;             // 加算2該当
						break;
				}
				switch (D["C06120_T_2_1_2"].S)
				{
					case "被合併法人等":
						D["C06120_T_2_1_15"].I = 1;             // 加算3該当
						break;
					case "当該法人":
						D["C06120_T_2_1_15"].I = 2;             // 加算3該当
						break;
					default:
						D["C06120_T_2_1_15"].I = 0;             // 加算3該当
						break;
				}
                #endregion

                #region 別表六の(二)
				#region 1　控除前所得金額
				// Column 99 of rows 2, 3 and 4 holds the sum of columns 1 to 5.
				D["C06120_T_3_2_99"].C = D["C06120_T_3_2_1"].C + D["C06120_T_3_2_2"].C + D["C06120_T_3_2_3"].C + D["C06120_T_3_2_4"].C + D["C06120_T_3_2_5"].C;                                     // 合計欄
				D["C06120_T_3_3_99"].C = D["C06120_T_3_3_1"].C + D["C06120_T_3_3_2"].C + D["C06120_T_3_3_3"].C + D["C06120_T_3_3_4"].C + D["C06120_T_3_3_5"].C;
				D["C06120_T_3_4_99"].C = D["C06120_T_3_4_1"].C + D["C06120_T_3_4_2"].C + D["C06120_T_3_4_3"].C + D["C06120_T_3_4_4"].C + D["C06120_T_3_4_5"].C;
				// Row 5 is row 3 minus row 4 in each column and can go negative; for example, 800
				// − 100 gives 700. It has to be written before row 6 reads it below.
				for (int k = 0; k <= 4; k++)
				{
					D[string.Format("C06120_T_3_5_{0}", 1 + k)].C = D[string.Format("C06120_T_3_3_{0}", 1 + k)].C - D[string.Format("C06120_T_3_4_{0}", 1 + k)].C;
				}
				// Because each row-5 cell is a difference, this total equals the row-3 total minus
				// the row-4 total.
				D["C06120_T_3_5_99"].C = D["C06120_T_3_5_1"].C + D["C06120_T_3_5_2"].C + D["C06120_T_3_5_3"].C + D["C06120_T_3_5_4"].C + D["C06120_T_3_5_5"].C;
				#endregion

				#region 2 連結欠損金個別帰属額
				// Row 6 takes the smaller of row 2 and row 5 in each column: 500 in row 2 and 700
				// in row 5 give 500. A negative row 5 is carried through as it is.
				for (int i = 0; i <= 4; i++)
				{
					D[string.Format("C06120_T_3_6_{0}", 1 + i)].C = Math.Min(D[string.Format("C06120_T_3_2_{0}", 1 + i)].C, D[string.Format("C06120_T_3_5_{0}", 1 + i)].C);
				}
				D["C06120_T_3_6_99"].C = D["C06120_T_3_6_1"].C + D["C06120_T_3_6_2"].C + D["C06120_T_3_6_3"].C + D["C06120_T_3_6_4"].C + D["C06120_T_3_6_5"].C;    // 合計欄

                #endregion

				#region 3 合計
				// Ten-column total, while the row-4 cells themselves are left as D holds them.
				D["C06120_T_2_4_99"].C = D["C06120_T_2_4_1"].C + D["C06120_T_2_4_2"].C + D["C06120_T_2_4_3"].C + D["C06120_T_2_4_4"].C + D["C06120_T_2_4_5"].C + D["C06120_T_2_4_6"].C + D["C06120_T_2_4_7"].C + D["C06120_T_2_4_8"].C + D["C06120_T_2_4_9"].C + D["C06120_T_2_4_10"].C;    // 合計欄

				#endregion

				#region 4 合計と少ない金額
				D["C06120_T_2_5_99"].C = D["C06120_T_2_5_1"].C + D["C06120_T_2_5_2"].C + D["C06120_T_2_5_3"].C + D["C06120_T_2_5_4"].C + D["C06120_T_2_5_5"].C + D["C06120_T_2_5_6"].C + D["C06120_T_2_5_7"].C + D["C06120_T_2_5_8"].C + D["C06120_T_2_5_9"].C + D["C06120_T_2_5_10"].C;
				D["C06120_T_2_6_99"].C = D["C06120_T_2_6_1"].C + D["C06120_T_2_6_2"].C + D["C06120_T_2_6_3"].C + D["C06120_T_2_6_4"].C + D["C06120_T_2_6_5"].C + D["C06120_T_2_6_6"].C + D["C06120_T_2_6_7"].C + D["C06120_T_2_6_8"].C + D["C06120_T_2_6_9"].C + D["C06120_T_2_6_10"].C;
				// Row 7 is the per-column minimum of rows 5 and 6, and its total is the sum of
				// those minimums, not the minimum of the two totals. Columns (100, 50) and (30,
				// 80) give 50 + 30 = 80, although both totals are 130.
				for (int k = 0; k <= 9; k++)
				{
					D[string.Format("C06120_T_2_7_{0}", 1 + k)].C = Math.Min(D[string.Format("C06120_T_2_5_{0}", 1 + k)].C, D[string.Format("C06120_T_2_6_{0}", 1 + k)].C);
				}
				D["C06120_T_2_7_99"].C = D["C06120_T_2_7_1"].C + D["C06120_T_2_7_2"].C + D["C06120_T_2_7_3"].C + D["C06120_T_2_7_4"].C + D["C06120_T_2_7_5"].C + D["C06120_T_2_7_6"].C + D["C06120_T_2_7_7"].C + D["C06120_T_2_7_8"].C + D["C06120_T_2_7_9"].C + D["C06120_T_2_7_10"].C;    // 合計欄

				#endregion
				#endregion

                #region 別表六の(一)の追加計算
                D["C06120_T_1_4_99"].C = D["C06120_T_1_4_1"].C + D["C06120_T_1_4_2"].C + D["C06120_T_1_4_3"].C + D["C06120_T_1_4_4"].C + D["C06120_T_1_4_5"].C + D["C06120_T_1_4_6"].C + D["C06120_T_1_4_7"].C + D["C06120_T_1_4_8"].C + D["C06120_T_1_4_9"].C + D["C06120_T_1_4_10"].C;    // 合計欄

				D["C06120_T_1_7_99"].C = D["C06120_T_1_7_1"].C + D["C06120_T_1_7_2"].C + D["C06120_T_1_7_3"].C + D["C06120_T_1_7_4"].C + D["C06120_T_1_7_5"].C + D["C06120_T_1_7_6"].C + D["C06120_T_1_7_7"].C + D["C06120_T_1_7_8"].C + D["C06120_T_1_7_9"].C + D["C06120_T_1_7_10"].C;    // 合計欄

				// Row 8 is row 4 plus row 7 in each column, so its total matches the sum of the
				// two totals just computed.
				for (int i = 0; i <= 9; i++)
				{
					D[string.Format("C06120_T_1_8_{0}", 1 + i)].C = D[string.Format("C06120_T_1_4_{0}", 1 + i)].C + D[string.Format("C06120_T_1_7_{0}", 1 + i)].C;
				}
				D["C06120_T_1_8_99"].C = D["C06120_T_1_8_1"].C + D["C06120_T_1_8_2"].C + D["C06120_T_1_8_3"].C + D["C06120_T_1_8_4"].C + D["C06120_T_1_8_5"].C + D["C06120_T_1_8_6"].C + D["C06120_T_1_8_7"].C + D["C06120_T_1_8_8"].C + D["C06120_T_1_8_9"].C + D["C06120_T_1_8_10"].C;    // 合計欄
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from a lookup or conversion goes back to the caller, and cells
                // written before the failure keep their new values.
                throw ex;
            }
        }
    }
}
