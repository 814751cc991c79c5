/*
 * Prints form H06023 from table H060231 at two records per sheet. The draw class counts records up
 * to the last one that holds any data in its C columns numbered below 200, and sets MaxPageNo from
 * that count. It keeps the rows sorted by VIEWIDX for Zero, which ties six detail columns to C5 or
 * C25.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票印刷用クラス（H06023）
    /// </summary>
    internal class PrintH06023 : PrintClass
    {
        /// <summary>1葉に出力する行数</summary>
        private static readonly int _rowPage = 2;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">ParamViewConfig上のID</param>
        /// <param name="dm_">印刷対象のデータマネージャ</param>
        public PrintH06023(string id_, DataManager dm_) : base(id_, dm_)
        {
            drawClasses.Add(new DrawH06023(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        private class DrawH06023 : HojinDrawClass
        {
            public DrawH06023(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Trailing blank rows are not counted. Example: 5 counted records give MaxPageNo
                // (5 - 1) / 2 + 1 = 3. With 0 records, MaxPageNo is not assigned here.
                int trows = RecordCount(dm_);
                if (trows > 0)
                    MaxPageNo = (trows - 1) / _rowPage + 1;
                DataRows = new DataRow[1][];
                // Sorted the same way as the rows RecordCount scans, so recno_ in Zero follows
                // that order.
                DataRows[0] = dm_.T.Tables["H060231"].Select("", "VIEWIDX");
                onJyokenZero += Zero;
                onJudgeJyoken += JokenPrint;
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06023_D_1_C15":
                    case "H06023_D_1_C23":
                    case "H06023_D_1_C24":
                        // C15, C23 and C24 follow C5, while C34, C42 and C43 follow C25. The cast
                        // needs a decimal, so a DBNull throws.
                        return (decimal)DataRows[0][recno_]["C5"] != 0;
                    case "H06023_D_1_C34":
                    case "H06023_D_1_C42":
                    case "H06023_D_1_C43":
                        return (decimal)DataRows[0][recno_]["C25"] != 0;
                }
                return false;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
            }

            /// <summary>
            /// Scans rows from the last one in VIEWIDX order and returns the 1-based position of
            /// the first row with a non-blank value: a non-zero short, int, long, decimal or byte,
            /// or a non-empty string. Columns of other types are ignored, as are names not starting
            /// with C or numbered 200 or above. A result of 0 means every row is blank.
            /// </summary>
            private int RecordCount(DataManager dm_)
            {
                DataRow[] roe = dm_.T.Tables["H060231"].Select("", "VIEWIDX");
                for (int i = roe.Length; i > 0; i--)
                {
                    bool bFlg = false;
                    foreach (DataColumn dc in dm_.T.Tables["H060231"].Columns)
                    {
                        if (dc.ColumnName[0] == 'C')
                        {
                            // Every column name that starts with C must have an integer after it,
                            // or Convert.ToInt32 throws.
                            if (Convert.ToInt32(dc.ColumnName.Remove(0, 1)) < 200)
                            {
                                // A DBNull in a numeric column is not equal to zero, so it counts
                                // as data. In a string column it gives an empty string and counts
                                // as blank.
                                if (dc.DataType.Equals(typeof(short)) || dc.DataType.Equals(typeof(int)) || dc.DataType.Equals(typeof(long)))
                                    bFlg = !roe[i - 1][dc.ColumnName].Equals(Convert.ChangeType(0, dc.DataType));
                                else if (dc.DataType.Equals(typeof(decimal)))
                                    bFlg = !roe[i - 1][dc.ColumnName].Equals(0M);
                                else if (dc.DataType.Equals(typeof(string)))
                                    bFlg = !string.IsNullOrEmpty(roe[i - 1][dc.ColumnName].ToString());
                                else if (dc.DataType.Equals(typeof(byte)))
                                    bFlg = !roe[i - 1][dc.ColumnName].Equals((byte)0);

                                // Stops at the first non-blank column, so a true bFlg is never
                                // carried to the next column.
                                if (bFlg) return i;
                            }
                        }
                    }
                }

                return 0;
            }
        }
    }
}
