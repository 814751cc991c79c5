/*
 * Code-behind for a form with one header row, a three-tab control of row lists, and loose text,
 * combo and check boxes. FormMDIBase_MovingCell overrides Tab, Enter and their Shift forms at the
 * edges of each list, so focus chains from the header row through the first, second and third tabs
 * and back. Switching the tab moves focus into that tab's list through
 * tabControl1_SelectedIndexChanged, unless isShiftTabMove was set just before to suppress it.
 * DBReDraw binds the three lists to the tables H140201 to H140203, in that order.
 */
using System;
using System.Data;

using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_H14020 : FormMDIBase
    {
        #region コンストラクタ
        public Table_H14020()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the given DataManager in D; the Activated handler, DBReDraw and the field moves
        /// read through it.
        /// </summary>
        public Table_H14020(DataManager dataManager_)
        {
            InitializeComponent();

            this.D = dataManager_;
        }
        #endregion

        #region フィールド
        /// <summary>
        /// Set only in the Shift+Tab branches, just before SelectedIndex is changed, so the
        /// SelectedIndexChanged handler skips its default jump and the explicit MoveFieldNo that
        /// follows decides where focus lands.
        /// </summary>
        bool isShiftTabMove;
        #endregion

        #region イベント
        #region Table_H14020_Activated
        private void Table_H14020_Activated(object sender, EventArgs e)
        {
            // The null check keeps the attribute read from running when the active field number
            // has no entry.
            if (null != D[GetActiveFldNo()])
            {
                FieldAttribute att = D[GetActiveFldNo()].A;
                // If the form regains activation while a read-only field is active, focus is sent
                // to H14020_T_1_1_1 and the screen is redrawn.
                if (FieldAttribute.読取専用 == att)
                {
                    MoveFieldNo("H14020_T_1_1_1");
                    this.ReDraw();
                }
            }
        }
        #endregion

        #region MovingCell
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            #region try内処理
            try
            {
                #region Tabキー
                // Forward chain, for example: H14020_T_1_2_13 goes into the first list, then the
                // last row's H14020_D_1_C10 goes to H14020_T_3_1_1, and from there selecting tab 1
                // leaves it to the tab handler to enter rowList2 at H14020_D_2_C10.
                if ((e_.KeyEventArgs.Shift == false &&
                    e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                   (e_.KeyEventArgs.Shift == false &&
                    e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    switch (e_.FNo)
                    {
                        case "H14020_T_1_2_13":
                            this.tabControl1.SelectedIndex = 0;
                            MoveFieldNo(this.rowList1, "H14020_D_1_C9");
                            e_.Handled = true;
                            break;
                        case "H14020_D_1_C10":
                            // Only on the final row does the move leave the list; on any other row
                            // e_.Handled stays false and the base class moves within the list.
                            if (GetIsFinalRow())
                            {
                                MoveFieldNo("H14020_T_3_1_1");
                                e_.Handled = true;
                            }
                            break;
                        case "H14020_T_3_1_1":
                            this.tabControl1.SelectedIndex = 1;
                            e_.Handled = true;
                            break;
                        case "H14020_D_2_C9":
                            if (GetIsFinalRow())
                            {
                                MoveFieldNo("H14020_T_4_1_1");
                                e_.Handled = true;
                            }
                            break;
                        case "H14020_T_4_1_2":
                            this.tabControl1.SelectedIndex = 2;
                            e_.Handled = true;
                            break;
                    }
                }
                #endregion

                #region Shift+Tabキー
                // Shift trace: from H14020_D_2_C10 on the first row, the flag is set, tab 0 is
                // selected (its handler skips H14020_D_1_C9 and clears the flag), and focus goes
                // to H14020_T_3_1_1.
                if ((e_.KeyEventArgs.Shift == true &&
                    e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                  (e_.KeyEventArgs.Shift == true &&
                   e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    switch (e_.FNo)
                    {
                        case "H14020_D_3_C9":
                            if (GetIsFirstRow())
                            {
                                isShiftTabMove = true;
                                this.tabControl1.SelectedIndex = 1;
                                MoveFieldNo("H14020_T_4_1_2");
                                e_.Handled = true;
                            }
                            break;
                        case "H14020_T_4_1_1":
                            // The extra false argument is passed only on these backward moves into
                            // a list.
                            MoveFieldNo(this.rowList2, "H14020_D_2_C9", false);
                            e_.Handled = true;
                            break;
                        case "H14020_D_2_C10":
                            if (GetIsFirstRow())
                            {
                                isShiftTabMove = true;
                                this.tabControl1.SelectedIndex = 0;
                                MoveFieldNo("H14020_T_3_1_1");
                                e_.Handled = true;
                            }
                            break;
                        case "H14020_T_3_1_1":
                            MoveFieldNo(this.rowList1, "H14020_D_1_C10", false);
                            e_.Handled = true;
                            break;
                        case "H14020_D_1_C9":
                            if (GetIsFirstRow())
                            {
                                // Goes back to H14020_T_1_2_13 when row1 reports that cell as
                                // reachable, otherwise to H14020_T_1_1_17.
                                if (this.row1.IsMoveCell("H14020_T_1_2_13"))
                                {
                                    MoveFieldNo("H14020_T_1_2_13");
                                }
                                else
                                {
                                    MoveFieldNo("H14020_T_1_1_17");
                                }
                                e_.Handled = true;
                            }
                            break;
                    }
                }
                #endregion
            }
            #endregion
            #region catch
            catch
            {
            }
            #endregion
            #region finally
            finally
            {
                #region 制御側にフォーカスが無い時
                //制御側にフォーカスが無い時
                if (!e_.Handled)
                {
                    // This runs in finally, so after an exception swallowed by the empty catch, or
                    // any unmatched key and field, the base class still does the default move.
                    base.FormMDIBase_MovingCell(e_);
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region タブコントロール
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without the flag, selecting a tab puts focus on that list's entry cell:
            // H14020_D_1_C9, H14020_D_2_C10 or H14020_D_3_C9.
            if (false == this.isShiftTabMove)
            {
                switch (this.tabControl1.SelectedIndex)
                {
                    case 0:
                        MoveFieldNo(this.rowList1, "H14020_D_1_C9");
                        break;
                    case 1:
                        MoveFieldNo(this.rowList2, "H14020_D_2_C10");
                        break;
                    case 2:
                        MoveFieldNo(this.rowList3, "H14020_D_3_C9");
                        break;
                    default:
                        break;
                }
            }

            // The flag is cleared on every call, so it only suppresses one tab change.
            this.isShiftTabMove = false;
        }
        #endregion
        #endregion
        #region メソッド
        #region DBReDraw
        public override void DBReDraw()
        {
            // Each table is prepared with its list's DesignRowCount (30 in the designer) before
            // the rows are bound.
            D.CreateInitDBRows("H140201", rowList1.DesignRowCount);
            D.CreateInitDBRows("H140202", rowList2.DesignRowCount);
            D.CreateInitDBRows("H140203", rowList3.DesignRowCount);

            // Select with an empty filter takes every row of the table, ordered by VIEWIDX.
            rowList1.meisai.DataRows = D.T.Tables["H140201"].Select("", "VIEWIDX");
            rowList2.meisai.DataRows = D.T.Tables["H140202"].Select("", "VIEWIDX");
            rowList3.meisai.DataRows = D.T.Tables["H140203"].Select("", "VIEWIDX");
        }
        #endregion

        #region DPISizeChange
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
            {
                // Adds 35 pixels scaled to the horizontal DPI; at 144 DPI that is 35 * 144 / 96 =
                // 52.5, truncated to 52.
                this.tabControl1.Width += (int)(35 * g.DpiX / 96);
            }
        }
        #endregion
        #region F1キーでヘルプ表示
        private void Table_H14020_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(366);
            }
        }
        #endregion

        private void Table_H14020_BackColorChanged(object sender, EventArgs e)
        {
            // The designer gives each tab page a LightGray background; this copies the form's new
            // BackColor onto every page so they follow it.
            for (int inRef = 0; inRef < this.tabControl1.TabPages.Count; inRef++)
            {
                this.tabControl1.TabPages[inRef].BackColor = this.BackColor;
            }
        }
        #endregion

    }
}
