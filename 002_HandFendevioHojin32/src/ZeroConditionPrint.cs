/*
 * Prints two source tables at ten rows per page. The constructor builds a working copy of each
 * table, keeps the rows in DataRows and takes the page count from the larger table. While fields
 * are drawn, Zero and JyokenPrint decide what appears. On tables with more than 10 rows, every
 * tenth detail row becomes a page-total line. The listed header fields appear only on the last
 * page or when TargetNo is 2.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class ZeroConditionPrint : Lambda.Print.PrintClass
    {
        private static int[] _RowsCount = new int[2];						//継続なし

        public ZeroConditionPrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            DrawClasses.Add(new ZeroConditionDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class ZeroConditionDraw : HojinDrawClass
        {
            //開始情報
            private DataTable[] TBLC06540;					//チェックリスト
            /// <summary>
            /// This is the rows-per-page count, shared by the table setup, the page count and the
            /// total-row test.
            /// </summary>
            private int _row = 10;				//基本行

            public ZeroConditionDraw(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                TBLC06540 = new DataTable[2];
                DataRows = new DataRow[2][];

                //２個

                for (int i = 0; i < TBLC06540.Length; i++)
                {
                    // The table name is the first six characters of the id plus 1 or 2. For an id
                    // starting with C06540, the tables are C065401 and C065402.
                    TBLC06540[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + string.Format("{0}", i + 1)], string.Empty, _row, _row, false);
                    DataRows[i] = TBLC06540[i].Select();
                }

                // Integer division of the larger row count by 10 gives the page count. For
                // example, 12 and 31 rows give 3. When the counts are equal, either table gives
                // the same result.
                MaxPageNo = TBLC06540[0].Rows.Count > TBLC06540[1].Rows.Count ? TBLC06540[0].Rows.Count / _row : TBLC06540[1].Rows.Count / _row;

                onJyokenZero += new JyokenZero(Zero);			//ゼロの判定条件
                onJudgeJyoken += JyokenPrint;	// 判定条件
            }

            //ゼロの判定条件 =========================================================
            //  ゼロ出力の出力判定を行う
            //===================================================================
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                // Only C06540_T_2_1_2 can answer true, and only on the last page or when TargetNo
                // is 2. All other fields answer false.
                switch (fieldname_.ToString())
                {
                    case "C06540_T_2_1_2":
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
                    // The first element is a 1-based table number. Text that does not parse falls
                    // back to table 0.
                    int nMulch = int.TryParse(outrec_.FieldName.要素１, out nMulch) ? nMulch - 1 : 0;
                    // Zero-based rows 9, 19, 29 and so on are page-total rows, but only when the
                    // chosen table has more than 10 rows.
                    if (DataRows[nMulch].Length > _row && DataRows[nMulch].Length >= recno_ && (recno_ + 1) % _row == 0)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C0":
                                // The page-total caption goes on each string item in the label
                                // column, and other label items are hidden.
                                if (outrec_.Code == DrawCode.文字列)
                                    outrec_.Text[0] = "頁　　計";
                                else
                                    outrec_.IsPrint = false;
                                break;

                            default:
                                // On total rows, only numeric items marked 計 print in the other
                                // columns.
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
                        case "C06540_T_1_1_1":
                        case "C06540_T_2_1_1":
                        case "C06540_T_2_1_2":
                            // These fields follow the rule Zero applies to C06540_T_2_1_2,
                            // printing only on the last page or when TargetNo is 2.
                            outrec_.IsPrint = CurPageNo == MaxPageNo || TargetNo == 2;
                            break;
                    }
                    return;
                }
            }
        }
    }
}
