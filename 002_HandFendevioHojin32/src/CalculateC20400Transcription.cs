/*
 * Builds the detail table C204001 for form C20400, and only when CKKISO_T_1_1_7 is "該当". Calculate
 * clears the table first. C20400_T_4_1_1 then picks the layout: 0 gives one summary row per
 * C200001 municipality, and any other value gives each matching CJIGYO1 office row followed by a
 * municipality total row. In both layouts a Tokyo block is appended last when CKKISO_T_1_1_10
 * names one of the two Tokyo cases. Every row is created through AddNewRow, which numbers VIEWIDX
 * from the shared viewIndex counter.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    internal class CalculateC20400Transcription : ICalculate
    {
        #region Properties
        public string FormName { get { return "C20400"; } }
        #endregion

        #region Members
        /// <summary>
        /// Holds the last VIEWIDX handed out. Clear resets it to 0, so each Calculate numbers its
        /// rows from 1.
        /// </summary>
        private int viewIndex;
        #endregion

        #region Private Methods
        private void Clear(DataManager D)
        {
            // Every path below only appends rows, so clearing first keeps rows from an earlier
            // Calculate from piling up.
            D.T.Tables["C204001"].Clear();
            viewIndex = 0;
        }

        private void TallyByMunicipality(DataManager D)
        {
            AddRowFromC20000(D);

            // Only these two values add the C07201 row; any other value leaves the table with the
            // C200001 rows alone.
            string office = D["CKKISO_T_1_1_10"].S;
            if (office == "都内分割法人" || office == "東京都特別区のみ")
            {
                AddRowFromC07201(D);
            }
        }

        private void AddRowFromC20000(DataManager D)
        {
            // The empty filter selects every C200001 row. Sorting by C5 fixes the order, and so
            // the VIEWIDX values, of the rows.
            foreach (DataRow rowC20000 in D.T.Tables["C200001"].Select("", "C5"))
            {
                DataRow row;
                AddNewRow(D, out row);
                row.BeginEdit();
                row["C1"] = rowC20000["C157"];
                row["C2"] = HojinUtility.TrimCRLF(rowC20000["C158"].ToString());
                row["C3"] = rowC20000["C159"];
                row["C4"] = rowC20000["C164"];
                row["C5"] = rowC20000["C165"];
                row["C6"] = rowC20000["C166"];
                // C7 is 0 on detail rows; the total rows written by ProcessSecond and Process4th
                // set it to 1.
                row["C7"] = 0;
                row.EndEdit();
            }
        }

        private void AddRowFromC07201(DataManager D)
        {
            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();
            row["C1"] = D["C07201_T_3_1_2"].S;
            row["C2"] = D["C07201_T_3_2_2"].S;
            row["C3"] = D["C07201_T_3_7_2"].C;
            row["C4"] = D["C07201_T_3_8_2"].C;
            row["C5"] = D["C07201_T_3_9_2"].C;
            row["C6"] = D["C07201_T_3_10_2"].C;
            row["C7"] = 0;
            row.EndEdit();
        }

        private void TallyByOffice(DataManager D)
        {
            // Each municipality's offices come first and its total right after. With two
            // municipalities of 3 and 1 offices, VIEWIDX runs 1-3 for offices, 4 for a total, 5
            // for an office and 6 for a total.
            foreach (DataRow rowC20000 in D.T.Tables["C200001"].Select("", "C5"))
            {
                string prefCode = rowC20000["C3"].ToString();
                string munName = rowC20000["C1"].ToString();
                ProcessFirst(D, prefCode, munName);
                ProcessSecond(D, rowC20000);
            }
            {
                string office = D["CKKISO_T_1_1_10"].S;
                if (office == "都内分割法人" || office == "東京都特別区のみ")
                {
                    ProcessThird(D);
                    Process4th(D);
                }
            }
        }
        private void ProcessFirst(DataManager D, string prefCode, string munName)
        {
            // Offices are matched on CJIGYO1 C3 equal to the municipality's C3 and C5 equal to its
            // C1 name. A municipality with no match still gets its total row.
            foreach (DataRow rowCJIGYO1 in D.T.Tables["CJIGYO1"].Select(string.Format("C3 = '{0}' AND C5 = '{1}'", prefCode, munName), "VIEWIDX"))
            {
                DataRow row;
                AddNewRow(D, out row);
                row.BeginEdit();
                row["C1"] = rowCJIGYO1["C1"];
                row["C2"] = HojinUtility.TrimCRLF(rowCJIGYO1["C6"].ToString());
                // When CKYOTU_T_12_1_2 is 0 the amount is written as 0. Otherwise CJIGYO1 C7 is
                // unboxed as int, so a DBNull cell throws.
                row["C3"] = (D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)rowCJIGYO1["C7"]);
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C7"] = 0;
                row.EndEdit();
            }
        }

        private void ProcessSecond(DataManager D, DataRow rowMun)
        {
            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();
            row["C1"] = string.Format("{0}計", rowMun["C1"].ToString());
            row["C2"] = "";
            row["C3"] = rowMun["C159"];
            row["C4"] = rowMun["C164"];
            row["C5"] = rowMun["C165"];
            row["C6"] = rowMun["C166"];
            row["C7"] = 1;
            row.EndEdit();
        }

        private void ProcessThird(DataManager D)
        {
            // These are the code '48' rows. Their total in Process4th takes its amounts from
            // C07201 fields and does not sum these rows.
            foreach (DataRow rowCJIGYO13 in D.T.Tables["CJIGYO1"].Select("C3 = '48'", "VIEWIDX"))
            {
                DataRow row;
                AddNewRow(D, out row);
                row.BeginEdit();
                row["C1"] = rowCJIGYO13["C1"];
                row["C2"] = HojinUtility.TrimCRLF(rowCJIGYO13["C6"].ToString());
                row["C3"] = (D["CKYOTU_T_12_1_2"].I == 0 ? 0 : (int)rowCJIGYO13["C7"]);
                row["C4"] = 0;
                row["C5"] = 0;
                row["C6"] = 0;
                row["C7"] = 0;
                row.EndEdit();
            }
        }

        private void Process4th(DataManager D)
        {
            DataRow row;
            AddNewRow(D, out row);
            row.BeginEdit();
            row["C1"] = "東京都特別区計";
            row["C2"] = "";
            row["C3"] = D["C07201_T_3_7_2"].C;
            row["C4"] = D["C07201_T_3_8_2"].C;
            row["C5"] = D["C07201_T_3_9_2"].C;
            row["C6"] = D["C07201_T_3_10_2"].C;
            row["C7"] = 1;
            row.EndEdit();
        }

        private void AddNewRow(DataManager D, out DataRow row)
        {
            DataTable table = D.T.Tables["C204001"];
            // The row joins C204001 before the caller fills it, so callers edit a row that is
            // already in the table.
            row = table.NewRow();
            row.BeginEdit();
            row["VIEWIDX"] = (viewIndex += 1);
            row.EndEdit();
            table.Rows.Add(row);
        }
        #endregion

        #region ICalculate ƒƒ“ƒo
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                Clear(D);
                //課税標準額等の課税標準の(6)面積按分が該当の場合
                if (D["CKKISO_T_1_1_7"].S == "該当")
                {
                    if (D["C20400_T_4_1_1"].I == 0)
                    {
                        TallyByMunicipality(D);
                    }
                    else
                    {
                        TallyByOffice(D);
                    }
                }
            }
            catch (System.Exception exce_)
            {
                throw exce_;
            }
        }
        #endregion
    }
}
