/*
 * Prints two source tables at ten rows per page, each with its own page count. The constructor
 * builds working copies of both tables, records each table's page count and sets MaxPageNo to the
 * larger one. JyokenPrint turns every tenth detail row into a page-total line and joins two date
 * fields into single strings. Items marked 合計 print only on the page that matches their own
 * table's page count.
 */
using System;
using System.Linq;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class TwoTablePrint : Lambda.Print.PrintClass
    {
        public TwoTablePrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            DrawClasses.Add(new TwoTableDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class TwoTableDraw : HojinDrawClass
        {
            //開始情報
            private DataTable[] TBLC06532;					//チェックリスト
            private int[] _RowsCount;						//継続なし
            private int _row = 10;				//基本行
            /// <summary>
            /// This holds the page count of each table in the same order as DataRows, so each
            /// table's total is tied to its own last page.
            /// </summary>
            private int[] _MaxPageNo;				//コンテナのページ数

            public TwoTableDraw(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                TBLC06532 = new DataTable[2];
                _RowsCount = new int[2];
                _MaxPageNo = new int[2];
                DataRows = new DataRow[2][];

                //２個
                for (int i = 0; i < TBLC06532.Length; i++)
                {
                    // The table name is the first six characters of the id plus the table number.
                    // For an id starting with C06532, the tables are C065321 and C065322.
                    TBLC06532[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + string.Format("{0}", i + 1)], string.Empty, _row, _row, false);
                    DataRows[i] = TBLC06532[i].Select();
                }

                // Integer division: 25 rows gives 2 and 9 rows gives 0.
                _MaxPageNo[0] = TBLC06532[0].Rows.Count / _row;
                _MaxPageNo[1] = TBLC06532[1].Rows.Count / _row;

                // The overall page count is the larger of the two table counts.
                MaxPageNo = _MaxPageNo[0] > _MaxPageNo[1] ? _MaxPageNo[0] : _MaxPageNo[1];
                onJudgeJyoken += JyokenPrint;	// 判定条件
            }

            //判定条件 =========================================================
            //  個別の出力判定を行う
            //===================================================================
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // This is parsed before the branch because both branches use the table index. A
                // value of 1 or 2 selects table 0 or 1, and text that does not parse selects 0.
                int nMulch = int.TryParse(outrec_.FieldName.要素１, out nMulch) ? nMulch - 1 : 0;
                // 全角スペースの連結
                if (outrec_.FieldName._データ種類 == Lambda.Print.DataKind.データv)
                {
                    // When the chosen table has more than 10 rows, zero-based rows 9, 19 and so on
                    // become page-total rows. In the label column, string items show the caption
                    // and all other items are hidden.
                    if (DataRows[nMulch].Length > _row && (recno_ + 1) % _row == 0)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C0":
                                if (outrec_.Code == Lambda.Print.DrawCode.文字列)
                                    outrec_.Text[0] = "頁　　計";
                                else
                                    outrec_.IsPrint = false;
                                break;

                            default:
                                // Other columns on a total row print only numeric items whose
                                // condition element is 計.
                                outrec_.IsPrint = (outrec_.Code == Lambda.Print.DrawCode.数値 && outrec_.Jyoken.個別判定要素.Equals("計"));
                                break;
                        }
                    }
                    // 元号伝票発行日
                    switch (outrec_.FieldName.ToString())
                    {
                        // These two date fields have their pieces joined into one text entry.
                        case "C06532_D_1_C6":
                        case "C06532_D_2_C7":
                            string s = string.Empty;
                            foreach (string c in outrec_.Text)
                                s += c;
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = s;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Items whose condition element is 合計 print only when the current page equals
                    // their table's page count. For example, with 25 and 12 rows, the first
                    // table's total matches page 2 and the second table's matches page 1.
                    if (outrec_.Jyoken.個別判定要素.Equals("合計"))
                        outrec_.IsPrint = CurPageNo == _MaxPageNo[nMulch];
                }
            }
        }
    }
}
