/*
 * A detail-entry screen that fills its grid from the "H020001" table and overrides base-form hooks
 * for one column's width, keyboard moves between the header area and the grid, and which row-edit
 * actions are allowed. Cell identifiers such as "H02000_D_1_C2" select the behaviour in each hook,
 * and any hook not matched falls back to the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Table画面：
    /// </summary>
    public partial class Table_H02000 : Lambda.FormMDIBase
    {
        public Table_H02000()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// D must be set before DBReDraw runs, because that method reads D for both row creation
        /// and the table lookup.
        /// </summary>
        public Table_H02000(DataManager dataManager_)
        {
            this.InitializeComponent();
            this.D = dataManager_;
        }

        public override void DBReDraw()
        {
            // Creates DesignRowCount rows first (40 in the designer), then binds every row of the
            // table to the grid, ordered by VIEWIDX.
            D.CreateInitDBRows("H020001", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H020001"].Select("", "VIEWIDX");
        }

        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            try
            {
                if (e.FNo == "H02000_D_1_C5")
                {
                    // Math.Round rounds half to even, so an AdjustmentWidth of 1.25 gives 12.5,
                    // which becomes 12. Setting Handled keeps the base form from resizing this
                    // cell again.
                    e.Width = (int)System.Math.Round((float)10 * ControlsManager.GetInstance().AdjustmentWidth);
                    e.Handled = true;
                }
                else
                    base.FormMDIBase_InputAreaSizeChange(e);
            }
            catch (Exception)
            {
            }
        }

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    case "H02000_T_1_2_8":
                        // Tab or Enter without Shift on this header cell jumps into the grid's C2
                        // column.
                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            MoveFieldNo(this.rowList1, "H02000_D_1_C2", true);
                            e_.Handled = true;
                        }
                        break;

                    case "H02000_D_1_C2":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            // Only on the first row does Shift+Tab or Shift+Enter return to the
                            // header, to T_1_2_5 if that cell accepts focus and otherwise to
                            // T_1_1_9. Other rows fall through to the base form.
                            if (GetIsFirstRow())
                            {
                                if (row1.IsMoveCell("H02000_T_1_2_5"))
                                    MoveFieldNo("H02000_T_1_2_5");
                                else
                                    MoveFieldNo("H02000_T_1_1_9");
                                e_.Handled = true;
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }

            // The base handler runs after a swallowed exception as well, because Handled is still
            // false.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState reta = new RowEditState();
            
            try
            {
                if (this.Row is Rows)
                {
                    Rows rows = this.Row as Rows;
                    int rowCount = rows.CurrentRowNum;
                    reta.IsLength = true;
                    reta.IsSide = false;
                    reta.IsInsert = !GetIsFirstRow();
                    reta.IsCopy = !GetIsFirstRow();
                    reta.IsPaste = !GetIsFirstRow();

                    // For example, with AllRowsCount 40, IsBottom needs an active index below 38.
                    // IsTop needs an index above 1, and the last row allows neither action.
                    reta.IsTop = GetAllActiveRowIndex() > 1 && !GetIsFinalRow();
                    reta.IsBottom = !GetIsFirstRow() && GetAllActiveRowIndex() < (rows.AllRowsCount - 2);
                    reta.IsDelete = !GetIsFirstRow() && !GetIsFinalRow();
                }
            }
            catch (Exception)
            {
            }
            return reta;
        }

        private void Table_H02000_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the PDF help through ShowHelp.
            if (Keys.F1 == e.KeyCode)
                ShowHelp.ShowPDFHelp(210);
        }
    }
}
