/*
 * Opens the MDI child form that a field reference points to, then moves the cursor to that field;
 * it also picks the text that a data row gives for a named column. TyohyoOpen first settles the
 * form ID. It then walks the MainMenu table of _dataManager.T from that ID up through its parents,
 * and gives up with no message if any level is hidden or its toolbar tool is hidden or disabled.
 * Only then does it create the child, choose a tab or grid row for the forms that need one, and
 * pass fieldNo_ to the child's MoveFieldNo. SetCellValue maps a form ID and a column name to one
 * column of a DataRow, and gives an empty string for any other pair.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Hojin32;

namespace Hand.Fendevio.Hojin32
{
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// fieldNo_ is split on '_'. The first part names a form, the third part picks a tab in
        /// several forms below, and the first and third parts together name a table in
        /// _dataManager.T. viewidx_ picks a row, and 0 means no row. Each step below either uses
        /// viewidx_ and resets it to 0, or leaves it for the final MoveFieldNo call.
        /// </summary>
        private void TyohyoOpen(string ID_, string kubun_, string text_, string fieldNo_, int viewidx_)
        {
            // 帳票登録された場合はIDのみ引き当てる
            if (ID_ == "C06002" || ID_ == "C06004")
            {
                // The form is taken from the field reference only when no row is asked for. For
                // example, a fieldNo_ whose first part is H01010 opens H01011 with kubun HOJIN
                // instead of the requested form.
                if (viewidx_ == 0 && !string.IsNullOrEmpty(fieldNo_))
                {
                    ID_ = fieldNo_.Split('_')[0];
                    if (ID_ == "H01010") ID_ = "H01011";
                    else if (ID_ == "H01020") ID_ = "H01021";
                    kubun_ = "HOJIN";
                    // The MainMenu caption becomes the window text. Indexing [0] needs a MainMenu
                    // row for the new ID and kubun.
                    text_ = _dataManager.T.Tables["MainMenu"].Select("ID = '" + ID_ + "' AND KUBUN = '" + kubun_ + "'")[0]["MEI"].ToString();
                }
            }

            // 上にたどれるカテゴリをチェック
            string tmpid = ID_;
            string tmpkubun = kubun_;
            // Toolbar tools are keyed as ID_KUBUN, the same key the loop builds for each parent.
            string tmptoolid = ID_ + "_" + kubun_;
            bool outflg = false;

            // The loop ends either at a blocked level, with outflg set, or at a row whose
            // PARENT_ID is empty, which is the top of the menu tree.
            while (true)
            {
                // A row not marked VISIBLE 'true' counts the same as a missing row, so a hidden
                // ancestor blocks the jump.
                DataRow[] drs = _dataManager.T.Tables["MainMenu"].Select("ID = '" + tmpid + "' AND KUBUN = '" + tmpkubun + "' AND VISIBLE = 'true'");
                if (drs.Length > 0)
                {
                    // ツールバーボタンをチェック
                    if (!this.Toolbars.Tools[tmptoolid].SharedProps.Visible || !this.Toolbars.Tools[tmptoolid].SharedProps.Enabled)
                    {
                        // A hidden or disabled tool at any level of the chain blocks the jump, not
                        // only the form's own tool.
                        outflg = true;
                    }
                }
                else
                {
                    outflg = true;
                }

                if (outflg)
                {
                    break;
                }

                // drs is not empty here, because an empty result set outflg and left the loop
                // above.
                tmpid = drs[0]["PARENT_ID"].ToString();
                tmpkubun = drs[0]["PARENT_KUBUN"].ToString();
                tmptoolid = tmpid + "_" + tmpkubun;

                if (tmpid == "")
                {
                    break;
                }
            }

            // A blocked menu path opens nothing.
            if (outflg)
            {
                return;
            }

            MakeMdiChild(ID_, kubun_, text_);
            // f is whichever child is active after MakeMdiChild. Most cases below return when f is
            // not of the expected type, which cancels the field move as well.
            FormMDIBase f = this.ActiveMdiChild as FormMDIBase;

            switch (ID_)
            {
                case "KZTMP1":
                case "KZTMP2":
                    // The third part of fieldNo_ picks the tab: 1 or 2 gives tab 0, 3 gives 1, 4
                    // or 5 gives 2, and 6 or 7 gives 3. Any other value leaves the array's default
                    // of 0. This case casts f without a type check.
                    int[] tab1 = new int[1];

                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                        case "2":
                            tab1[0] = 0;
                            break;
                        case "3":
                            tab1[0] = 1;
                            break;
                        case "4":
                        case "5":
                            tab1[0] = 2;
                            break;
                        case "6":
                        case "7":
                            tab1[0] = 3;
                            break;
                    }

                    if (ID_ == "KZTMP1")
                    {
                        (f as Table_KZTMP1).tabControl1.SelectedIndex = tab1[0];
                    }
                    else if (ID_ == "KZTMP2")
                    {
                        (f as Table_KZTMP2).tabControl1.SelectedIndex = tab1[0];
                    }
                    break;
                case "H06013":
                    if (!(f is Table_H06013)) return;
                    int[] tab7 = new int[1];

                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tab7[0] = 0;
                            break;
                        case "2":
                            tab7[0] = 1;
                            break;
                        case "3":
                            tab7[0] = 2;
                            break;
                    }

                    (f as Table_H06013).tabControl1.SelectedIndex = tab7[0];
                    break;
                case "H06025":
                    if (!(f is Table_H06025)) return;
                    bool h06025okflg = false;

                    // Rows are matched by the value in their Idx cell, not by position. When no
                    // row matches, the method returns before any field move.
                    for (int i = 0; i < (f as Table_H06025).dataGridView1.Rows.Count; i++)
                    {
                        if (int.Parse((f as Table_H06025).dataGridView1.Rows[i].Cells["Idx"].Value.ToString()) == viewidx_)
                        {
                            (f as Table_H06025).dataGridView1.CurrentCell = (f as Table_H06025).dataGridView1.Rows[i].Cells["JigyoshoMei"];
                            // Resetting viewidx_ makes the FormMDIWithDgv step and the final
                            // MoveFieldNo treat the row as already chosen.
                            viewidx_ = 0;
                            h06025okflg = true;
                            break;
                        }
                    }

                    if (!h06025okflg) return;

                    break;
                case "H06052":
                    if (!(f is Table_H06052)) return;

                    int[] tab9 = new int[1];

                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tab9[0] = 0;
                            break;
                        case "2":
                            tab9[0] = 1;
                            break;
                        case "3":
                            tab9[0] = 2;
                            break;
                    }

                    (f as Table_H06052).tabControl1.SelectedIndex = tab9[0];
                    break;
                case "H08000":
                    if (!(f is Table_H08000)) return;
                    int[] tab11 = new int[1];

                    // For the first three values the tab order runs opposite to the field number:
                    // 1 gives tab 2, 2 gives 1, 3 gives 0, and 4 gives 3.
                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tab11[0] = 2;
                            break;
                        case "2":
                            tab11[0] = 1;
                            break;
                        case "3":
                            tab11[0] = 0;
                            break;
                        case "4":
                            tab11[0] = 3;
                            break;
                    }

                    (f as Table_H08000).tabControl1.SelectedIndex = tab11[0];
                    break;
                case "H14020":
                    if (!(f is Table_H14020)) return;
                    int[] tab15 = new int[1];

                    switch (fieldNo_.Split('_')[2])
                    {
                        case "1":
                            tab15[0] = 0;
                            break;
                        case "2":
                            tab15[0] = 1;
                            break;
                        case "3":
                            tab15[0] = 2;
                            break;
                    }

                    (f as Table_H14020).tabControl1.SelectedIndex = tab15[0];
                    break;
                case "C06002":
                case "C06004":
                    if (!(f is Table_C06002Base)) return;
                    // viewidx_ is 1-based. Zero skips the row move, and a row past the end
                    // cancels the move.
                    if (viewidx_ < 1) break;
                    // Example: viewidx_ 3 selects Rows[2]. With only two rows, the method returns
                    // before any field move.
                    if ((f as Table_C06002Base).dataGridView1.Rows.Count < viewidx_) return;

                    (f as Table_C06002Base).dataGridView1.CurrentCell = (f as Table_C06002Base).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
                case "C07300":
                    if (!(f is Table_C07300)) return;
                    // This case always selects the first row and keeps viewidx_, which then goes
                    // on to the table row check at the end.
                    if ((f as Table_C07300).dataGridView1.Rows.Count < 1) return;

                    (f as Table_C07300).dataGridView1.CurrentCell = (f as Table_C07300).dataGridView1.Rows[0].Cells["KenMei"];
                    break;
                case "C20000":
                    if (!(f is Table_C20000)) return;
                    // This uses the same 1-based row rule as C06002.
                    if (viewidx_ < 1) break;
                    if ((f as Table_C20000).dataGridView1.Rows.Count < viewidx_) return;

                    (f as Table_C20000).dataGridView1.CurrentCell = (f as Table_C20000).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
                case "C20430":
                    if (!(f is Table_C20430)) return;
                    bool c20430okflg = false;
                    Table_C20430 tmpc20430 = (Table_C20430)f;

                    for (int i = 0; i < tmpc20430.dataGridView1.Rows.Count; i++)
                    {
                        // As in H06025, rows are matched by the Idx cell value, and no match
                        // cancels the field move.
                        if (int.Parse(tmpc20430.dataGridView1.Rows[i].Cells["Idx"].Value.ToString()) == viewidx_)
                        {
                            tmpc20430.dataGridView1.CurrentCell = tmpc20430.dataGridView1.Rows[i].Cells["KenMei"];
                            viewidx_ = 0;
                            c20430okflg = true;
                            break;
                        }
                    }

                    if (!c20430okflg) return;

                    break;
                case "C20500":
                    if (!(f is Table_C20500)) return;
                    // Like C07300, this selects the first row and leaves viewidx_ unchanged.
                    if ((f as Table_C20500).dataGridView1.Rows.Count < 1) return;

                    (f as Table_C20500).dataGridView1.CurrentCell = (f as Table_C20500).dataGridView1.Rows[0].Cells["KenMei"];
                    break;
                case "C07001":
                case "C07002":
                    if (!(f is Table_C07001Base)) return;
                    if (viewidx_ < 1) break;
                    if ((f as Table_C07001Base).dataGridView1.Rows.Count < viewidx_) return;

                    (f as Table_C07001Base).dataGridView1.CurrentCell = (f as Table_C07001Base).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
                case "C20300":
                    if (!(f is Table_C20300)) return;
                    if (viewidx_ < 1) break;
                    if ((f as Table_C20300).dataGridView1.Rows.Count < viewidx_) return;

                    (f as Table_C20300).dataGridView1.CurrentCell = (f as Table_C20300).dataGridView1.Rows[viewidx_ - 1].Cells["KenMei"];
                    viewidx_ = 0;
                    break;
            }

            // Grid-based forms take the row through SetViewIndex. A false return, or a viewidx_
            // past RowsCount, stops the method before the tab or field is chosen.
            if (f is FormMDIWithDgv)
            {
                FormMDIWithDgv fc = f as FormMDIWithDgv;

                if (fc.RowsCount < viewidx_) return;

                if (!fc.SetViewIndex(viewidx_)) return;

                viewidx_ = 0;
                // SelectTab gets the whole fieldNo_ and runs only after the row has been set.
                fc.SelectTab(fieldNo_);
            }

            // Zero means either no row or a row already selected above, so only the field is
            // moved.
            if (viewidx_ == 0)
            {
                f.MoveFieldNo(fieldNo_);
            }
            else
            {
                string[] tmp = fieldNo_.Split('_');

                // Example: fieldNo_ "H08000_1_2" with viewidx_ 4 checks table H080002. If that
                // table has at least 4 rows, the cursor moves to the field on row index 3;
                // otherwise nothing moves.
                if (viewidx_ <= _dataManager.T.Tables[tmp[0] + tmp[2]].Rows.Count)
                {
                    f.MoveFieldNo(fieldNo_, viewidx_ - 1);
                }
            }
        }

        /// <summary>
        /// The form ID decides which column is read. For many IDs columnName_ is ignored and one
        /// fixed column is read. For others, only 都道府県名 and 市町村名 map to a column. Any unlisted ID
        /// or column gives an empty string.
        /// </summary>
        private string SetCellValue(string columnName_, string ID_, DataRow row_)
        {
            string val = "";

            switch (ID_)
            {
                case "H09020":
                case "H10050":
                case "H12010":
                case "H16110":
                case "H17101":
                case "H17206":
                case "H17305":
                case "H17306":
                case "H17307":
                case "H17308":
                case "H17311":
                case "H17313":
                case "H17315":
                case "H17316":
                case "H17317":
                case "H17318":
                case "H17319":
                case "H17321":
                case "H17322":
                case "HSOSIK":
                    // Every ID in this group reads C9999, whatever the column.
                    val = (string)row_["C9999"];
                    break;
                case "H17312":
                    // VIEWIDX is put in front of C1. For example, VIEWIDX 3 and C1 "abc" give
                    // "3abc".
                    val = row_["VIEWIDX"].ToString() + (string)row_["C1"];
                    break;
                case "H13010":
                case "H13020":
                case "H13030":
                case "H13040":
                case "H13050":
                    val = (string)row_["C1"];
                    break;
                case "CJIGYO":
                    // CJIGYO keeps the municipality in C5, unlike the C20000 group, which uses C2.
                    if ((string)columnName_ == "都道府県名")
                    {
                        val = (string)row_["C4"];
                    }
                    else if ((string)columnName_ == "市町村名")
                    {
                        val = (string)row_["C5"];
                    }
                    break;
                case "C06002":
                case "C06004":
                case "C07001":
                case "C07002":
                    // Only this group checks for a null row, and gives an empty string for it. It
                    // has no municipality column.
                    if (row_ != null)
                    {
                        if ((string)columnName_ == "都道府県名")
                        {
                            val = (string)row_["C2"];
                        }
                    }
                    break;
                case "C20000":
                case "C20300":
                case "C20430":
                    // The prefecture is in C4 and the municipality in C2, which differs from both
                    // CJIGYO and the C06002 group.
                    if ((string)columnName_ == "都道府県名")
                    {
                        val = (string)row_["C4"];
                    }
                    else if ((string)columnName_ == "市町村名")
                    {
                        val = (string)row_["C2"];
                    }
                    break;
                case "DORGNZ":
                    // An error of 提出先（市町村） is on a row of 第二十号様式: its names as under C20000;
                    // one of 提出先（都道府県） on a row of 第六号様式: its prefecture as under C06002.
                    if (row_.Table.TableName.StartsWith("C20000"))
                    {
                        val = SetCellValue(columnName_, "C20000", row_);
                    }
                    else
                    {
                        // Any table whose name does not start with C20000 ends up here, where only
                        // 都道府県名 gives a value. row_.Table is read above, so row_ must not be null
                        // for DORGNZ.
                        val = SetCellValue(columnName_, "C06002", row_);
                    }
                    break;
                default:
                    break;
            }

            return val;
        }
    }
}
