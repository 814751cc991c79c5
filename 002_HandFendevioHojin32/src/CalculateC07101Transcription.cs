/*
 * Rebuilds the detail table C071011 and the ten fields C07101_T_2_1_2 to C07101_T_2_10_2 from
 * prefecture rows (C060001) and municipality rows (C200001). Calculate first clears the table and
 * fields. If the calculation condition allows it, Calculate walks the prefecture rows in C3 order
 * and sends codes "48" and "49" down the Tokyo path and every other code down the outside-Tokyo
 * path. Each path adds a first row that merges the prefecture row with its first municipality row,
 * then one row per remaining municipality, then a subtotal row when C07101_T_3_1_1 is 1. All rows
 * get their VIEWIDX from the shared viewIndex counter, which Clear resets, so Clear has to run
 * before any row is added.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 「付表四の一 地方税に関する事項」(C07101)
    ///   が編集された時の計算が記述されているクラス
    /// </summary>
    class CalculateC07101Transcription : ICalculate
    {
        public string FormName { get { return "C07101"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // 【科目】【計算条件】【都税事務所配賦方法】 (C07101_04)

            try
            {
                // Runs on every call, even when the condition below fails, so the table and the
                // ten fields end up empty rather than keeping stale values from an earlier edit.
                Clear(D);

                String 計算条件 = D["CKKISO_T_1_1_10"].S; // 【計算条件】
                // Rows are built only when the condition is not "東京都なし" and CKKISO_T_1_1_4 is
                // "該当", or when the condition is "東京都外のみ" and CKKISO_T_1_1_7 is "該当"; otherwise
                // the table stays empty.
                if ((計算条件 != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当") ||
                    (計算条件 == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当"))
                {
                    // The rows are sorted by C3, and that order becomes the VIEWIDX order of the
                    // output rows, because each added row takes the next counter value.
                    foreach (DataRow rowPref in D.T.Tables["C060001"].Select("", "C3"))
                    {
                        switch (rowPref["C1"].ToString())
                        {
                            // Both codes go to ProcessTokyo, which always selects municipalities
                            // with C3 = '49', whichever of the two codes this row carries.
                            case "48":
                            case "49":
                                // 東京都支社のテーブル転記
                                ProcessTokyo(D, rowPref);
                                break;

                            default:
                                // 東京都以外のテーブル転記
                                ProcessOutsideTokyo(D, rowPref);
                                break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Empties the detail table and deletes exactly the ten fields that TranscribeFromPref
        /// writes, then restarts row numbering.
        /// </summary>
        private void Clear(DataManager D)
        {
            // 明細テーブル及びトリガ項目のクリア
            D.T.Tables["C071011"].Clear();
            for (int i = 1; i <= 10; i++)
            {
                D.DeleteValue(string.Format("C07101_T_2_{0}_2", i));
            }

            // AddNewRow increments before assigning, so after this reset the first added row gets
            // VIEWIDX 1.
            this.viewIndex = 0;
        }

        /// <summary>
        /// Running row number shared by every Add* method through AddNewRow; it is valid only
        /// within one Calculate call after Clear.
        /// </summary>
        private int viewIndex;

        /// <summary>
        /// For prefecture code P, selects the C200001 rows whose C3 is P, sorted by VIEWIDX. With
        /// three such rows it emits a first row, two follow-on rows and, when C07101_T_3_1_1 is 1,
        /// a subtotal row, four rows in all. With no municipalities it still emits the first row,
        /// with zeroed municipality columns.
        /// </summary>
        private void ProcessOutsideTokyo(DataManager D, DataRow rowPref)
        {
            DataRow[] rowMuns = D.T.Tables["C200001"].Select(
                string.Format("C3 = '{0}'", rowPref["C1"].ToString()), "VIEWIDX");
            DataRow rowMun = (rowMuns.Length > 0) ? rowMuns[0] : null; // 市町村

            AddFirstRowOutsideTokyo(D, rowPref, rowMun);

            // Starts at 1 because rowMuns[0] has already gone into the first row.
            for (int j = 1; j < rowMuns.Length; j++)
            {
                AddFromSecondRowOutsideTokyo(D, rowMuns[j]);
            }

            // サブトータル行追加
            if (D["C07101_T_3_1_1"].I == 1)
            {
                AddSubTotalRowOutsideTokyo(D, rowPref);
            }
        }

        /// <summary>
        /// Builds the prefecture's first row. When C07101_T_3_1_1 is 0 it carries the prefecture
        /// amounts C877 to C880. Otherwise C4 to C6 are zero and the totals appear only on the
        /// subtotal row.
        /// </summary>
        private void AddFirstRowOutsideTokyo(DataManager D, DataRow rowPref, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();

            // 署コードの転記
            row["C1"] = rowPref["C875"];
            // 署名の転記
            row["C2"] = rowPref["C876"].ToString().TrimCRLF();

            // 事業税額の転記
            // ①合計（③＋④＋⑤＋⑥）
            row["C3"] =
                (D["C07101_T_3_1_1"].I == 0) ? rowPref["C877"] :
                (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ?
                    rowMun["C159"] : 0m; // 市町村都税事務所配賦計-税額-(1)合計
            // ③資本金マイナス2億円が1億円を超え10億円以下の法人
            row["C4"] = (D["C07101_T_3_1_1"].I == 0) ? rowPref["C878"] : 0m;
            // ④資本金マイナス2億円が10億円を超え100億円以下の法人
            row["C5"] = (D["C07101_T_3_1_1"].I == 0) ? rowPref["C879"] : 0m;
            // ⑤資本金マイナス2億円が100億円を超え1,000億円以下の法人
            row["C6"] = (D["C07101_T_3_1_1"].I == 0) ? rowPref["C880"] : 0m;

            // 市町村、事務所、ブランク行追加、計行追加
            if (rowMun != null)
            {
                // 市町村コードの転記
                row["C7"] = rowMun["C159"];
                // 支店番号の転記
                row["C8"] = rowMun["C160"];
                // 市町村名の転記
                row["C9"] = rowMun["C161"];
                // 事務所等名の転記
                row["C10"] = rowMun["C162"];
            }
            else
            {
                // 市町村コードの転記
                row["C7"] = 0;
                // 支店番号の転記
                row["C8"] = 0;
                // 市町村名の転記
                row["C9"] = 0;
                // 事務所等名の転記
                row["C10"] = 0;
            }
            // C11 marks the row kind: 0 for a first row in mode 0, 2 for municipality-level rows
            // and 1 for subtotal rows.
            row["C11"] = (D["C07101_T_3_1_1"].I == 0) ? 0 : 2;

            row.EndEdit();
        }

        /// <summary>
        /// C1 and C2 come from the municipality row's C157 and C158, and its amounts are always
        /// zero except for C3 in mode 1. Prefecture totals therefore appear once per prefecture,
        /// not once per municipality.
        /// </summary>
        private void AddFromSecondRowOutsideTokyo(DataManager D, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();

            // 署コードの転記
            row["C1"] = rowMun["C157"];
            // 署名の転記
            row["C2"] = rowMun["C158"].ToString().TrimCRLF();

            // 事業税額の転記
            row["C3"] =
                (D["C07101_T_3_1_1"].I == 0) ? 0m :
                    ((D["CKYOTU_T_12_1_1"].I == 1) ?
                    rowMun["C159"] : 0m);
            // These three columns are never filled on follow-on rows.
            row["C4"] = 0m; // ③資本金マイナス2億円が1億円を超え10億円以下の法人
            row["C5"] = 0m; // ④資本金マイナス2億円が10億円を超え100億円以下の法人
            row["C6"] = 0m; // ⑤資本金マイナス2億円が100億円を超え1,000億円以下の法人

            // 市町村、事務所、ブランク行追加、計行追加
            // 市町村コードの転記
            row["C7"] = rowMun["C159"];
            // 支店番号の転記
            row["C8"] = rowMun["C160"];
            // 市町村名の転記
            row["C9"] = rowMun["C161"];
            // 事務所等名の転記
            row["C10"] = rowMun["C162"];
            row["C11"] = 2;

            row.EndEdit();
        }

        /// <summary>
        /// Sums nothing itself: the subtotal simply repeats the prefecture's C877 to C880. Its
        /// label is the prefecture's C2 followed by "計", so for a C2 of "X" it reads "X計".
        /// </summary>
        private void AddSubTotalRowOutsideTokyo(DataManager D, DataRow rowPref)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();

            // C2 is set to an empty string rather than 0, unlike C7 to C10 below.
            row["C1"] = rowPref["C2"] + "計";
            row["C2"] = "";
            row["C3"] = rowPref["C877"];
            row["C4"] = rowPref["C878"];
            row["C5"] = rowPref["C879"];
            row["C6"] = rowPref["C880"];
            row["C7"] = 0;
            row["C8"] = 0;
            row["C9"] = 0;
            row["C10"] = 0;
            row["C11"] = 1;

            row.EndEdit();
        }

        /// <summary>
        /// The ten scalar fields are always written for a Tokyo row. Detail rows are added only
        /// when the condition is "都内分割法人" or "東京都外のみ".
        /// </summary>
        private void ProcessTokyo(DataManager D, DataRow rowPref)
        {
            TranscribeFromPref(D, rowPref);

            string 計算条件 = D["CKKISO_T_1_1_10"].S;
            if (計算条件 == "都内分割法人" || 
                計算条件 == "東京都外のみ")
            {
                // The municipality filter is the fixed code '49', not the prefecture row's own C1.
                DataRow[] rowMuns = D.T.Tables["C200001"].Select("C3 = '49'", "VIEWIDX");
                DataRow rowMun = (rowMuns.Length > 0) ? rowMuns[0] : null; // 市町村

                AddFirstRowTokyo(D, rowPref, rowMun);

                for (int j = 1; j < rowMuns.Length; j++)
                {
                    AddFromSecondRowTokyo(D, rowMuns[j]);
                }

                // サブトータル行追加
                if (D["C07101_T_3_1_1"].I == 1)
                {
                    AddSubTotalRowTokyo(D, rowPref);
                }
            }
        }

        /// <summary>
        /// Copies the prefecture row into C07101_T_2_1_2 to C07101_T_2_10_2. C851 equal to 1
        /// selects columns C875 to C880, and any other value selects C887 to C892. C883 to C886 are
        /// copied in both cases. The decimal casts require those columns to hold decimals.
        /// </summary>
        private void TranscribeFromPref(DataManager D, DataRow rowPref)
        {
            if ((int)rowPref["C851"] == 1)
            {
                // 事務所コード
                D["C07101_T_2_1_2"].S = rowPref["C875"].ToString();
                // 事務所名
                D["C07101_T_2_2_2"].S = rowPref["C876"].ToString().TrimCRLF();
                // 合計
                D["C07101_T_2_3_2"].C = (decimal)rowPref["C877"];
                // ③の額
                D["C07101_T_2_4_2"].C = (decimal)rowPref["C878"];
                // ④の額
                D["C07101_T_2_5_2"].C = (decimal)rowPref["C879"];
                // ⑤の額
                D["C07101_T_2_6_2"].C = (decimal)rowPref["C880"];
            }
            else
            {
                // 事務所コード
                D["C07101_T_2_1_2"].S = rowPref["C887"].ToString();
                // 事務所名
                D["C07101_T_2_2_2"].S = rowPref["C888"].ToString().TrimCRLF();
                // 合計
                D["C07101_T_2_3_2"].C = (decimal)rowPref["C889"];
                // ③の額
                D["C07101_T_2_4_2"].C = (decimal)rowPref["C890"];
                // ④の額
                D["C07101_T_2_5_2"].C = (decimal)rowPref["C891"];
                // ⑤の額
                D["C07101_T_2_6_2"].C = (decimal)rowPref["C892"];
            }

            // 課税標準額
            D["C07101_T_2_7_2"].C = (decimal)rowPref["C883"];
            // ③の額
            D["C07101_T_2_8_2"].C = (decimal)rowPref["C884"];
            // ④の額
            D["C07101_T_2_9_2"].C = (decimal)rowPref["C885"];
            // ⑤の額
            D["C07101_T_2_10_2"].C = (decimal)rowPref["C886"];
        }

        /// <summary>
        /// Same layout as AddFirstRowOutsideTokyo, but the column set depends on C851: 2 selects
        /// C875 to C880 and 1 selects C887 to C892. This is the reverse of the 1-or-else mapping in
        /// TranscribeFromPref.
        /// </summary>
        private void AddFirstRowTokyo(DataManager D, DataRow rowPref, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();

            // A C851 value other than 1 or 2 matches no case, so C1 to C6 keep the new row's
            // defaults.
            switch ((int)rowPref["C851"])
            {
                case 2:
                    row["C1"] = rowPref["C875"];
                    row["C2"] = rowPref["C876"].ToString().TrimCRLF();
                    // 事業税額の転記
                    if (D["C07101_T_3_1_1"].I == 0)
                    {
                        row["C3"] = rowPref["C877"];
                        row["C4"] = rowPref["C878"];
                        row["C5"] = rowPref["C879"];
                        row["C6"] = rowPref["C880"];
                    }
                    else
                    {
                        row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ?
                            rowMun["C159"] : 0m;
                        row["C4"] = 0m;
                        row["C5"] = 0m;
                        row["C6"] = 0m;
                    }
                    break;

                case 1:
                    row["C1"] = rowPref["C887"];
                    row["C2"] = rowPref["C888"].ToString().TrimCRLF();
                    // 事業税額の転記
                    if (D["C07101_T_3_1_1"].I == 0)
                    {
                        row["C3"] = rowPref["C889"];
                        row["C4"] = rowPref["C890"];
                        row["C5"] = rowPref["C891"];
                        row["C6"] = rowPref["C892"];
                    }
                    else
                    {
                        row["C3"] = (D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null) ?
                            rowMun["C159"] : 0m;
                        row["C4"] = 0m;
                        row["C5"] = 0m;
                        row["C6"] = 0m;
                    }
                    break;
            }

            // 市町村、事務所、ブランク行追加、計行追加
            if (rowMun != null)
            {
                // 市町村コードの転記
                row["C7"] = rowMun["C159"];
                // 支店番号の転記
                row["C8"] = rowMun["C160"];
                // 市町村名の転記
                row["C9"] = rowMun["C161"];
                // 事務所等名の転記
                row["C10"] = rowMun["C162"];
            }
            else
            {
                // 市町村コードの転記
                row["C7"] = 0;
                // 支店番号の転記
                row["C8"] = 0;
                // 市町村名の転記
                row["C9"] = 0;
                // 事務所等名の転記
                row["C10"] = 0;
            }

            // Uses the same C11 kind markers as the outside-Tokyo rows.
            row["C11"] = (D["C07101_T_3_1_1"].I == 0) ? 0 : 2;
            row.EndEdit();
        }

        /// <summary>
        /// Mirrors AddFromSecondRowOutsideTokyo for the Tokyo municipalities.
        /// </summary>
        private void AddFromSecondRowTokyo(DataManager D, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();

            // 署コードの転記
            row["C1"] = rowMun["C157"];
            // 署名の転記
            row["C2"] = rowMun["C158"].ToString().TrimCRLF();

            // 事業税額の転記
            row["C3"] = (D["C07101_T_3_1_1"].I == 0) ? 0m :
                    ((D["CKYOTU_T_12_1_1"].I == 1) ? rowMun["C159"] : 0m);
            row["C4"] = 0m; // ③資本金マイナス2億円が1億円を超え10億円以下の法人
            row["C5"] = 0m; // ④資本金マイナス2億円が10億円を超え100億円以下の法人
            row["C6"] = 0m; // ⑤資本金マイナス2億円が100億円を超え1,000億円以下の法人

            // 市町村、事務所、ブランク行追加、計行追加
            // 市町村コードの転記
            row["C7"] = rowMun["C159"];
            // 支店番号の転記
            row["C8"] = rowMun["C160"];
            // 市町村名の転記
            row["C9"] = rowMun["C161"];
            // 事務所等名の転記
            row["C10"] = rowMun["C162"];
            row["C11"] = 2;

            row.EndEdit();
        }

        /// <summary>
        /// The label is the fixed text "東京都市町村計", and the amounts are chosen by C851 with the same
        /// 2 and 1 mapping as AddFirstRowTokyo.
        /// </summary>
        private void AddSubTotalRowTokyo(DataManager D, DataRow rowPref)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();

            row["C1"] = "東京都市町村計";
            row["C2"] = "";

            switch ((int)rowPref["C851"])
            {
                case 2:
                    row["C3"] = rowPref["C877"];
                    row["C4"] = rowPref["C878"];
                    row["C5"] = rowPref["C879"];
                    row["C6"] = rowPref["C880"];
                    break;
                case 1:
                    row["C3"] = rowPref["C889"];
                    row["C4"] = rowPref["C890"];
                    row["C5"] = rowPref["C891"];
                    row["C6"] = rowPref["C892"];
                    break;
            }
            row["C7"] = 0;
            row["C8"] = 0;
            row["C9"] = 0;
            row["C10"] = 0;
            row["C11"] = 1;

            row.EndEdit();
        }

        /// <summary>
        /// Creates a row in C071011, stamps it with the next VIEWIDX and adds it to the table at
        /// once. Callers then fill the remaining columns on a row that is already in the table.
        /// </summary>
        private void AddNewRow(DataManager D, out DataRow row)
        {
            DataTable table = D.T.Tables["C071011"];
            row = table.NewRow();

            row.BeginEdit();
            // Pre-increment: with viewIndex at 0 the row gets 1 and the counter becomes 1.
            row["VIEWIDX"] = this.viewIndex = this.viewIndex + 1;
            row.EndEdit();

            table.Rows.Add(row);
        }

    }
}
