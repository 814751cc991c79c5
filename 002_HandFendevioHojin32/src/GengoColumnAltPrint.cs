/*
 * Prints two source tables side by side at ten rows per page. The constructor builds a working
 * copy of each table, keeps its rows in DataRows and takes the page count from the larger table.
 * For each field, Zero and JyokenPrint then decide what is shown. Detail fields pick their table
 * from the field's first element, join multi-part text, convert era dates and turn every tenth row
 * into a page-total line. The listed header fields appear only on the last page or when TargetNo
 * is 2.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class GengoColumnAltPrint : Lambda.Print.PrintClass
    {
        private static int[] _RowsCount = new int[2];						//継続なし

        public GengoColumnAltPrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            DrawClasses.Add(new GengoColumnAltDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class GengoColumnAltDraw : HojinDrawClass
        {
            //開始情報
            private DataTable[] TBLC06551; 					//チェックリスト
            /// <summary>
            /// This is the number of rows per page. It is passed to CreateTempDataTable for both
            /// tables and used in the page-count and total-row arithmetic.
            /// </summary>
            private int _row = 10;				//基本行

            public GengoColumnAltDraw(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                TBLC06551 = new DataTable[2];
                DataRows = new DataRow[2][];

                //２個

                for (int i = 0; i < TBLC06551.Length; i++)
                {
                    // The source table name is the first six characters of the id followed by the
                    // table number. For an id starting with C06551, the loop reads C065511 and
                    // then C065512.
                    TBLC06551[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + string.Format("{0}", i + 1)], string.Empty, _row, _row, false);
                    DataRows[i] = TBLC06551[i].Select();
                }

                // The page count is the larger row count divided by 10 with integer division. For
                // example, 25 and 12 rows give 25/10 = 2 pages. When the counts are equal, the
                // second table's count is used, which gives the same result.
                MaxPageNo = TBLC06551[0].Rows.Count > TBLC06551[1].Rows.Count ? TBLC06551[0].Rows.Count / _row : TBLC06551[1].Rows.Count / _row;

                onJyokenZero += new JyokenZero(Zero);			//ゼロの判定条件
                onJudgeJyoken += JyokenPrint;	// 判定条件
            }

            //ゼロの判定条件 =========================================================
            //  ゼロ出力の出力判定を行う
            //===================================================================
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                // Only C06551_T_2_1_2 can return true, and only on the last page or when TargetNo
                // is 2. Every other field returns false.
                switch (fieldname_.ToString())
                {
                    case "C06551_T_2_1_2":
                        return (CurPageNo == MaxPageNo || TargetNo == 2);
                }
                return false;
            }

            //判定条件 =========================================================
            //  個別の出力判定を行う
            //===================================================================
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // 全角スペースの連結
                if (outrec_.FieldName._データ種類 == Lambda.Print.DataKind.データv)
                {
                    // The first element is a 1-based table number, so 1 selects DataRows[0] and 2
                    // selects DataRows[1]. Text that does not parse as a number selects table 0.
                    int nMulch = int.TryParse(outrec_.FieldName.要素１, out nMulch) ? nMulch - 1 : 0;
                    switch (outrec_.FieldName.Column)
                    {
                        case "C2":
                        case "C4":
                            string s = string.Empty;
                            // The pieces of multi-part text are concatenated into a single entry,
                            // so C2 and C4 print as one string.
                            foreach (string c in outrec_.Text)
                                s += c;
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = s;
                            break;
                        case "C105":
                        case "C109":
                            // The era conversion reads the raw column value from row recno_ of the
                            // selected table, not the incoming text.
                            outrec_.Text[0] = Lambda.Utility.GengoFromShort(DataRows[nMulch][recno_][outrec_.FieldName.Column].ToString());
                            break;
                    }

                    // A row counts as a page-total row when its zero-based number is 9, 19, 29 and
                    // so on, but only if the table has more than 10 rows. With 25 rows, rows 9 and
                    // 19 qualify; with 10 rows, none do.
                    if (DataRows[nMulch].Length > _row && DataRows[nMulch].Length >= recno_ && (recno_ + 1) % _row == 0)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C0":
                                // In the label column, only the string item whose condition
                                // element is 計 shows the page-total caption. Any other C0 item is
                                // hidden.
                                if (outrec_.Code == DrawCode.文字列 && outrec_.Jyoken.個別判定要素.Equals("計"))
                                    outrec_.Text[0] = "頁　　計";
                                else
                                    outrec_.IsPrint = false;
                                break;

                            default:
                                // On a total row, every other column prints only numeric items
                                // whose condition element is 計, so the ordinary row values are
                                // hidden there.
                                outrec_.IsPrint = (outrec_.Code == DrawCode.数値 && outrec_.Jyoken.個別判定要素.Equals("計"));
                                break;
                        }
                    }
                }
                else
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "K01000_T_1_1_54":     // 右上の「表紙」は、表紙の時だけ印字する
                            outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0; ;
                            break;
                        case "C06551_T_1_1_1":
                        case "C06551_T_2_1_1":
                        case "C06551_T_2_1_2":
                            // These fields follow the same last-page-or-TargetNo-2 rule as Zero,
                            // which keeps whether they print in line with how their zero value is
                            // handled.
                            outrec_.IsPrint = CurPageNo == MaxPageNo || TargetNo == 2;
                            break;
                    }
                    return;
                }
            }
        }
    }
}
