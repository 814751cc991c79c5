/*
 * Computes the C20320 summary entries, or sets them all to zero when CKKISO_T_1_1_9 is "東京都特別区のみ".
 * In the main branch it first derives T_1_1_5, T_1_2_1 and T_1_2_2 from C07101/C07100 entries. It
 * then totals four amount columns of table C203201 into the T_2 entries. Last, it takes T_1_2_3
 * and T_1_2_4 either from those totals or from the first qualifying C200001 row. The C203201 rows
 * it totals are the ones CalculateC20320Transcription writes, so the totals reflect whatever that
 * class last produced.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表20(2)　事業税額の計算に関する明細書　計算クラス
    /// </summary>
    internal class CalculateC20320 : Lambda.ICalculate
    {
        /// <summary>データソース書式設定名称</summary>
        public string FormName
        {
            get { return ("C20320"); }
        }

        /// <summary>計算処理を行います。</summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">イベントデータ</param>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //東京メッセージが出ているか
                if (D["CKKISO_T_1_1_9"].S != "東京都特別区のみ")
                {
                    //①+②までの按分と、ステップ２抜粋
                    D["C20320_T_1_1_5"].C = D["C07101_T_1_1_3"].C + D["C07101_T_1_1_4"].C;

                    //課税標準額の割合計算
                    D["C20320_T_1_2_1"].C = D["CKKISO_T_1_1_9"].S != "東京都なし" ? D["C07101_T_1_2_3"].C : D["C07100_T_1_2_3"].C;

                    //収入金額の割合計算
                    D["C20320_T_1_2_2"].C = Lambda.Utility.NegativeToZero(D["C07101_T_1_1_2"].C - D["C20320_T_1_1_5"].C - D["C20320_T_1_2_1"].C);

                    // Running totals for columns C3 to C6 of C203201. They start at zero, so an
                    // empty table yields zero in all four T_2 entries.
                    decimal ukeri = new decimal(0);
                    decimal siyuu = new decimal(0);
                    decimal kazei = new decimal(0);
                    decimal jigyou = new decimal(0);

                    //新規作成行の合計を計算
                    foreach (DataRow row in D.T.Tables["C203201"].Rows)
                    {
                        //Tab7を入力あり　且つ　予定＋先行事業計算した列は計上しない。
                        if (D["CKYOTU_T_12_1_2"].I == 1 && D["C20320_T_3_1_1"].I == 1)
                        {
                            //先行事業計算した事業の列は、先行の合計へ加算せず、その他の合計へ加算する
                            if ((int)row["C7"] != 1)
                            {
                                // The C7 check only runs when CKYOTU_T_12_1_2 and C20320_T_3_1_1
                                // are both 1, and then only the C3 total skips rows whose C7 is 1.
                                // For example, rows with C3 = 100 (C7 = 1) and C3 = 50 (C7 = 0)
                                // give 50 here and 150 in the else branch.
                                ukeri += (decimal)row["C3"];
                            }
                        }
                        else
                        {
                            ukeri += (decimal)row["C3"];
                        }

                        // C4 to C6 are summed for every row, whatever the flags.
                        siyuu += (decimal)row["C4"];
                        kazei += (decimal)row["C5"];
                        jigyou += (decimal)row["C6"];
                    }
                    //選択項目き情報
                    D["C20320_T_2_1_1"].C = ukeri;
                    D["C20320_T_2_2_1"].C = siyuu;
                    D["C20320_T_2_3_1"].C = kazei;
                    D["C20320_T_2_4_1"].C = jigyou;

                    {
                        //<20000で計算した値を代入
                        //S20400応じた名称に修正しました。　H20.2.1 区分⑦の判断
                        decimal shotoku;
                        // In the "該当" case the income is the C5 total just stored in
                        // C20320_T_2_3_1, so the T_2 assignments above must come before this step.
                        if (D["CKKISO_T_1_1_7"].S == "該当")
                        {
                            shotoku = D["C20320_T_2_3_1"].C;
                        }
                        else
                        {
                            // Picks the C200001 rows whose C18 + C19 is nonzero, sorted by
                            // VIEWIDX, and uses only the first of them.
                            DataRow[] found = D.T.Tables["C200001"].Select("(C18 + C19) <> 0", "VIEWIDX");
                            if (found.Length > 0)
                            {
                                DataRow first = found[0];
                                // For example, C30 = 500 and C112 = 200 pass 300 to
                                // NegativeToZero.
                                shotoku = Lambda.Utility.NegativeToZero((decimal)first["C30"] - (decimal)first["C112"]);
                            }
                            else
                            {
                                // With no matching row the income is zero.
                                shotoku = new decimal(0);
                            }
                        }
                        // T_1_2_4 then takes the C6 total when the entry is "該当"; otherwise it
                        // takes the smaller of T_1_2_2 and this income. For example, 300 and 250
                        // give 250.
                        D["C20320_T_1_2_3"].C = shotoku;

                        //３,５，８抜粋
                        D["C20320_T_1_2_4"].C = D["CKKISO_T_1_1_7"].S == "該当" ? D["C20320_T_2_4_1"].C : Math.Min(D["C20320_T_1_2_2"].C, D["C20320_T_1_2_3"].C);
                    }
                }
                else
                {
                    //課税標準額、収入金額 < 7で停止しているので非表示のところはゼロを入れておく。
                    D["C20320_T_1_1_5"].C = new decimal(0);
                    // Every entry the main branch writes is set to zero here, so no value from an
                    // earlier run stays behind.
                    D["C20320_T_1_2_1"].C = new decimal(0);
                    D["C20320_T_1_2_2"].C = new decimal(0);
                    //明細行ゼロセット
                    D["C20320_T_2_1_1"].C = new decimal(0);
                    D["C20320_T_2_2_1"].C = new decimal(0);
                    D["C20320_T_2_3_1"].C = new decimal(0);
                    D["C20320_T_2_4_1"].C = new decimal(0);
                    //Ｓ２０４００へ移送する抜粋(３、５、８は すでにゼロセット)
                    D["C20320_T_1_2_3"].C = new decimal(0);
                    D["C20320_T_1_2_4"].C = new decimal(0);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
