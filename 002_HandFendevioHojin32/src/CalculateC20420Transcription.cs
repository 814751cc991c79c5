/*
 * Rebuilds the detail table C204201 for form C20420, which CalculateC20420 then totals. After
 * Clear, and only when CKYOTU_T_12_1_2 is 0 and CKKISO_T_1_1_7 is "該当", it copies columns
 * C151-C156 of every C200001 row in C5 order. It then may append one Tokyo row from C060001. All
 * rows come from AddNewRow, numbered through the viewIndex field.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    internal class CalculateC20420Transcription : ICalculate
    {
        #region Properties
        public string FormName { get { return "C20420"; } }
        #endregion

        #region Members
        private int viewIndex;
        #endregion

        #region Private Methods
        private void Clear(DataManager D)
        {
            D.T.Tables["C204201"].Clear();
            viewIndex = 0;
        }

        private void AddRowFromC20000(DataManager D)
        {
            foreach (DataRow rowC20000 in D.T.Tables["C200001"].Select("", "C5"))
            {
                DataRow row;
                AddNewRow(D, out row);
                row.BeginEdit();
                row["C1"] = rowC20000["C151"];
                row["C2"] = rowC20000["C152"];
                row["C3"] = rowC20000["C153"];
                row["C4"] = rowC20000["C154"];
                row["C5"] = rowC20000["C155"];
                row["C6"] = rowC20000["C156"];
                row.EndEdit();
            }
        }

        private void AddRowFromC06000(DataManager D)
        {
            string office = D["CKKISO_T_1_1_10"].S;
            if (office == "都内分割法人" || office == "東京都特別区のみ")
            {
                // Only the first row with C1 '48' or '49' is transcribed. If there is none, no
                // Tokyo row is added even for a Tokyo case.
                DataRow[] rows = D.T.Tables["C060001"].Select("C1 = '48' OR C1 = '49'");
                if (rows.Length > 0)
                {
                    DataRow row;
                    AddNewRow(D, out row);
                    row.BeginEdit();
                    // Columns C860-C865 map in order onto C1-C6, the same layout as the C151-C156
                    // rows above.
                    row["C1"] = rows[0]["C860"];
                    row["C2"] = rows[0]["C861"];
                    row["C3"] = rows[0]["C862"];
                    row["C4"] = rows[0]["C863"];
                    row["C5"] = rows[0]["C864"];
                    row["C6"] = rows[0]["C865"];
                    row.EndEdit();
                }
            }
        }

        private void AddNewRow(DataManager D, out DataRow row)
        {
            DataTable table = D.T.Tables["C204201"];
            row = table.NewRow();
            row.BeginEdit();
            // Clear sets viewIndex to 0 and this is a pre-increment, so VIEWIDX starts at 1 and
            // rises by one per row.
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
                //課税標準の特例の適用を受けず課税標準額等が 該当の場合
                if ((D["CKYOTU_T_12_1_2"].I == 0) && (D["CKKISO_T_1_1_7"].S == "該当"))
                {
                    //課税標準の特例の適用を受けていない
                    AddRowFromC20000(D);
                    AddRowFromC06000(D);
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
