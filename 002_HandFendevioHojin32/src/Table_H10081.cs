/*
 * Binds two grids to rows of tables H100801 and H100802 held by the DataManager, resizes the first
 * grid after a DPI change, and opens PDF help on F1. It also redirects Tab and Enter so the cursor
 * jumps between the grids and standalone fields; any key press it does not redirect goes to
 * FormMDIBase.
 */
using System;
using
 System.Collections
.Generic;
using
 System.Text
;
using
 System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using
 Lambda = Hand.Fendevio
.Lambda;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 医療法人
    /// Table（H10081）
    /// 商工会議所等半額会員特別会費の計算明細書(控除対象寄附金以外)
    /// </summary>
    public partial class Table_H10081 : FormMDIBase
    {
        public Table_H10081(DataManager dm)
            : base()
        {
            // Controls are built before D is stored, so D must not be used while
            // InitializeComponent runs.
            InitializeComponent();
            this.D = dm;
        }

        /// <summary>
        /// 再描画イベント
        /// </summary>
        public override void DBReDraw()
        {
            // Rows are created to fill DesignRowCount (10 for both grids in the designer), then
            // bound to the grid sorted by VIEWIDX.
            this.D.CreateInitDBRows("H100801", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["H100801"].Select("", "VIEWIDX");
            this.D.CreateInitDBRows("H100802", rowList2.DesignRowCount);
            rowList2.meisai.DataRows = D.T.Tables["H100802"].Select("", "VIEWIDX");
        }

        /// <summary>
        /// DPI変更時のサイズ再設定
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            // The guard avoids an index error when row1 has no fixed cells.
            if (row1.FixedCells.Count > 0)
            {
                // The grid's width follows row1's first fixed cell, scaled and rounded away from
                // zero: a 785-wide cell at factor 1.5 gives 1177.5, so 1178.
                this.rowList1.Width = (int)Math.Round(row1.FixedCells[0].Size.Width * ControlsManager.GetInstance().AdjustmentWidth, MidpointRounding.AwayFromZero);
            }
        }

        #region ファンクション

        /// <summary>
        /// 隣セル移動をMDIベースで見ながら拡張していく
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Only Tab and Enter are redirected; Shift reverses the direction.
                if ((e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    if (e_.KeyEventArgs.Shift)
                    {
                        //Shiftが押された時
                        switch (e_.FNo)
                        {
                            case "H10080_T_7_1_1":
                                MoveFieldNo(rowList2, "H10080_D_2_C18", false);
                                e_.Handled = true;
                                break;
                            case "H10080_D_2_C2":
                                // Leaving the first column of rowList2 backwards exits the grid
                                // only on its first row; other rows move within the grid.
                                if (GetIsFirstRow())
                                {
                                    MoveFieldNo("H10080_T_5_1_6");
                                    e_.Handled = true;
                                }
                                break;
                            case "H10080_T_3_1_1":
                                MoveFieldNo(rowList1, "H10080_D_1_C9", false);
                                e_.Handled = true;
                                break;
                        }
                    }
                    else
                    {
                        //Shiftが押されていない時
                        switch (e_.FNo)
                        {
                            case "H10080_D_1_C9":
                                // Forward exits from a grid's last column happen only on its final
                                // row.
                                if (GetIsFinalRow())
                                {
                                    MoveFieldNo("H10080_T_3_1_1");
                                    e_.Handled = true;
                                }
                                break;
                            case "H10080_T_6_1_5":
                                MoveFieldNo(rowList2, "H10080_D_2_C2", true);
                                e_.Handled = true;
                                break;
                            case "H10080_D_2_C18":
                                if (GetIsFinalRow())
                                {
                                    MoveFieldNo("H10080_T_7_1_1");
                                    e_.Handled = true;
                                }
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
            // Any exception above is swallowed, so the cell move falls back to the base handling.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// F1キー(HELP呼出)のハンドラ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(537);
                e.Handled = true;
            }
            // The base handler still runs after F1 is marked handled.
            base.OnKeyDown(e);
        }
        #endregion
    }
}
