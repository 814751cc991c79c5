/*
 * Prints two source tables at ten rows per page. The constructor copies each table into a working
 * table, stores its rows in DataRows and takes the page count from the larger table. Zero and
 * JyokenPrint are then called for each field. Detail fields turn every tenth row of their table
 * into a page-total line. The listed header fields print only on the last page or when TargetNo is
 * 2, and the top-right field depends on K01000_T_4_1_1 being 0.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class ZeroConditionAltPrint : Lambda.Print.PrintClass
    {
        private static int[] _RowsCount = new int[2];						//継続なし

        public ZeroConditionAltPrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            DrawClasses.Add(new ZeroConditionAltDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class ZeroConditionAltDraw : HojinDrawClass
        {
            //開始情報
            private DataTable[] TBLC06541; 					//チェックリスト
            /// <summary>
            /// This is the rows-per-page count, used for the working tables, the page count and the
            /// total-row test.
            /// </summary>
            private int _row = 10;				//基本行

            public ZeroConditionAltDraw(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                TBLC06541 = new DataTable[2];
                DataRows = new DataRow[2][];

                //２個
                for (int i = 0; i < TBLC06541.Length; i++)
                {
                    // The table name is the id's first six characters plus the table number. For
                    // an id starting with C06541, the tables are C065411 and C065412.
                    TBLC06541[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + string.Format("{0}", i + 1)], string.Empty, _row, _row, false);
                    DataRows[i] = TBLC06541[i].Select();
                }

                // The page count is the larger row count divided by 10 with integer division. For
                // example, 25 and 12 rows give 2.
                MaxPageNo = TBLC06541[0].Rows.Count > TBLC06541[1].Rows.Count ? TBLC06541[0].Rows.Count / _row : TBLC06541[1].Rows.Count / _row;

                onJyokenZero += new JyokenZero(Zero);			//ゼロの判定条件
                onJudgeJyoken += JyokenPrint;	// 判定条件
            }

            //ゼロの判定条件 =========================================================
            //  ゼロ出力の出力判定を行う
            //===================================================================
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                // Only C06541_T_2_1_2 can return true, and only on the last page or when TargetNo
                // is 2. Every other field returns false.
                switch (fieldname_.ToString())
                {
                    case "C06541_T_2_1_2":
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
                    // The field's first element gives a 1-based table number. A value of 2 selects
                    // DataRows[1], and a value that does not parse selects index 0.
                    int nMulch = int.TryParse(outrec_.FieldName.要素１, out nMulch) ? nMulch - 1 : 0;
                    // With more than 10 rows in the table, zero-based rows 9, 19 and so on are
                    // treated as page totals. For example, 25 rows make rows 9 and 19 total rows.
                    if (DataRows[nMulch].Length > _row && DataRows[nMulch].Length >= recno_ && (recno_ + 1) % _row == 0)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C0":
                                // In the label column, every string item shows the page-total
                                // caption and other items are hidden.
                                if (outrec_.Code == DrawCode.文字列)
                                    outrec_.Text[0] = "頁　　計";
                                else
                                    outrec_.IsPrint = false;
                                break;

                            default:
                                // Other columns print only numeric items marked 計, which hides the
                                // row's regular values.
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
                        case "C06541_T_1_1_1":
                        case "C06541_T_2_1_1":
                        case "C06541_T_2_1_2":
                            // This applies the same last-page-or-TargetNo-2 rule as Zero uses for
                            // C06541_T_2_1_2.
                            outrec_.IsPrint = CurPageNo == MaxPageNo || TargetNo == 2;
                            break;
                    }
                    return;
                }
            }
        }
    }
}
