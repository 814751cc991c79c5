/*
 * Binds the detail grid to table H062501 and changes Tab/Enter navigation so that focus moves
 * between the header fields and the grid. F1 opens the PDF help. DBReDraw fills the grid from D,
 * which the constructor sets. FormMDIBase_MovingCell handles only four field numbers itself and
 * hands every other move to the base form.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H06250 : FormMDIBase
    {
        public Table_H06250(DataManager dataManager_)
        {
            // This creates rowList1 and the other controls, which DBReDraw needs.
            InitializeComponent();
            D = dataManager_;
        }

        public override void DBReDraw()
        {
            D.CreateInitDBRows("H062501", rowList1.DesignRowCount);
            // The empty filter selects every row, and the rows are sorted by VIEWIDX ascending, so
            // the grid shows them in VIEWIDX order.
            rowList1.meisai.DataRows = D.T.Tables["H062501"].Select("", "VIEWIDX");

        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(330);
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Tab
                if (!e_.KeyEventArgs.Shift)
                {
                    if (e_.KeyEventArgs.KeyCode == Keys.Tab ||
                        e_.KeyEventArgs.KeyCode == Keys.Enter)
                    {
                        switch (e_.FNo)
                        {
                            case "H06250_T_5_1_1":
                                MoveFieldNo(rowList1, "H06250_D_1_C1", true);
                                e_.Handled = true;

                                break;
                            case "H06250_D_1_C15":
                                // If this is not the last row, Handled stays false, and the base
                                // form moves the cursor inside the grid.
                                if(!GetIsFinalRow())
                                    break;

                                MoveFieldNo("H06250_T_1_1_1");
                                e_.Handled = true;

                                break;
                        }
                    }
                }
                // Shift+Tab
                if (e_.KeyEventArgs.Shift)
                {
                    if (e_.KeyEventArgs.KeyCode == Keys.Tab ||
                        e_.KeyEventArgs.KeyCode == Keys.Enter)
                    {
                        switch (e_.FNo)
                        {
                            case "H06250_D_1_C1":
                                // This mirrors the forward case: the cursor leaves the grid
                                // backwards only from the first row.
                                if (!GetIsFirstRow())
                                    break;

                                MoveFieldNo("H06250_T_5_1_1");
                                e_.Handled = true;

                                break;
                            case "H06250_T_1_1_1":
                                MoveFieldNo(rowList1, "H06250_D_1_C14", false);
                                e_.Handled = true;

                                break;
                        }
                    }
                }
            }
            catch { }

            // The base navigation runs only when neither switch moved the cursor.
            if(!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }
        
    }
}
