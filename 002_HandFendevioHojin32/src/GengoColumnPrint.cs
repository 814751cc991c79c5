/*
 * Prints two source tables at ten rows per page. The constructor copies both tables into working
 * tables, stores their rows in DataRows and takes the page count from the larger one. During
 * drawing, Zero and JyokenPrint are called for each field. Detail fields join multi-part text,
 * convert era dates from their table row and turn every tenth row into a page total. The listed
 * header fields print only on the last page or when TargetNo is 2.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class GengoColumnPrint : Lambda.Print.PrintClass
    {
        private static int[] _RowsCount = new int[2];						//継続なし

        public GengoColumnPrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            DrawClasses.Add(new GengoColumnDraw(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class GengoColumnDraw : HojinDrawClass
        {
            //開始情報
            private DataTable[] TBLC06550; 					//チェックリスト
            /// <summary>
            /// This is the rows-per-page count. It is used when building the working tables and for
            /// finding page-total rows.
            /// </summary>
            private int _row = 10;				//基本行

            public GengoColumnDraw(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                TBLC06550 = new DataTable[2];
                DataRows = new DataRow[2][];

                //２個
                for (int i = 0; i < TBLC06550.Length; i++)
                {
                    // The table name is the id's first six characters plus 1 or 2. For an id
                    // starting with C06550, the tables read are C065501 and C065502.
                    TBLC06550[i] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_.Substring(0, 6) + string.Format("{0}", i + 1)], string.Empty, _row, _row, false);
                    DataRows[i] = TBLC06550[i].Select();
                }

                // Integer division of the larger table's row count by 10 gives the page count. For
                // example, 12 and 31 rows give 31/10 = 3. When the two counts are equal, the
                // second table is used and the result is the same.
                MaxPageNo = TBLC06550[0].Rows.Count > TBLC06550[1].Rows.Count ? TBLC06550[0].Rows.Count / _row : TBLC06550[1].Rows.Count / _row;

                onJyokenZero += new JyokenZero(Zero);			//ゼロの判定条件
                onJudgeJyoken += JyokenPrint;	// 判定条件
            }

            //ゼロの判定条件 =========================================================
            //  ゼロ出力の出力判定を行う
            //===================================================================
            private bool Zero(FieldNameClass fieldname_, Lambda.DataManager dm_, int recno_)
            {
                // Only C06550_T_2_1_2 can answer true, and only on the last page or when TargetNo
                // is 2. All other fields answer false.
                switch (fieldname_.ToString())
                {
                    case "C06550_T_2_1_2":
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
                    // The field's first element gives a 1-based table number. For example, "2"
                    // selects DataRows[1], and a value that does not parse selects index 0.
                    int nMulch = int.TryParse(outrec_.FieldName.要素１, out nMulch) ? nMulch - 1 : 0;
                    switch (outrec_.FieldName.Column)
                    {
                        case "C2":
                        case "C4":
                            string s = string.Empty;
                            // The pieces are joined into one string in Text[0] so that C2 and C4
                            // print as a single entry.
                            foreach (string c in outrec_.Text)
                                s += c;
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = s;
                            break;
                        case "C105":
                        case "C109":
                            // This reads the stored column value from row recno_ of the chosen
                            // table and converts it to era form.
                            outrec_.Text[0] = Lambda.Utility.GengoFromShort(DataRows[nMulch][recno_][outrec_.FieldName.Column].ToString());
                            break;
                    }

                    // Zero-based rows 9, 19, 29 and so on become page-total rows, but only when
                    // the chosen table holds more than 10 rows.
                    if (DataRows[nMulch].Length > _row && DataRows[nMulch].Length >= recno_ && (recno_ + 1) % _row == 0)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C0":
                                // Only the string item marked 計 in the label column receives the
                                // page-total caption. The other C0 items are hidden.
                                if (outrec_.Code == DrawCode.文字列 && outrec_.Jyoken.個別判定要素.Equals("計"))
                                    outrec_.Text[0] = "頁　　計";
                                else
                                    outrec_.IsPrint = false;
                                break;

                            default:
                                // Other columns on a total row print only numeric items marked 計.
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
                        case "C06550_T_1_1_1":
                        case "C06550_T_2_1_1":
                        case "C06550_T_2_1_2":
                            // These share the same rule as Zero for C06550_T_2_1_2, so they print
                            // only on the last page or when TargetNo is 2.
                            outrec_.IsPrint = CurPageNo == MaxPageNo || TargetNo == 2;
                            break;
                    }
                    return;
                }
            }
        }
    }
}
