/*
 * Rebuilds table C203201 from scratch on each call, and CalculateC20320 later totals that table.
 * Clear empties the table and resets viewIndex. Rows are then added only when CKKISO_T_1_1_7 is
 * "該当". If C20320_T_3_1_1 is 0, one row is copied from each C200001 row, plus a C07101 total row
 * for the two CKKISO_T_1_1_10 values tested. Otherwise each C200001 row contributes its matching
 * CJIGYO1 office rows followed by a "計" subtotal row. For those same two values, a block of
 * CJIGYO1 rows with C3 = '48' and a "東京都特別区計" row follow. Every row goes through AddNewRow, which
 * numbers VIEWIDX in the order rows are added, so the call order fixes the row order.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 別表20(2)　事業税額の計算に関する明細書　転記計算クラス
    /// </summary>
    class CalculateC20320Transcription : Lambda.ICalculate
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
                //転記用ビューの初期化
                Clear(D);

                //S20400応じた名称に修正しました。　H20.2.1
                //区分⑦、課税期間１年以下の場合に(収入金額)＋(課税標準額)なので　課税事業年度が課税期間の場合　H28.3 東京特別区分
                if (D["CKKISO_T_1_1_7"].S=="該当")
                {
                    //課税標準額がない
                    if (D["C20320_T_3_1_1"].I == 0)
                    {
                        //行集計 市町村毎に行集計
                        TallyByMunicipality(D);
                    }
                    //課税標準額がある
                    else
                    {
                        //事務所毎の集計
                        TallyByOffice(D);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //転記用ビューを初期化
        private void Clear(Lambda.DataManager D)
        {
            //明細行作成用のビューを空にする
            D.T.Tables["C203201"].Clear();
            //新規作成行のビューIDXをクリア
            viewIndex = 0;
        }

        //市町村ごとに集計
        private void TallyByMunicipality(Lambda.DataManager D)
        {
            //<20000欄の値をコピーして出力・事務所の集計の重複処理
            AddRowFromC20000(D);
            // This reads CKKISO_T_1_1_10, which is a different key from the CKKISO_T_1_1_9 that
            // the calculate classes test.
            string kmei = D["CKKISO_T_1_1_10"].S;
            if (kmei == "都内分割法人" || kmei == "東京都特別区のみ")
            {
                // The total row is added after all C200001 rows, so it gets the highest VIEWIDX
                // and comes last.
                AddRowFromC07101(D);
            }
        }

        //S20001欄の値をコピーして出力・事務所の集計の重複処理
        private void AddRowFromC20000(Lambda.DataManager D)
        {
            // An empty filter selects every row, and the "C5" sort string gives them a fixed
            // order.
            foreach (DataRow row in D.T.Tables["C200001"].Select("", "C5")) //SORTされないので強制ソートさせる
            {
                // Each source row becomes one row, with C157 to C162 copied into C1 to C6. C7 is
                // 0, so CalculateC20320 never leaves these rows out of its C3 total.
                DataRow newRow;
                //新規作成行挿入
                AddNewRow(D, out newRow);
                //新規作成行に値を代入
                newRow.BeginEdit();
                //事業所市町村(対象事業所) 対象でないものを排除する対象全ても含む
                newRow["C1"] = row["C157"];
                //事務所(事業所)     対象でないものを排除する対象全ても含む
                newRow["C2"] = HojinUtility.TrimCRLF(row["C158"].ToString());
                //収入金額
                newRow["C3"] = row["C159"];
                //課税標準額
                newRow["C4"] = row["C160"];
                //事業税額
                newRow["C5"] = row["C161"];
                //内　所得割額
                newRow["C6"] = row["C162"];
                //先行/その他
                newRow["C7"] = 0;
                newRow.EndEdit();
            }
        }

        //C07101欄の値をコピーして出力
        private void AddRowFromC07101(Lambda.DataManager D)
        {
            //新規作成行挿入
            DataRow newRow;
            // The amounts come from the C07101_T_2_7_2 to T_2_10_2 entries rather than from a
            // table row, and C7 is 0.
            AddNewRow(D, out newRow);
            //新規作成行に値を代入
            newRow.BeginEdit();
            //事業所市町村 東京特別区計
            newRow["C1"] = D["C07101_T_2_1_2"].S;
            //事務所               計
            newRow["C2"] = D["C07101_T_2_2_2"].S;
            //収入金額
            newRow["C3"] = D["C07101_T_2_7_2"].C;
            //課税標準額
            newRow["C4"] = D["C07101_T_2_8_2"].C;
            //事業税額
            newRow["C5"] = D["C07101_T_2_9_2"].C;
            //内　所得割額
            newRow["C6"] = D["C07101_T_2_10_2"].C;
            //先行/その他
            newRow["C7"] = 0;
            newRow.EndEdit();
        }

        //事務所ごとに集計
        private void TallyByOffice(Lambda.DataManager D)
        {
            //*     ①事務所ごとにコピーして出力(修正：H19.10.1)
            foreach (DataRow row in D.T.Tables["C200001"].Select("", "C5")) //SORTされないので強制ソートさせる
            {
                // The C3 and C1 values of the C200001 row pick the CJIGYO1 offices that belong to
                // this municipality.
                string prefCode = row["C3"].ToString();
                //(8) 市町村名
                string munName = row["C1"].ToString();
                // Office rows are added first and the subtotal row second, so each municipality's
                // offices are followed directly by its "計" row. For example, a municipality with
                // two offices gives VIEWIDX 1 and 2 for the offices and 3 for its subtotal.
                ProcessFirst(D, prefCode, munName);
                //*     ②事務所ごとで合計、計上
                ProcessSecond(D, row);
            }
            // This block runs once, after all municipalities, so its rows come after every
            // municipality group.
            string kmei = D["CKKISO_T_1_1_10"].S;
            if (kmei == "都内分割法人" || kmei == "東京都特別区のみ")
            {
                //*     ③　センタ－事務所下行づくり　*80.05.09
                ProcessThird(D);
                //*     ④　東京都特別区計行づくり　 *80.05.09
                Process4th(D);
            }
        }

        //事務所毎のコピー
        private void ProcessFirst(Lambda.DataManager D, string prefCode, string munName)
        {
            //(8) 都道府県コ－ド
            string condition = string.Format("C3 = '{0}' AND C5 = '{1}'", prefCode, munName);
            // Selects CJIGYO1 rows whose C3 matches prefCode and whose C5 matches munName, in
            // VIEWIDX order. If none match, the municipality gets only its subtotal row.
            foreach (DataRow row in D.T.Tables["CJIGYO1"].Select(condition, "VIEWIDX"))
            {
                // Office rows carry no amounts. C7 copies the CJIGYO1 C7 when CKYOTU_T_12_1_2 is
                // nonzero, and is 0 otherwise.
                DataRow newRow;
                //新規作成行挿入
                AddNewRow(D, out newRow);
                //新規作成行に値を代入
                newRow.BeginEdit();
                //14  事業所市町村名(所在地市町村) ----> *属性単価は市町村名
                newRow["C1"] = row["C1"];
                //事務所(事業所)
                newRow["C2"] = HojinUtility.TrimCRLF(row["C6"].ToString());
                //収入金額
                newRow["C3"] = 0;
                //課税標準額
                newRow["C4"] = 0;
                //事業税額
                newRow["C5"] = 0;
                //内　所得割額
                newRow["C6"] = 0;
                //先行/その他
                newRow["C7"] = D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)row["C7"];

                newRow.EndEdit();
            }
        }

        //事務所毎の【〇〇計】集計
        private void ProcessSecond(Lambda.DataManager D, DataRow rowMun)
        {
            // The subtotal row has the municipality name with "計" added in C1, the C159 to C162
            // amounts in C3 to C6, and C7 = 1. Because C7 is 1, CalculateC20320 leaves this row
            // out of its C3 total when CKYOTU_T_12_1_2 and C20320_T_3_1_1 are both 1.
            DataRow newRow;
            //新規作成行挿入
            AddNewRow(D, out newRow);
            //新規作成行に値を代入
            newRow.BeginEdit();
            //14  事業所市町村名(所在地市町村) 東京都特別区計 ----> *属性単価は市町村名
            newRow["C1"] = string.Format("{0}計", rowMun["C1"].ToString());
            //事務所               計
            newRow["C2"] = "";
            //収入金額
            newRow["C3"] = rowMun["C159"];
            //課税標準額
            newRow["C4"] = rowMun["C160"];
            //事業税額
            newRow["C5"] = rowMun["C161"];
            //内　所得割額
            newRow["C6"] = rowMun["C162"];
            //先行/その他
            newRow["C7"] = 1;

            newRow.EndEdit();
        }

        //センタ－事務所下行づくり
        private void ProcessThird(Lambda.DataManager D)
        {
            // Selects every CJIGYO1 row with C3 = '48', whatever its municipality, in VIEWIDX
            // order. These rows follow the same zero-amount and C7 rules as ProcessFirst.
            foreach (DataRow row in D.T.Tables["CJIGYO1"].Select("C3 = '48'", "VIEWIDX"))
            {
                DataRow newRow;
                //新規作成行挿入
                AddNewRow(D, out newRow);
                //新規作成行に値を代入
                newRow.BeginEdit();
                //14  事業所市町村名(所在地市町村)
                newRow["C1"] = row["C1"];
                //事務所(センター事務所)
                newRow["C2"] = HojinUtility.TrimCRLF(row["C6"].ToString());
                //収入金額
                newRow["C3"] = 0;
                //課税標準額
                newRow["C4"] = 0;
                //事業税額
                newRow["C5"] = 0;
                //内　所得割額
                newRow["C6"] = 0;
                //先行/その他
                newRow["C7"] = D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)row["C7"];

                newRow.EndEdit();
            }
        }

        //東京都特別区計行づくり
        private void Process4th(Lambda.DataManager D)
        {
            // The closing total row takes its amounts from the C07101_T_2_7_2 to T_2_10_2 entries
            // and sets C7 to 1, like the municipality subtotals.
            DataRow newRow;
            //新規作成行挿入
            AddNewRow(D, out newRow);
            //新規作成行に値を代入
            newRow.BeginEdit();
            //14  事業所市町村名(所在地市町村) 東京都特別区計
            newRow["C1"] = "東京都特別区計";
            //事務所               計
            newRow["C2"] = "";
            //収入金額
            newRow["C3"] = D["C07101_T_2_7_2"].C;
            //課税標準額
            newRow["C4"] = D["C07101_T_2_8_2"].C;
            //事業税額
            newRow["C5"] = D["C07101_T_2_9_2"].C;
            //内　所得割額
            newRow["C6"] = D["C07101_T_2_10_2"].C;
            //先行/その他
            newRow["C7"] = 1;

            newRow.EndEdit();
        }

        //新規作成行挿入
        private void AddNewRow(Lambda.DataManager D, out DataRow row)
        {
            // This is the only place rows enter C203201, so viewIndex and the table stay in step.
            DataTable table = D.T.Tables["C203201"];
            row = table.NewRow();
            row.BeginEdit();
            //ViewIDXで並び替えているので番号打ち出し
            row["VIEWIDX"] = ++viewIndex;
            row.EndEdit();
            // The row is added to the table before the caller fills in its columns, so the
            // caller's BeginEdit and EndEdit work on a row already in the table.
            table.Rows.Add(row);
        }

        //転記計算ビューのIDX
        private int viewIndex = 0;
    }
}
