/*
 * Prints two source tables at ten rows per page and keeps a separate page count for each. The
 * constructor builds both working tables, records each table's page count and takes the larger one
 * as MaxPageNo. JyokenPrint turns every tenth detail row into a page-total line and joins the
 * parts of two date fields. Items marked 合計 print only when the current page matches the page
 * count of the table they belong to.
 */
using System;
using System.Linq;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class TwoTableSubtotalPrint : Lambda.Print.PrintClass
    {
        public TwoTableSubtotalPrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            DrawClasses.Add(new TwoTableSubtotalDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class TwoTableSubtotalDraw : HojinDrawClass
        {
            //開始情報
            private DataTable[] TBLC06533;					//チェックリスト
            private int[] _RowsCount;						//継続なし
            private int _row = 10;				//基本行
            /// <summary>
            /// This holds each table's page count in DataRows order, and it is used to place that
            /// table's grand total.
            /// </summary>
            private int[] _MaxPageNo;				//コンテナのページ数

            public TwoTableSubtotalDraw(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                TBLC06533 = new DataTable[2];
                _RowsCount = new int[2];
                _MaxPageNo = new int[2];
                DataRows = new DataRow[2][];

                //２個
                for (int i = 0; i < TBLC06533.Length; i++)
                {
                    // Each table name is the id's first six characters plus 1 or 2. For an id
                    // starting with C06533, the tables are C065331 and C065332.
                    TBLC06533[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + string.Format("{0}", i + 1)], string.Empty, _row, _row, false);
                    DataRows[i] = TBLC06533[i].Select();
                }

                // The page counts use integer division, so 31 rows gives 3 and 8 rows gives 0.
                _MaxPageNo[0] = TBLC06533[0].Rows.Count / _row;
                _MaxPageNo[1] = TBLC06533[1].Rows.Count / _row;

                // The larger of the two counts becomes the overall page count.
                MaxPageNo = _MaxPageNo[0] > _MaxPageNo[1] ? _MaxPageNo[0] : _MaxPageNo[1];
                onJudgeJyoken += JyokenPrint;	// 判定条件
            }

            //判定条件 =========================================================
            //  個別の出力判定を行う
            //===================================================================
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // This is needed in both branches. The first element is a 1-based table number,
                // and a value that does not parse falls back to table 0.
                int nMulch = int.TryParse(outrec_.FieldName.要素１, out nMulch) ? nMulch - 1 : 0;
                // 全角スペースの連結
                if (outrec_.FieldName._データ種類 == Lambda.Print.DataKind.データv)
                {
                    // Zero-based rows 9, 19 and so on become page-total rows, but only for a table
                    // with more than 10 rows. The string label item shows the caption and other
                    // label items are hidden.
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
                                // On a total row, only numeric items marked 計 print in the other
                                // columns.
                                outrec_.IsPrint = (outrec_.Code == Lambda.Print.DrawCode.数値 && outrec_.Jyoken.個別判定要素.Equals("計"));
                                break;
                        }
                    }
                    // 元号伝票発行日
                    switch (outrec_.FieldName.ToString())
                    {
                        // The date pieces are joined into a single string in Text[0].
                        case "C06533_D_1_C6":
                        case "C06533_D_2_C7":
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
                    // Items marked 合計 print only when CurPageNo equals the page count of their own
                    // table. For example, 31 and 8 rows place the first total on page 3 and the
                    // second on page 0.
                    if (outrec_.Jyoken.個別判定要素.Equals("合計"))
                        outrec_.IsPrint = CurPageNo == _MaxPageNo[nMulch];
                }
            }
        }
    }
}
