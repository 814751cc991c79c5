/*
 * A dialog for editing a list of account-matching rows, each keyed by a statement name and an
 * imported account name and mapped to a conversion account plus a hidden label. On load, the rows
 * of the XBRLMATCHING table in D.T are copied into an unbound UltraDataSource behind the grid, and
 * all editing happens in the grid. OK first rejects an account repeated within one statement, then
 * rebuilds the table from the grid and sets D.Modified. A row's button cell, or Enter, opens
 * FormXBRLSearch to pick the conversion account. Grid events keep the OK button enabled only while
 * no row is partly filled in its three key columns.
 */
namespace Hand.Fendevio.Hojin32 {
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.FendevioCommon2;
    using Hand.Fendevio.VelsaLia;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormXBRLMatching : FormBase {
        private DataManager D;
        private IContainer components;
        private UltraGroupBox ultraGroupBox1;
        private UltraButton buttonDelete;
        private UltraButton buttonCancel;
        private UltraButton buttonOK;
        private Panel panel1;
        private UltraGrid ultraGrid1;
        private UltraDataSource ultraDataSource1;
        private UltraButton buttonCreateNew;
        private UltraGroupBox ultraGroupBox2;
        private UltraLabel ultraLabel1;
        protected UltraButton buttonHelp;

        /// <summary>
        /// Fills the CYOHYO dropdown with an empty entry and three statement names. The empty entry
        /// lets a row go back to having no statement. These names must match the array in
        /// buttonOK_Click, because the duplicate check only looks at rows carrying one of them. A
        /// failure here is swallowed and leaves the column without a list.
        /// </summary>
        public FormXBRLMatching(DataManager dataManager_) {
            this.InitializeComponent();
            this.D = dataManager_;
            try {
                ValueList list = new ValueList();
                list.ValueListItems.Add("");
                list.ValueListItems.Add("貸借対照表");
                list.ValueListItems.Add("損益計算書");
                list.ValueListItems.Add("製造原価報告書");
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["CYOHYO"].ValueList = list;
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Copies the stored table into the grid. Layout is suspended during the copy and always
        /// resumed in the finally block, even when an exception is swallowed.
        /// </summary>
        private void FormXBRLMatching_Load(object sender, EventArgs e) {
            this.ultraGrid1.CreationFilter = new CreationFilterUltraGrid();
            this.ultraGrid1.DrawFilter = new DrawFilterUltraGrid();
            this.ultraGrid1.SuspendLayout();
            try {
                float dpix;
                using (Graphics g = Graphics.FromHwnd(base.Handle)) {
                    dpix = g.DpiX;
                }
                // Scales the button column's 60-pixel design width by screen DPI. For example, at
                // 144 DPI the width is 60 * 144 / 96 = 90 pixels. Setting min and max to the same
                // value fixes the width.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["SETTING"].MaxWidth = (int)((60f * dpix) / 96f);
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["SETTING"].MinWidth = (int)((60f * dpix) / 96f);
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["SETTING"].Width = (int)((60f * dpix) / 96f);
                this.ultraDataSource1.Rows.Clear();
                // When the table is absent the grid simply stays empty, and OK will later write
                // into a table taken from the same lookup.
                if (this.D.T.Tables["XBRLMATCHING"] != null) {
                    foreach (DataRow row in this.D.T.Tables["XBRLMATCHING"].Rows) {
                        UltraDataRow row2 = this.ultraDataSource1.Rows.Add();
                        row2["CYOHYO"] = row["Cyohyo"];
                        row2["KAMOKU"] = row["Kamoku"];
                        row2["CONVERT_KAMOKU"] = row["ConvertKamoku"];
                        row2["CONVERT_LABELNAME"] = row["ConvertLabelName"];
                        // The button column has no stored value, so every row gets its caption
                        // here.
                        row2["SETTING"] = "設定";
                    }
                    // The colors are applied in a second pass because grid rows exist only after
                    // the data source rows are added. A conversion value equal to "未設定" is drawn
                    // red.
                    foreach (UltraGridRow row3 in this.ultraGrid1.Rows) {
                        row3.Cells["CONVERT_KAMOKU"].Appearance.ForeColor = row3.Cells["CONVERT_KAMOKU"].Value.ToString() == "未設定" ? Color.Red : Color.Black;
                    }
                }
            } catch {
            } finally {
                this.ultraGrid1.ResumeLayout();
            }
        }

        /// <summary>
        /// Sets the form sizes and the DPI-scaled button column width before the form loads. Load
        /// repeats the width and also sets MinWidth.
        /// </summary>
        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new Size(600, 480));
            Utility.FormSizeChange(this, new Size(680, 600));
            float dpix;
            using (Graphics g = Graphics.FromHwnd(base.Handle)) {
                dpix = g.DpiX;
            }
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["SETTING"].Width = (int)((60f * dpix) / 96f);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["SETTING"].MaxWidth = (int)((60f * dpix) / 96f);
        }

        /// <summary>
        /// Adds an empty row whose only value is the button caption. With all three key columns
        /// empty, the row does not disable OK and is dropped on save.
        /// </summary>
        private void buttonCreateNew_Click(object sender, EventArgs e) {
            if (this.ultraGrid1.ActiveCell != null) {
                this.ultraGrid1.ActiveCell.Selected = false;
            }
            if (this.ultraGrid1.ActiveRow != null) {
                this.ultraGrid1.ActiveRow.Selected = false;
            }
            UltraDataRow row2 = this.ultraDataSource1.Rows.Add();
            row2["SETTING"] = "設定";
            // Activates the last grid row so that typing can start on the added row.
            this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Activate();
        }

        /// <summary>
        /// Deletes the active row after the HOJIN062 confirmation, then activates the neighbouring
        /// row. Its index is captured before the delete so the neighbour can be found.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e) {
            if ((this.ultraGrid1.Rows.Count != 0) && (this.ultraGrid1.ActiveRow != null)) {
                int index = this.ultraGrid1.ActiveRow.Index;
                if (this.D.MessageManKobetu.MessageShow("HOJIN062") == "HOJINYes") {
                    // false suppresses the grid's own delete prompt, since confirmation was
                    // already asked.
                    this.ultraGrid1.ActiveRow.Delete(false);
                    this.ultraGrid1.Refresh();
                    if (this.ultraGrid1.Rows.Count != 0) {
                        // Keeps the same position if a row slid into it, otherwise takes the
                        // previous one. For example, deleting index 2 of 3 rows leaves 2 rows, so
                        // row 1 becomes active.
                        if (this.ultraGrid1.Rows.Count > index) {
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[index];
                        } else {
                            this.ultraGrid1.ActiveRow = this.ultraGrid1.Rows[index - 1];
                        }
                    }
                    // The deleted row may have been the only partly filled one, so the OK state is
                    // recomputed.
                    this.OKButtunEnabedChange();
                }
            }
        }

        /// <summary>
        /// Validates and then saves in two phases. Leaving DialogResult as None keeps the modal
        /// dialog open.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e) {
            List<string> list = new List<string>();
            string item = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            try {
                // Accounts are compared per statement after trimming. For example, two 貸借対照表 rows
                // holding "現金" and " 現金 " collide and HOJIN057 is shown with both values. The same
                // account under two different statements is allowed, and rows with an empty
                // account are skipped.
                string[] strArray = new string[] { "貸借対照表", "損益計算書", "製造原価報告書" };
                for (int i = 0; i < strArray.Length; i++) {
                    item = strArray[i];
                    list.Clear();
                    foreach (UltraGridRow row in this.ultraGrid1.Rows) {
                        str2 = row.Cells["KAMOKU"].Value.ToString().Trim();
                        if ((item == row.Cells["CYOHYO"].Value.ToString()) && (str2 != string.Empty)) {
                            if (list.Contains(str2)) {
                                this.D.MessageManKobetu.MessageShow("HOJIN057", new string[] { item, str2 });
                                base.DialogResult = DialogResult.None;
                                return;
                            }
                            list.Add(str2);
                        }
                    }
                }
            } catch {
            }
            bool saved = false;
            try {
                DataTable table = this.D.T.Tables["XBRLMATCHING"];
                // New rows are collected before the table is cleared. If reading a cell throws,
                // the existing table contents are left untouched.
                List<DataRow> newRows = new List<DataRow>();
                foreach (UltraGridRow row2 in this.ultraGrid1.Rows) {
                    str3 = row2.Cells["CYOHYO"].Value.ToString();
                    str4 = row2.Cells["KAMOKU"].Value.ToString().Trim();
                    str5 = row2.Cells["CONVERT_KAMOKU"].Value.ToString();
                    string str6 = row2.Cells["CONVERT_LABELNAME"].Value.ToString();
                    // Rows missing a statement, an account or a conversion account are silently
                    // dropped. The hidden label may be empty.
                    if ((str3 != string.Empty) && (str4 != string.Empty) && (str5 != string.Empty)) {
                        DataRow row3 = table.NewRow();
                        row3["Cyohyo"] = str3;
                        row3["Kamoku"] = str4;
                        row3["ConvertKamoku"] = str5;
                        row3["ConvertLabelName"] = str6;
                        newRows.Add(row3);
                    }
                }
                // The table's whole contents are replaced rather than merged, so row order follows
                // the grid.
                table.Rows.Clear();
                foreach (DataRow newRow in newRows) {
                    table.Rows.Add(newRow);
                }
                this.D.Modified = true;
                saved = true;
            } catch (Exception ex) {
                // On failure the message is shown, and the finally block leaves DialogResult as
                // None so the user can retry or cancel.
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } finally {
                // This is reached only after the duplicate check passed. It closes the dialog as
                // OK when the rows were saved, and otherwise keeps it open.
                base.DialogResult = saved ? DialogResult.OK : DialogResult.None;
            }
        }

        /// <summary>
        /// Only the SETTING column has cell buttons that open the search dialog.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e) {
            if (e.Cell.Column.Key == "SETTING") {
                this.ClickGridButtonSetting(e.Cell.Row.Index);
            }
        }
        /// <summary>
        /// Opens FormXBRLSearch for one row and writes the chosen conversion account and label back
        /// into it. A statement must be chosen first, otherwise HOJIN061 is shown.
        /// </summary>
        private void ClickGridButtonSetting(int rowIndex_) {
            if (this.ultraGrid1.Rows[rowIndex_].Cells["CYOHYO"].Value.ToString() == string.Empty) {
                this.D.MessageManKobetu.MessageShow("HOJIN061");
            } else {
                string convertLabelName = this.ultraGrid1.Rows[rowIndex_].GetCellValue("CONVERT_LABELNAME").ToString();
                // Collects the labels of all rows, then removes one occurrence of this row's own
                // label, so the search form receives the labels held by other rows. For example,
                // labels A, B, A with current label A give A, B.
                List<string> convertLabelNameList = new List<string>();
                foreach (UltraGridRow row in this.ultraGrid1.Rows) {
                    if (row.Cells["CONVERT_LABELNAME"].Text != string.Empty) {
                        convertLabelNameList.Add(row.Cells["CONVERT_LABELNAME"].Text);
                    }
                }
                if (convertLabelName != string.Empty) {
                    convertLabelNameList.Remove(convertLabelName);
                }
                using (FormXBRLSearch search = new FormXBRLSearch(this.D, convertLabelNameList, true)) {
                    search.CyohyoLabelName = this.ultraGrid1.Rows[rowIndex_].GetCellValue("CYOHYO").ToString();
                    search.KamokuLabelName = this.ultraGrid1.Rows[rowIndex_].GetCellValue("KAMOKU").ToString().Trim();
                    search.ConvertKamoku = this.ultraGrid1.Rows[rowIndex_].GetCellValue("CONVERT_KAMOKU").ToString();
                    search.ConvertLabelName = convertLabelName;
                    if (search.ShowDialog() == DialogResult.OK) {
                        // The conversion value is trimmed and recolored the same way Load does, so
                        // "未設定" stays red after a change.
                        this.ultraGrid1.Rows[rowIndex_].Cells["CONVERT_KAMOKU"].Value = search.ConvertKamoku.Trim();
                        this.ultraGrid1.Rows[rowIndex_].Cells["CONVERT_KAMOKU"].Appearance.ForeColor = search.ConvertKamoku.Trim() == "未設定" ? Color.Red : Color.Black;
                        this.ultraGrid1.Rows[rowIndex_].Cells["CONVERT_LABELNAME"].Value = search.ConvertLabelName;
                        this.ultraGrid1.Rows[rowIndex_].Cells["CONVERT_KAMOKU"].Activate();
                        this.ultraGrid1.Rows[rowIndex_].Activate();
                        this.ultraGrid1.Rows[rowIndex_].Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Counts the empty key cells in each row. A count of 1 or 2 means a partly filled row and
        /// disables OK at the first such row. A count of 0 is complete and 3 is blank, and both are
        /// accepted. For example, a row with a statement and an account but no conversion account
        /// gives 1.
        /// </summary>
        private void OKButtunEnabedChange() {
            int num;
            foreach (UltraGridRow row in this.ultraGrid1.Rows) {
                num = 0;
                if (row.Cells["CYOHYO"].Text == string.Empty) {
                    num++;
                }
                // Only the account is trimmed, matching how it is trimmed on save and in the
                // duplicate check.
                if (row.Cells["KAMOKU"].Text.Trim() == string.Empty) {
                    num++;
                }
                if (row.Cells["CONVERT_KAMOKU"].Text == string.Empty) {
                    num++;
                }
                if ((num == 1) || (num == 2)) {
                    this.buttonOK.Enabled = false;
                    return;
                }
            }
            this.buttonOK.Enabled = true;
        }

        /// <summary>
        /// Changing the statement clears the account, conversion account and label, because the
        /// conversion chosen depends on the statement.
        /// </summary>
        private void ultraGrid1_CellChange(object sender, CellEventArgs e) {
            if (e.Cell.Column.Key == "CYOHYO") {
                this.ultraGrid1.Rows[e.Cell.Row.Index].Cells["KAMOKU"].Value = string.Empty;
                this.ultraGrid1.Rows[e.Cell.Row.Index].Cells["CONVERT_KAMOKU"].Value = string.Empty;
                this.ultraGrid1.Rows[e.Cell.Row.Index].Cells["CONVERT_LABELNAME"].Value = string.Empty;
                // A non-empty statement with an empty account is necessarily partial, so OK is
                // disabled without scanning. A cleared statement makes the row blank, so a full
                // rescan decides.
                if (e.Cell.Text != string.Empty) {
                    this.buttonOK.Enabled = false;
                } else {
                    this.OKButtunEnabedChange();
                }
            } else {
                this.OKButtunEnabedChange();
            }
        }

        /// <summary>
        /// CONVERT_KAMOKU cells are disabled for editing, so this column only changes through code
        /// such as the search dialog result.
        /// </summary>
        private void ultraGrid1_AfterCellUpdate(object sender, CellEventArgs e) {
            if (e.Cell.Column.Key == "CONVERT_KAMOKU") {
                this.OKButtunEnabedChange();
            }
        }

        /// <summary>
        /// Stores the trimmed account text so that grid values match the trimmed comparisons used
        /// elsewhere. An active cell is assumed to exist here.
        /// </summary>
        private void ultraGrid1_AfterExitEditMode(object sender, EventArgs e) {
            if (this.ultraGrid1.ActiveCell.Column.Key == "KAMOKU") {
                this.ultraGrid1.ActiveCell.Value = this.ultraGrid1.ActiveCell.Text.Trim();
            }
        }

        /// <summary>
        /// Keyboard handling for the grid, with all exceptions swallowed.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e) {
            try {
                if (this.ultraGrid1.ActiveRow != null) {
                    if (this.ultraGrid1.ActiveCell != null) {
                        Keys keyCode = e.KeyCode;
                        if (keyCode != Keys.Return) {
                            return;
                        }
                        // Enter on the button cell opens the search dialog, Enter on another cell
                        // starts editing, and Enter while editing commits the row and re-enters
                        // edit mode.
                        if (this.ultraGrid1.ActiveCell.Column.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.Button) {
                            this.ClickGridButtonSetting(this.ultraGrid1.ActiveRow.Index);
                        } else if (!this.ultraGrid1.ActiveCell.IsInEditMode) {
                            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        } else {
                            this.ultraGrid1.PerformAction(UltraGridAction.CommitRow, false, false);
                            this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode, false, false);
                        }
                    } else {
                        // With a row active but no cell, Enter opens the search dialog only when
                        // the first cell (CYOHYO, the first column added) holds a value, and Space
                        // starts editing that cell.
                        switch (e.KeyCode) {
                            case Keys.Return:
                                if (this.ultraGrid1.ActiveRow.Cells[0].Value.ToString() != string.Empty) {
                                    this.ClickGridButtonSetting(this.ultraGrid1.ActiveRow.Index);
                                }
                                break;

                            case Keys.Space:
                                if (!this.ultraGrid1.ActiveRow.Cells[0].IsInEditMode) {
                                    this.ultraGrid1.ActiveRow.Cells[0].Activate();
                                    this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode, false, false);
                                }
                                break;
                        }
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// When focus enters the grid, an active cell is turned into row-only activation so the row
        /// shows as highlighted.
        /// </summary>
        private void ultraGrid1_Enter(object sender, EventArgs e) {
            if ((this.ultraGrid1.Rows.Count > 0) && (this.ultraGrid1.ActiveCell != null)) {
                this.ultraGrid1.ActiveRow = this.ultraGrid1.ActiveCell.Row;
                this.ultraGrid1.ActiveCell = null;
            }
        }

        /// <summary>
        /// While a conversion cell is active, its active fore color follows the same "未設定" red rule
        /// as the cell itself.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e) {
            try {
                UltraGridCell activeCell = (sender as UltraGrid).ActiveCell;
                if (activeCell.Column.Key == "CONVERT_KAMOKU") {
                    this.ultraGrid1.Rows[activeCell.Row.Index].Cells["CONVERT_KAMOKU"].ActiveAppearance.ForeColor = (activeCell.Text == "未設定") ? Color.Red : Color.Black;
                }
            } catch {
            }
        }

        /// <summary>
        /// Before a conversion cell loses activation, its active fore color is set to white, and it
        /// is deselected if the grid has lost focus.
        /// </summary>
        private void ultraGrid1_BeforeCellDeactivate(object sender, CancelEventArgs e) {
            try {
                UltraGridCell activeCell = (sender as UltraGrid).ActiveCell;
                if (activeCell.Column.Key == "CONVERT_KAMOKU") {
                    if (!this.ultraGrid1.Focused) {
                        activeCell.Selected = false;
                    }
                    activeCell.ActiveAppearance.ForeColor = Color.White;
                }
            } catch {
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(140);
        }

        /// <summary>
        /// F1 on the form is routed to the help button handler.
        /// </summary>
        private void FormXBRLMatching_KeyDown(object sender, KeyEventArgs e) {
            if (Keys.F1 == e.KeyCode)
            {
                this.buttonHelp_Click(sender, e);
            }
        }

        /// <summary>
        /// Disposes the designer container's components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid band's column keys must match the data source column keys
        /// for values to bind. CONVERT_KAMOKU is disabled so that it changes only through the
        /// search dialog, CONVERT_LABELNAME is hidden, and SETTING renders as an always-visible
        /// button.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraGridBand band = new UltraGridBand("Band 0", -1);
            UltraGridColumn column = new UltraGridColumn("CYOHYO", -1, null, 0, SortIndicator.Descending, false);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            UltraGridColumn column2 = new UltraGridColumn("KAMOKU");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            UltraGridColumn column3 = new UltraGridColumn("CONVERT_KAMOKU");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            UltraGridColumn column4 = new UltraGridColumn("SETTING");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            UltraGridColumn column5 = new UltraGridColumn("CONVERT_LABELNAME");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn column6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CYOHYO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn column7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("KAMOKU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn column8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONVERT_KAMOKU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn column9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SETTING");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn column10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONVERT_LABELNAME");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.buttonHelp = new UltraButton();
            this.buttonCreateNew = new UltraButton();
            this.buttonDelete = new UltraButton();
            this.buttonCancel = new UltraButton();
            this.buttonOK = new UltraButton();
            this.panel1 = new Panel();
            this.ultraGrid1 = new UltraGrid();
            this.ultraDataSource1 = new UltraDataSource(this.components);
            this.ultraGroupBox2 = new UltraGroupBox();
            this.ultraLabel1 = new UltraLabel();
            this.ultraGroupBox1.BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraGrid1.BeginInit();
            this.ultraDataSource1.BeginInit();
            this.ultraGroupBox2.BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraGroupBox1
            //
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular;
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonCreateNew);
            this.ultraGroupBox1.Controls.Add(this.buttonDelete);
            this.ultraGroupBox1.Controls.Add(this.buttonCancel);
            this.ultraGroupBox1.Controls.Add(this.buttonOK);
            this.ultraGroupBox1.Dock = DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 507);
            this.ultraGroupBox1.Margin = new Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(664, 55);
            this.ultraGroupBox1.TabIndex = 0x01;
            //
            // buttonHelp
            //
            appearance.ImageBackground = Hand.Fendevio.Hojin32.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            appearance2.ImageBackground = Hand.Fendevio.Hojin32.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance2;
            this.buttonHelp.Location = new System.Drawing.Point(12, 8);
            this.buttonHelp.Margin = new Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = Hand.Fendevio.Hojin32.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(0x25, 0x25);
            this.buttonHelp.TabIndex = 0x05;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += buttonHelp_Click;
            //
            // buttonCreateNew
            //
            this.buttonCreateNew.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCreateNew.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonCreateNew.Location = new System.Drawing.Point(180, 12);
            this.buttonCreateNew.Margin = new Padding(3, 5, 3, 5);
            this.buttonCreateNew.Name = "buttonCreateNew";
            this.buttonCreateNew.Size = new System.Drawing.Size(105, 30);
            this.buttonCreateNew.TabIndex = 3;
            this.buttonCreateNew.Text = "新規作成(&N)";
            this.buttonCreateNew.Click += buttonCreateNew_Click;
            //
            // buttonDelete
            //
            this.buttonDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonDelete.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonDelete.Location = new System.Drawing.Point(291, 12);
            this.buttonDelete.Margin = new Padding(3, 5, 3, 5);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(105, 30);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "削除(&D)";
            this.buttonDelete.Click += buttonDelete_Click;
            //
            // buttonCancel
            //
            this.buttonCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(541, 12);
            this.buttonCancel.Margin = new Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "キャンセル(&C)";
            //
            // buttonOK
            //
            this.buttonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonOK.ImageSize = new System.Drawing.Size(24, 24);
            this.buttonOK.Location = new System.Drawing.Point(430, 12);
            this.buttonOK.Margin = new Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK(&O)";
            this.buttonOK.Click += buttonOK_Click;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.ultraGrid1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 104);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 403);
            this.panel1.TabIndex = 0x04;
            //
            // ultraGrid1
            //
            this.ultraGrid1.DataSource = this.ultraDataSource1;
            appearance3.BackColor = SystemColors.Window;
            appearance3.BorderColor = SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance3;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            appearance4.TextVAlignAsString = "Middle";
            column.CellAppearance = appearance4;
            column.Header.Caption = "帳票名";
            column.Header.VisiblePosition = 0;
            column.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            column.Width = 129;
            appearance5.TextVAlignAsString = "Middle";
            column2.CellAppearance = appearance5;
            column2.Header.Caption = "インポート勘定科目";
            column2.Header.VisiblePosition = 1;
            column2.ImeMode = ImeMode.On;
            column2.Width = 260;
            column3.CellActivation = Activation.Disabled;
            appearance6.ForeColor = Color.Red;
            appearance6.TextVAlignAsString = "Middle";
            column3.CellAppearance = appearance6;
            column3.Header.Caption = "電子申告変換科目";
            column3.Header.VisiblePosition = 2;
            column3.Width = 213;
            column4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance7.TextHAlignAsString = "Center";
            appearance7.TextVAlignAsString = "Middle";
            column4.CellAppearance = appearance7;
            column4.Header.Caption = "";
            column4.Header.VisiblePosition = 3;
            column4.MaxWidth = 60;
            column4.MinWidth = 60;
            column4.SortIndicator = SortIndicator.Disabled;
            column4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            column4.Width = 60;
            column5.Header.VisiblePosition = 4;
            column5.Hidden = true;
            band.Columns.AddRange(new object[] { column, column2, column3, column4, column5 });
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = SystemColors.ActiveBorder;
            appearance8.BackColor2 = SystemColors.ControlDark;
            appearance8.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance8.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = SystemColors.ControlLightLight;
            appearance10.BackColor2 = SystemColors.Control;
            appearance10.BackGradientStyle = GradientStyle.Horizontal;
            appearance10.ForeColor = SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = SystemColors.Window;
            appearance11.ForeColor = SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = SystemColors.Highlight;
            appearance12.ForeColor = SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance14;
            appearance15.BackColor = Color.Gainsboro;
            appearance15.BackColor2 = Color.LightGray;
            appearance15.BackGradientStyle = GradientStyle.VerticalBump;
            appearance15.BorderColor = Color.DarkGray;
            appearance15.BorderColor2 = Color.Gray;
            this.ultraGrid1.DisplayLayout.Override.CellButtonAppearance = appearance15;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = SystemColors.Control;
            appearance16.BackColor2 = SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.FontData.BoldAsString = "True";
            appearance17.ForeColor = Color.MidnightBlue;
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = Color.Azure;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance18;
            appearance19.BackColor = SystemColors.Window;
            appearance19.BorderColor = Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance19;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance20.BackColor = SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance20;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0x80)));
            this.ultraGrid1.ImeMode = ImeMode.Disable;
            this.ultraGrid1.Location = new System.Drawing.Point(0, 0);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(664, 403);
            this.ultraGrid1.TabIndex = 0x06;
            this.ultraGrid1.UseAppStyling = false;
            this.ultraGrid1.AfterExitEditMode += ultraGrid1_AfterExitEditMode;
            this.ultraGrid1.AfterCellUpdate += ultraGrid1_AfterCellUpdate;
            this.ultraGrid1.Enter += ultraGrid1_Enter;
            this.ultraGrid1.BeforeCellDeactivate += ultraGrid1_BeforeCellDeactivate;
            this.ultraGrid1.KeyDown += ultraGrid1_KeyDown;
            this.ultraGrid1.AfterCellActivate += ultraGrid1_AfterCellActivate;
            this.ultraGrid1.ClickCellButton += ultraGrid1_ClickCellButton;
            this.ultraGrid1.CellChange += ultraGrid1_CellChange;
            //
            // ultraDataSource1
            //
            this.ultraDataSource1.Band.Columns.AddRange(new object[] { column6, column7, column8, column9, column10 });
            //
            // ultraGroupBox2
            //
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(664, 104);
            this.ultraGroupBox2.TabIndex = 1;
            //
            // ultraLabel1
            //
            this.ultraLabel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance21;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(635, 92);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "勘定科目マッチングリストではインポートする勘定科目が財務諸表画面に存在しない場合でも、インポートする勘定科目を電子申告用の勘定科目にマッチング（変換）してインポートすることができます。\r\n\r\n※勘定科目マッチングリストで設定した内容は、財務諸表データインポートの際に参照されます。";
            //
            // FormXBRLMatching
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(664, 562);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Font = new System.Drawing.Font("メイリオ", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0x80)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FormXBRLMatching";
            this.Text = "勘定科目マッチングリスト";
            this.Load += new System.EventHandler(this.FormXBRLMatching_Load);
            this.KeyDown += FormXBRLMatching_KeyDown;
            this.ultraGroupBox1.EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ultraGrid1.EndInit();
            this.ultraDataSource1.EndInit();
            this.ultraGroupBox2.EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
