/*
 * Prints one table with a first page of 10 rows and, when needed, continuation sheets of 31 rows.
 * The outer constructor builds a single working table from the table named by the id plus 1 and
 * stores it in a static field that both draw classes read. A second draw class, using the id plus
 * _1, is added only when there are more than 10 rows. JyokenPrint joins multi-part text and turns
 * rows with a negative VIEWIDX into subtotal or carried-total lines.
 */
using System;
using System.Linq;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class PagedReceiptPrint : Lambda.Print.PrintClass
    {
        /// <summary>
        /// The field is static and each draw class reads it in its constructor, so it must be
        /// assigned before any draw class is created.
        /// </summary>
        static DataTable TBLC06531;
        static readonly int _Row = 10;	//基本行
        static readonly int _RowJiyo = 31;	//次葉の行

        public PagedReceiptPrint(string id_, Lambda.DataManager dm_) : base(id_, dm_)
        {
            // The table is built with 10 rows for the first page and 31 rows for continuation
            // pages.
            TBLC06531 = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_ + "1"], string.Empty, _Row, _RowJiyo, true);

            DrawClasses.Add(new PagedReceiptDraw(id_, PrintHojin.PRINTDATADLL, dm_));

            // With 10 rows, only the first page is drawn. With 11 or more, the continuation draw
            // class is added as well.
            if (TBLC06531.Rows.Count > _Row)
                DrawClasses.Add(new PagedReceiptDraw(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));	// 次葉分
        }

        class PagedReceiptDraw : HojinDrawClass
        {
            //開始情報
            public PagedReceiptDraw(string id_, string printdll_, Lambda.DataManager dm_) : base(id_, printdll_, dm_)
            {
                DataRows = new DataRow[1][];
                DataRows[0] = TBLC06531.Select();
                onJudgeJyoken += JyokenPrint;	// 判定条件

                // Only an id longer than six characters sets MaxPageNo here. The other draw class
                // keeps the value set by the base class.
                if (id_.Length > 6)
                {
                    // This is ceiling division of the rows beyond the first page by 31. For
                    // example, 45 rows gives (45 - 10 + 30) / 31 = 65 / 31 = 2 pages.
                    MaxPageNo = (TBLC06531.Rows.Count - _Row + _RowJiyo - 1) / _RowJiyo;	// 次葉分(次葉と表紙側の計は、どちらもIsPrintでカットするので、CurPageNo == MaxPageNoで、ちゃんと出力される)
                }
            }

            //判定条件 =========================================================
            //  個別の出力判定を行う
            //===================================================================
            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, int recno_)
            {
                // 全角スペースの連結
                if (outrec_.FieldName._データ種類 == Lambda.Print.DataKind.データv)
                {
                    switch (outrec_.FieldName.Column)
                    {
                        case "C2":
                        // The pieces of multi-part text are joined into a single entry so that C2
                        // and C5 print as one string.
                        case "C5":
                            string s = string.Empty;
                            foreach (string c in outrec_.Text)
                                s += c;
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = s;
                            break;
                    }

                    // There is only one table, so the index is always 0.
                    int nIndex = 0;

                    // 次葉及び表紙への計集計行（VIEWIDX = -1）は、表紙の次葉分に集計されているので、ここでカット
                    if ((int)DataRows[nIndex][recno_]["VIEWIDX"] < 0)
                    {
                        switch (outrec_.FieldName.Column)
                        {
                            case "C0":
                                if (outrec_.Code == Lambda.Print.DrawCode.文字列)
                                {
                                    // A VIEWIDX of -1 gives the subtotal caption, and any other
                                    // negative value gives the carried-total caption. The break
                                    // leaves the string item printed.
                                    outrec_.Text[0] = DataRows[nIndex][recno_]["VIEWIDX"].Equals(-1) ? "小　　計" : "次葉合計";
                                    break;
                                }
                                else
                                    outrec_.IsPrint = false;
                                break;
                            default:
                                // On these rows, other columns print only numeric items whose
                                // condition element is 計.
                                outrec_.IsPrint = (outrec_.Code == Lambda.Print.DrawCode.数値 && outrec_.Jyoken.個別判定要素 == "計");
                                break;
                        }

                        // Rows with a negative VIEWIDX return here. Rows with a VIEWIDX of zero or
                        // more keep only the joined text.
                        return;
                    }
                }
                else
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "K01000_T_1_1_54":     // 右上の「表紙」は、表紙の時だけ印字する
                            outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0; ;
                            break;
                    }

                    return;
                }
            }
        }
    }
}
