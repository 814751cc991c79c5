/*
 * Rebuilds the detail rows of table C072011 and the amounts C07201_T_3_1_2 to C07201_T_3_10_2 from
 * the prefecture rows of C060001 and the municipal rows of C200001. Calculate first clears earlier
 * output. Only when the basic-data flags show a taxed part inside or outside Tokyo does it walk
 * the prefecture rows in C3 order, sending codes 48 and 49 to the Tokyo path and every other code
 * to the outside-Tokyo path. Each path writes a first row, one row per further municipal row and,
 * when C07201_T_4_1_1 is 1, a subtotal row. All rows go through AddNewRow, which numbers them from
 * the shared viewIndex counter, so display order equals call order.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// (第七号の二様式)課税標準の算定に関する明細書（別表十六(一)から十六(三)までの付表の作成を要する場合）
    /// 別表１６(一)から１６(三)までの付表転記処理を行います（２段取得の場合のみ）。
    /// </summary>
    class CalculateC07201Transcription : ICalculate
    {
        public string FormName
        {
            get { return "C07201"; }
        }

        /// <summary>
        /// Running display number for rows added to C072011. AddNewRow pre-increments it, so the
        /// first row gets 1, and Clear resets it to 0 so each Calculate run numbers from 1 again.
        /// </summary>
        private int viewIndex = 0;

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // Clearing first means a run where neither flag passes still leaves the table
                // empty and the table-3 amounts deleted, rather than keeping rows from an earlier
                // run.
                Clear(D);

                //都内の課税分があるか
                bool existsTaxTokyo = D["CKKISO_T_1_1_10"].S != "東京都なし" && D["CKKISO_T_1_1_4"].S == "該当";
                //都外の課税分があるか
                bool existsTaxOutsideTokyo = D["CKKISO_T_1_1_10"].S == "東京都外のみ" && D["CKKISO_T_1_1_7"].S == "該当";

                // Example: CKKISO_T_1_1_10 = "東京都外のみ" with only CKKISO_T_1_1_7 = "該当" passes
                // through the second flag alone; if neither CKKISO_T_1_1_4 nor CKKISO_T_1_1_7 is
                // "該当", nothing after Clear runs.
                if (existsTaxTokyo || existsTaxOutsideTokyo)
                {
                    //「48」から「49」が先に来て、さらに課税標準額と法人税額の都道府県コードの昇順
                    DataRow[] rowsPref = D.T.Tables["C060001"].Select("", "C3");
                    // Once the flags pass, every prefecture row is handled by exactly one branch,
                    // and the rows of C072011 follow this sort.
                    foreach (DataRow rowPref in rowsPref)
                    {
                        switch (rowPref["C1"].ToString())
                        {
                            case "48": 
                            case "49":
                                ProcessTokyo(D, rowPref);
                                break;
                            default:
                                ProcessOutsideTokyo(D, rowPref);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Resets all output of this form: empties C072011, deletes the ten table-3 values
        /// C07201_T_3_1_2 through C07201_T_3_10_2, and restarts row numbering.
        /// </summary>
        private void Clear(DataManager D)
        {
            D.T.Tables["C072011"].Clear();

            //表３事業税の表の金額はクリアしておく
            for (int i = 1; i <= 10; i++)
            {
                D.DeleteValue(string.Format("C07201_T_3_{0}_2", i));
            }

            viewIndex = 0;
        }

        /// <summary>
        /// Builds the block for one non-Tokyo prefecture from the C200001 rows whose C3 equals the
        /// prefecture code C1, ordered by VIEWIDX.
        /// </summary>
        private void ProcessOutsideTokyo(DataManager D, DataRow rowPref)
        {
            DataRow[] rowsMun = D.T.Tables["C200001"].Select(string.Format("C3 = '{0}'", rowPref["C1"].ToString()),"VIEWIDX");
            DataRow rowMun = rowsMun.Length > 0 ? rowsMun[0] : null;

            // The first row is added even when the prefecture has no municipal rows; rowMun is
            // then null and that row's C7 to C10 become 0.
            AddFirstRowOutsideTokyo(D, rowPref, rowMun);

            //２行目以降
            for (int i = 1; i < rowsMun.Length; i++)
            {
                AddFromSecondRowOutsideTokyo(D, rowsMun[i]);
            }

            //小計行
            if (D["C07201_T_4_1_1"].I == 1)
            {
                AddSubTotalRowOutsideTokyo(D, rowPref);
            }
        }

        /// <summary>
        /// Writes the prefecture code and name into C1/C2. With C07201_T_4_1_1 = 0 it copies the
        /// prefecture's C877 and C894–C896 into C3–C6 and sets C11 = 0. Otherwise C4–C6 are 0, C11
        /// = 2, and C3 takes the municipal C159 only when CKYOTU_T_12_1_1 is 1 and a municipal row
        /// exists.
        /// </summary>
        private void AddFirstRowOutsideTokyo(DataManager D, DataRow rowPref, DataRow rowMun)
        {
            DataRow row;

            AddNewRow(D, out row);

            row.BeginEdit();
            row["C1"] = rowPref["C875"];
            row["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());

            if (D["C07201_T_4_1_1"].I == 0)
            {
                row["C3"] = rowPref["C877"];
                row["C4"] = rowPref["C894"];
                row["C5"] = rowPref["C895"];
                row["C6"] = rowPref["C896"];
                row["C11"] = 0;
            }
            else 
            {
                row["C3"] = D["CKYOTU_T_12_1_1"].I == 1 && rowMun!=null ? rowMun["C159"] : 0;
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C11"] = 2;
            }

            // C7–C10 hold the first municipal row's amounts in both modes, or zero when there is
            // none.
            if (rowMun != null)
            {
                row["C7"] = rowMun["C159"];
                row["C8"] = rowMun["C164"];
                row["C9"] = rowMun["C165"];
                row["C10"] = rowMun["C166"];
            } 
            else
            {
                row["C7"] = 0;
                row["C8"] = 0;
                row["C9"] = 0;
                row["C10"] = 0;
            }

            row.EndEdit();
        }

        /// <summary>
        /// Each further municipal row uses its own code C157 and name C158. C4–C6 are always 0 and
        /// C11 is always 2. C3 is 0 in mode 0, and in mode 1 repeats C159 only when CKYOTU_T_12_1_1
        /// is 1.
        /// </summary>
        private void AddFromSecondRowOutsideTokyo(DataManager D, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);

            row.BeginEdit();
            row["C1"] = rowMun["C157"];
            row["C2"] = HojinUtility.TrimCRLF(rowMun["C158"].ToString());

            if (D["C07201_T_4_1_1"].I == 0) 
            {
                row["C3"] = 0;
            }
            else
            {
                row["C3"] = D["CKYOTU_T_12_1_1"].I == 1 ? rowMun["C159"] : 0;
            }
            row["C4"] = 0;
            row["C5"] = 0;
            row["C6"] = 0;

            row["C7"] = rowMun["C159"];
            row["C8"] = rowMun["C164"];
            row["C9"] = rowMun["C165"];
            row["C10"] = rowMun["C166"];

            row["C11"] = 2;
            
            row.EndEdit();
        }

        /// <summary>
        /// The subtotal row carries the prefecture totals C877 and C894–C896 into C3–C6, leaves
        /// C7–C10 at 0 and sets C11 = 1. For example, a prefecture name "大阪府" in C2 gives the label
        /// "大阪府計".
        /// </summary>
        private void AddSubTotalRowOutsideTokyo(DataManager D, DataRow rowPref)
        {
            DataRow row;
            AddNewRow(D, out row);
            //小計行の都道府県名は「○○計」という書式
            row.BeginEdit();
            row["C1"] = rowPref["C2"] + "計";
            row["C2"] = "";
            row["C3"] = rowPref["C877"];
            row["C4"] = rowPref["C894"];
            row["C5"] = rowPref["C895"];
            row["C6"] = rowPref["C896"];
            row["C7"] = 0;
            row["C8"] = 0;
            row["C9"] = 0;
            row["C10"] = 0;
            row["C11"] = 1;
            row.EndEdit();
        }

        /// <summary>
        /// Handles prefecture rows coded 48 or 49. The table-3 values are written for each such
        /// row, so when both codes are present, the one sorted later by C3 overwrites the earlier.
        /// The municipal block is added only for the values "都内分割法人" and "東京都外のみ".
        /// </summary>
        private void ProcessTokyo(DataManager D, DataRow rowPref)
        {
            //これは東京都と都外それぞれの場合に必須
            TranscribeFromPref(D, rowPref);

            string approvalNumber = D["CKKISO_T_1_1_10"].S;
            if (approvalNumber == "都内分割法人" || approvalNumber == "東京都外のみ")
            {
                //２行目には都道府県名「東京都」、３行目以降には都内市町村名
                DataRow[] rowsMun = D.T.Tables["C200001"].Select("C3 = '49'","VIEWIDX");
                // The lookup above always uses code 49, whichever of 48 or 49 the prefecture row
                // carries, so both codes would list the same municipalities.
                DataRow rowMun = rowsMun.Length > 0 ? rowsMun[0] : null;

                AddFirstRowTokyo(D, rowPref, rowMun);

                //２行目以降
                for (int i = 1; i < rowsMun.Length; i++)
                {                    
                    AddFromSecondRowTokyo(D, rowsMun[i]);   
                }

                //小計行
                if (D["C07201_T_4_1_1"].I == 1)
                {
                    AddSubTotalRowTokyo(D, rowPref);
                }
            }
        }

        /// <summary>
        /// Chooses the source columns by C851. A value of 1 takes C875–C877 and C894–C896; any
        /// other value takes C887–C889 and C900–C902. C883 and C897–C899 fill items 7–10 in both
        /// cases. The (int) and (decimal) unboxing casts need exactly those column types, and a
        /// DBNull throws InvalidCastException.
        /// </summary>
        private void TranscribeFromPref(DataManager D, DataRow rowPref)
        {
            //都内・都外の表の金額を表３事業税の表に記述
            if ((int)rowPref["C851"] == 1)
            {
                D["C07201_T_3_1_2"].S = rowPref["C875"].ToString();
                D["C07201_T_3_2_2"].S = HojinUtility.TrimCRLF(rowPref["C876"].ToString());
                D["C07201_T_3_3_2"].C = (decimal)rowPref["C877"];
                D["C07201_T_3_4_2"].C = (decimal)rowPref["C894"];
                D["C07201_T_3_5_2"].C = (decimal)rowPref["C895"];
                D["C07201_T_3_6_2"].C = (decimal)rowPref["C896"];
            }
            else
            {
                D["C07201_T_3_1_2"].S = rowPref["C887"].ToString();
                D["C07201_T_3_2_2"].S = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
                D["C07201_T_3_3_2"].C = (decimal)rowPref["C889"];
                D["C07201_T_3_4_2"].C = (decimal)rowPref["C900"];
                D["C07201_T_3_5_2"].C = (decimal)rowPref["C901"];
                D["C07201_T_3_6_2"].C = (decimal)rowPref["C902"];
            }
            D["C07201_T_3_7_2"].C = (decimal)rowPref["C883"];
            D["C07201_T_3_8_2"].C = (decimal)rowPref["C897"];
            D["C07201_T_3_9_2"].C = (decimal)rowPref["C898"];
            D["C07201_T_3_10_2"].C = (decimal)rowPref["C899"];
        }

        private void AddFirstRowTokyo(DataManager D, DataRow rowPref, DataRow rowMun)
        {
            DataRow row;

            AddNewRow(D, out row);

            row.BeginEdit();
            //表１６(二)か表１６(三)かで内容が違うところ
            switch ((int)rowPref["C851"])
            {
                case 2://表１６（二）
                    row["C1"] = rowPref["C875"];
                    row["C2"] = HojinUtility.TrimCRLF(rowPref["C876"].ToString());

                    if (D["C07201_T_4_1_1"].I == 0)//法人分＋事業税の内訳を記載する
                    {
                        //法人税額
                        row["C3"] = rowPref["C877"];
                        //内訳
                        row["C4"] = rowPref["C894"];
                        row["C5"] = rowPref["C895"];
                        row["C6"] = rowPref["C896"];
                    }
                    else//法人分のみを記載する
                    {
                        row["C3"] = D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null ? rowMun["C159"] : 0;
                        row["C4"] = 0;
                        row["C5"] = 0;
                        row["C6"] = 0;
                    }
                    break;
                case 1://表１６(三)
                    row["C1"] = rowPref["C887"];
                    row["C2"] = HojinUtility.TrimCRLF(rowPref["C888"].ToString());
                    if (D["C07201_T_4_1_1"].I == 0)//法人分＋事業税の内訳を記載する
                    {
                        row["C3"] = rowPref["C889"];
                        row["C4"] = rowPref["C900"];
                        row["C5"] = rowPref["C901"];
                        row["C6"] = rowPref["C902"];
                    }
                    else
                    {
                        row["C3"] = D["CKYOTU_T_12_1_1"].I == 1 && rowMun != null ? rowMun["C159"] : 0;
                        row["C4"] = 0;
                        row["C5"] = 0;
                        row["C6"] = 0;
                    }
                    break;
            }

            if (rowMun != null)
            {
                row["C7"] = rowMun["C159"];
                row["C8"] = rowMun["C164"];
                row["C9"] = rowMun["C165"];
                row["C10"] = rowMun["C166"];
            }
            else
            {
                row["C7"] = 0;
                row["C8"] = 0;
                row["C9"] = 0;
                row["C10"] = 0;
            }

            // C11 is set once after the branch: 0 in mode 0, otherwise 2, matching the
            // outside-Tokyo first row.
            row["C11"] = D["C07201_T_4_1_1"].I == 0 ? 0 : 2;
  
            row.EndEdit();
        }

        /// <summary>
        /// Fills the same values as AddFromSecondRowOutsideTokyo: the municipal code and name, C3
        /// from C159 only in mode 1 with CKYOTU_T_12_1_1 = 1, zeros in C4–C6, municipal amounts in
        /// C7–C10, and C11 = 2.
        /// </summary>
        private void AddFromSecondRowTokyo(DataManager D, DataRow rowMun)
        {
            DataRow row;

            AddNewRow(D, out row);

            row.BeginEdit();
            row["C1"] = rowMun["C157"];
            row["C2"] = HojinUtility.TrimCRLF(rowMun["C158"].ToString());
            if (D["C07201_T_4_1_1"].I == 0)
            {
                row["C3"] = 0;
            }
            else //法人分のみを表示している場合は税額をそのまま表示
            {
                row["C3"] = D["CKYOTU_T_12_1_1"].I == 1 ? rowMun["C159"] : 0;
            }
            row["C4"] = 0;
            row["C5"] = 0;
            row["C6"] = 0;

            row["C7"] = rowMun["C159"];
            row["C8"] = rowMun["C164"];
            row["C9"] = rowMun["C165"];
            row["C10"] = rowMun["C166"];

            row["C11"] = 2;

            row.EndEdit();
        }

        /// <summary>
        /// The Tokyo subtotal uses a fixed label instead of the prefecture name. Like
        /// AddFirstRowTokyo, it picks columns by C851: 2 selects the C877 group and 1 the C889
        /// group, while other values leave C3–C6 unset. C11 = 1 marks it as a subtotal.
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
                    row["C4"] = rowPref["C894"];
                    row["C5"] = rowPref["C895"];
                    row["C6"] = rowPref["C896"]; 
                    break;
                case 1:
                    row["C3"] = rowPref["C889"];
                    row["C4"] = rowPref["C900"];
                    row["C5"] = rowPref["C901"];
                    row["C6"] = rowPref["C902"];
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
        /// Creates a row in C072011, stamps VIEWIDX from the pre-incremented counter and adds it to
        /// the table before the caller fills the other columns. For example, after Clear the first
        /// three calls give VIEWIDX 1, 2 and 3.
        /// </summary>
        private void AddNewRow(DataManager D, out DataRow row)
        {
            DataTable tableC07201 = D.T.Tables["C072011"];

            row = tableC07201.NewRow();
            row.BeginEdit();
            row["VIEWIDX"] = ++viewIndex;
            row.EndEdit();
            tableC07201.Rows.Add(row);
        }
    }
}
