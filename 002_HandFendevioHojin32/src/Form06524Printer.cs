/*
 * Prints form C06524 from two detail tables, id_ + '1' and id_ + '2', each laid out by
 * PrintHojin.CreateTempDataTable for five rows on the main page and eleven per free-form page. The
 * constructor must fill the static tables before creating any drawer, because each drawer copies
 * its rows with Select() in its own constructor. A second drawer with id_ + "_1" is added when
 * either table exceeds five rows, and that drawer sets MaxPageNo.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class Form06524Printer : PrintClass
    {
        /// <summary>
        /// Shared by every instance. Each new printer overwrites both entries, while drawers keep
        /// the row arrays they copied.
        /// </summary>
        static DataTable[] TBLC06524 = new DataTable[2];
        static readonly int _Row = 5;
        static readonly int _RowJiyo = 11;       //自由様式 1ページ11行

        public Form06524Printer(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            string cols = System.String.Empty;

            TBLC06524[0] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_ + '1'], cols, _Row, _RowJiyo, true);
            TBLC06524[1] = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_ + '2'], cols, _Row, _RowJiyo, true);

            DrawClasses.Add(new Form06524Drawer(id_, PrintHojin.PRINTDATADLL, dm_));

            if (TBLC06524[0].Rows.Count > _Row || TBLC06524[1].Rows.Count > _Row)
            {
                //自由様式ページ用
                DrawClasses.Add(new Form06524Drawer(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        class Form06524Drawer : HojinDrawClass
        {
            public Form06524Drawer(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Slots 0 and 1 hold the rows of the first and second table. JyokenPrint picks the
                // slot from 要素１.
                DataRows = new DataRow[2][];
                DataRows[0] = Form06524Printer.TBLC06524[0].Select();
               DataRows[1] = Form06524Printer.TBLC06524[1].Select();

                onJudgeJyoken += this.JyokenPrint;
                onJyokenZero += new JyokenZero(Zero);

                // Passes only for the "_1" drawer when the base id has at most six characters. The
                // larger table sets the page count, so 28 and 20 rows give (28 - 5) / 11 = 2 by
                // integer division.
                if (id_.Length > 6)
                {
                    if (Form06524Printer.TBLC06524[0].Rows.Count > Form06524Printer.TBLC06524[1].Rows.Count)
                    {
                        MaxPageNo = (Form06524Printer.TBLC06524[0].Rows.Count - Form06524Printer._Row) / Form06524Printer._RowJiyo;
                    }
                    else
                    {
                        MaxPageNo = (Form06524Printer.TBLC06524[1].Rows.Count - Form06524Printer._Row) / Form06524Printer._RowJiyo;
                    }
                }
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                string fd = fieldname_.ToString();
                switch (fd)
                {
                    // Each total field depends on the _9 cell of its own table: T_1_1_11 on
                    // T_1_1_9, and T_1_2_11 on T_1_2_9.
                    case "C06524_T_1_1_11":
                        Decimal dec = dm_["C06524_T_1_1_9"].C;
                        return !dec.Equals(0);
                    case "C06524_T_1_2_11":
                        return !dm_["C06524_T_1_2_9"].C.Equals(0);
                }
                return false;
            }

            //印字条件
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類 == DataKind._数字)
                {
                    int temp;
                    // 要素１ "1" selects slot 0 and "2" selects slot 1. A non-numeric 要素１ falls back
                    // to slot 0.
                    temp = int.TryParse(outrec_.FieldName.要素１,out temp)?(temp-1):0;           //ヘッダの数字でＰＴを選択する
                    // A negative VIEWIDX marks a total row. Rows with zero or positive VIEWIDX
                    // leave the record as it is.
                    if ((int)DataRows[temp][recno_]["VIEWIDX"] < 0)
                    {
                        String col = outrec_.FieldName.Column;
                        switch (col)
                        {
                            case "C0":
                                if (outrec_.Code == DrawCode._初期化)
                                {
                                    outrec_.Text[0] = DataRows[temp][recno_]["VIEWIDX"].Equals(-1) ? "小　　計" : "次葉合計";
                                    return;
                                }
                                outrec_.IsPrint = false;
                                return;
                            default:
                                // Other columns of a total row print only on the _印字条件変更 pass with
                                // 個別判定要素 "計".
                                outrec_.IsPrint = (outrec_.Code == DrawCode._印字条件変更 && outrec_.Jyoken.個別判定要素 == "計");
                                return;
                        }
                    }
                }
                else
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "C06524_T_1_1_101":
                        case "C06524_T_1_1_105":
                        case "C06524_T_1_2_101":
                        case "C06524_T_1_2_105":
                            // Non-numeric fields of either table have their stored S value passed
                            // through Utility.GengoFromShort into Text[0].
                            outrec_.Text[0] = Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}
