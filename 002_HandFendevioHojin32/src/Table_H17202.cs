/*
 * Binds two tables to DataManager rows and reroutes Tab/Enter focus between the first table, a
 * standalone field and the second table. DBReDraw makes sure each table has rows, then binds them
 * sorted by VIEWIDX. FormMDIBase_MovingCell intercepts a few field numbers before always handing
 * the event to the base. OnKeyDown opens help on F1.
 */
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H17202 : FormMDIBase
    {
        public Table_H17202()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires a DataManager, because DBReDraw reads D.T.Tables without checking it.
        /// </summary>
        public Table_H17202(DataManager dm)
        {
            InitializeComponent();
            D = dm;
        }

        /// <summary>
        /// DBから入力されたデータを再表示
        /// </summary>
        public override void DBReDraw()
        {
            // Initial rows are sized by each list's DesignRowCount (10 and 30 as designed); the
            // table names must match the Select calls below.
            D.CreateInitDBRows("H172011", rowList1.DesignRowCount);
            D.CreateInitDBRows("H172012", rowList2.DesignRowCount);

            // An empty filter selects every row, and sorting by VIEWIDX ascending fixes the
            // display order.
            this.rowList1.meisai.DataRows = D.T.Tables["H172011"].Select("", "VIEWIDX");
            this.rowList2.meisai.DataRows = D.T.Tables["H172012"].Select("", "VIEWIDX");
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {

            // Only Tab and Return are rerouted here; every other key goes straight to the base.
            if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
            { //Enter

                if (e_.KeyEventArgs.Shift == true)
                {	//Shift+Enter
                    switch (e_.FNo)
                    {
                        // 繰越欠損金の損金算入額等明細書（別表七（一））
                        case "H17201_T_2_1_1":
                            MoveFieldNo(rowList1, "H17201_D_1_C11", false);
                            e_.Handled = true;
                            break;
                        case "H17201_D_2_C1":
                            // Shift+Enter leaves the second table only from its first row; on
                            // other rows the base moves normally.
                            if (!GetIsFirstRow()) break;
                            MoveFieldNo("H17201_T_2_1_1");
                            e_.Handled = true;
                            break;
                        // 欠損金又は災害損失金の損金算入に関する
                        // 明細書（別表七（一）付表一）
                        case "H17201_T_3_1_1":
                            MoveFieldNo(rowList2, "H17201_D_2_C7", false);
                            e_.Handled = true;
                            break;
                    }
                }
                else
                {	//Enter
                    switch (e_.FNo)
                    {
                        // 繰越欠損金の損金算入額等明細書（別表七（一））
                        case "H17201_D_1_C12":
                            // Only the final row's last column jumps to the standalone field;
                            // earlier rows fall through.
                            if (!GetIsFinalRow()) break;
                            MoveFieldNo("H17201_T_2_1_1");
                            e_.Handled = true;
                            break;
                        case "H17201_T_2_1_1":
                            MoveFieldNo(rowList2, "H17201_D_2_C1", true);
                            e_.Handled = true;
                            break;
                        // 欠損金又は災害損失金の損金算入に関する
                        // 明細書（別表七（一）付表一）
                        case "H17201_D_2_C7":
                            if (!GetIsFinalRow()) break;
                            MoveFieldNo("H17201_T_3_1_1");
                            e_.Handled = true;
                            break;
                    }
                }
            }
            // Runs even when Handled was set above, so the base sees every move.
            base.FormMDIBase_MovingCell(e_);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            //F1が押されたとき
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // F1 is marked handled before the base receives it.
                ShowHelp.ShowPDFHelp(551);
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }
    }
}
