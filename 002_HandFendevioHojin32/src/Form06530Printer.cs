/*
 * Prints form C06530 from one detail table, id_ + '1', laid out by PrintHojin.CreateTempDataTable
 * for ten rows on the main page and thirty-one per free-form page. The table is kept in a static
 * field that the drawers copy with Select() in their constructors. A second drawer with id_ + "_1"
 * is added when the table exceeds ten rows, and that drawer computes MaxPageNo.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class Form06530Printer : PrintClass
    {
        static DataTable TBLC06530;
        static readonly int _Row = 10;
        static readonly int _RowJiyo = 31;       //自由様式 1ページ31行

        public Form06530Printer(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            string cols = System.String.Empty;

            TBLC06530 = PrintHojin.CreateTempDataTable(dm_.T.Tables[id_ + '1'], cols, _Row, _RowJiyo, true);

            drawClasses.Add(new Form06530Drawer(id_, PrintHojin.PRINTDATADLL, dm_));

            if (TBLC06530.Rows.Count > _Row)
            {
                //自由様式ページ用
                DrawClasses.Add(new Form06530Drawer(id_ + "_1", PrintHojin.PRINTDATADLL, dm_));
            }
        }

        class Form06530Drawer : HojinDrawClass
        {
            public Form06530Drawer(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                    DataRows = new DataRow[1][];
                    DataRows[0] = Form06530Printer.TBLC06530.Select();

                onJudgeJyoken += this.JyokenPrint;

                if (id_.Length > 6)
                {
                    // Rounds up with (rows - 10 + 30) / 31, so 45 rows give 65 / 31 = 2 pages and
                    // 41 rows give 61 / 31 = 1.
                    MaxPageNo = (Form06530Printer.TBLC06530.Rows.Count - Form06530Printer._Row + Form06530Printer._RowJiyo - 1) / Form06530Printer._RowJiyo;
                }
            }

            //印字条件
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                if (outrec_.FieldName._データ種類 == DataKind._数字)
                {
                    switch (outrec_.FieldName.Column)
                    {
                        case "C2":
                        case "C5":
                            string combined = string.Empty;
                            // All parts of Text are joined in order into one string that becomes
                            // the sole element. This happens before the total-row check below can
                            // overwrite Text[0].
                            foreach(string s in outrec_.Text)combined+=s;
                            outrec_.Text = new string[]{combined};
                            break;
                    }

                    int temp;
                    temp = 0;   //ＰＴは１枚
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
                                outrec_.IsPrint = (outrec_.Code == DrawCode._印字条件変更 && outrec_.Jyoken.個別判定要素=="計");
                                return;
                        }
                    }
                }
                else
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "K01000_T_1_1_54":
                            outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }
}
