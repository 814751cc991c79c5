/*
 * Shows the rows of table CJIGYO1 in a row list, ordered by VIEWIDX, and opens a modal dialog to
 * edit the detail settings of the active row. The shared DataManager D is the data source for
 * every instance method, and rows are found again by their VIEWIDX value. After a cell is
 * calculated, the form checks the city name and closes the parent's jigyosyo forms. Arrow-key
 * moves are redirected across rows, and F1 opens PDF help.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    public partial class Table_CJIGYO_0 : Hand.Fendevio.Lambda.FormMDIBase
    {
        /// <summary>
        /// Builds the controls only; D is not assigned by this constructor.
        /// </summary>
        public Table_CJIGYO_0()
        {
            InitializeComponent();
        }

        public Table_CJIGYO_0(DataManager dataManager_)
        {
            InitializeComponent();

            // D is assigned after the controls exist, and DBReDraw, the click handler and the cell
            // handlers all read it.
            D = dataManager_;
        }

        public override void DBReDraw()
        {
            // Passes the list's design row count (30 in the designer) before reading; Select with
            // an empty filter returns every row, sorted by VIEWIDX ascending.
            D.CreateInitDBRows("CJIGYO1", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["CJIGYO1"].Select("","VIEWIDX");
        }

        public static void DetailSettingClick(FormMDIBase form_, Hand.Fendevio.Lambda.DataManager d_, int index_)
        {
            // Deactivate here is paired with Activated at the end, so the form is inactive for as
            // long as the modal dialog is open.
            form_.FormMDIBase_Deactivate(form_, new EventArgs());

            using (Dialog_CJIGYO dialog = new Dialog_CJIGYO(d_, "CJIGYO_TIHOU"))
            {
                // Nendo is a static array on the dialog and is filled before ShowDialog; slots 0
                // to 3 always come from the same four fields.
                Dialog_CJIGYO.Nendo[0] = d_["K01000_T_1_1_60"].S;
                Dialog_CJIGYO.Nendo[1] = d_["X_JIGYONENDOFROMyy"].S;
                Dialog_CJIGYO.Nendo[2] = d_["X_JIGYONENDOFROMmm"].S;
                Dialog_CJIGYO.Nendo[3] = d_["X_JIGYONENDOFROMdd"].S;
                // For kubunCD 2, slots 4 to 7 take the K01000 fields; for any other code they take
                // the X_JIGYONENDOTO fields.
                Dialog_CJIGYO.Nendo[4] = d_["X_SHINKOKUKBNkubunCD"].I == 2 ? d_["K01000_T_1_1_63"].S : d_["K01000_T_1_1_61"].S;
                Dialog_CJIGYO.Nendo[5] = d_["X_SHINKOKUKBNkubunCD"].I == 2 ? d_["K01000_T_1_1_8"].S : d_["X_JIGYONENDOTOyy"].S;
                Dialog_CJIGYO.Nendo[6] = d_["X_SHINKOKUKBNkubunCD"].I == 2 ? d_["K01000_T_1_1_9"].S : d_["X_JIGYONENDOTOmm"].S;
                Dialog_CJIGYO.Nendo[7] = d_["X_SHINKOKUKBNkubunCD"].I == 2 ? d_["K01000_T_1_1_10"].S : d_["X_JIGYONENDOTOdd"].S;

                // Code 27 overrides slots 4 to 7 with the same K01000 fields that code 2 uses.
                if (d_["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    Dialog_CJIGYO.Nendo[4] = d_["K01000_T_1_1_63"].S;
                    Dialog_CJIGYO.Nendo[5] = d_["K01000_T_1_1_8"].S;
                    Dialog_CJIGYO.Nendo[6] = d_["K01000_T_1_1_9"].S;
                    Dialog_CJIGYO.Nendo[7] = d_["K01000_T_1_1_10"].S;
                }

                // Indexing [0] throws if no row has this VIEWIDX.
                DataRow activeRow = d_.T.Tables["CJIGYO1"].Select("VIEWIDX = " + index_)[0];

                // int.Parse throws on an empty or non-numeric C12. If C12 is 0, only the radio
                // button is set and the fields below stay at the dialog's defaults.
                if (int.Parse(activeRow["C12"].ToString()) == 0)
                {
                    dialog.radioButton1.Checked = true;
                }
                else
                {
                    dialog.radioButton2.Checked = true;
                    dialog.checkBox1.Checked = int.Parse(activeRow["C13"].ToString()) == 1 ? true : false;
                    dialog.checkBox2.Checked = int.Parse(activeRow["C14"].ToString()) == 1 ? true : false;
                    dialog.comboBox1.SelectedItem = activeRow["C32"];
                    dialog.ultraNumericEditor1.Value = activeRow["C15"];
                    dialog.ultraNumericEditor2.Value = activeRow["C16"];
                    dialog.ultraNumericEditor3.Value = activeRow["C17"];
                    dialog.comboBox2.SelectedItem = activeRow["C33"];
                    dialog.ultraNumericEditor4.Value = activeRow["C18"];
                    dialog.ultraNumericEditor5.Value = activeRow["C19"];
                    dialog.ultraNumericEditor6.Value = activeRow["C20"];
                }

                // C28 and C29 are loaded whichever radio button is chosen.
                dialog.checkBox3.Checked = int.Parse(activeRow["C28"].ToString()) == 1 ? true : false;
                dialog.ultraNumericEditor7.Value = activeRow["C29"];

                // Only OK writes back; any other result leaves the row untouched.
                if (DialogResult.OK == dialog.ShowDialog())
                {
                    // InvokeEvent stays false while the columns are written. The finally block
                    // restores it even if a write throws.
                    d_.InvokeEvent = false;
                    activeRow.BeginEdit();
                    try
                    {
                        // Every column is written, including those not loaded when C12 was 0, so
                        // they take the dialog's current values.
                        activeRow["C12"] = dialog.radioButton1.Checked ? 0 : 1;
                        activeRow["C13"] = dialog.checkBox1.Checked ? 1 : 0;
                        activeRow["C14"] = dialog.checkBox2.Checked ? 1 : 0;
                        activeRow["C32"] = dialog.comboBox1.SelectedItem;
                        activeRow["C15"] = dialog.ultraNumericEditor1.Value;
                        activeRow["C16"] = dialog.ultraNumericEditor2.Value;
                        activeRow["C17"] = dialog.ultraNumericEditor3.Value;
                        activeRow["C33"] = dialog.comboBox2.SelectedItem;
                        activeRow["C18"] = dialog.ultraNumericEditor4.Value;
                        activeRow["C19"] = dialog.ultraNumericEditor5.Value;
                        activeRow["C20"] = dialog.ultraNumericEditor6.Value;
                        activeRow["C28"] = dialog.checkBox3.Checked ? 1 : 0;
                        activeRow["C29"] = dialog.ultraNumericEditor7.Value;
                    }
                    finally
                    {
                        d_.InvokeEvent = true;
                        activeRow.EndEdit();
                        // Because this runs in finally, the data is marked modified even when a
                        // write failed part way.
                        d_.Modified = true;
                    }
                }
            }

            form_.FormMDIBase_Activated(form_, new EventArgs());
        }

        private void laButton1_Click(object sender, EventArgs e)
        {
            // Passes the active row's VIEWIDX, the key that DetailSettingClick uses to find the
            // row again.
            DetailSettingClick(this, D, (int)GetActiveRow()["VIEWIDX"]);
        }

        private void Table_CJIGYO_0_FormClosing(object sender, FormClosingEventArgs e)
        {
            return;
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);

            // Runs after the base processing, so it sees the row as the base calculation left it.
            CityNameCheck(D, (int)GetActiveRow()["VIEWIDX"], fno_, MessageMan);

            // 総括表の呼び出しを一旦閉じる処理はここに記述する
            FormMainBase mainForm = MdiParentForm;
            if (null != mainForm)
            {
                // Only runs when there is an MDI parent.
                mainForm.JigyosyoFormAllClose();
            }
        }

        /// <summary>
        /// 市町村名のチェック
        /// </summary>
        /// <param name="d_"></param>
        /// <param name="index_"></param>
        /// <param name="fieldNo_"></param>
        /// <param name="messageMan_"></param>
        public static void CityNameCheck(Hand.Fendevio.Lambda.DataManager d_, int index_, string fieldNo_, Hand.Fendevio.VelsaLia.MessageManager messageMan_)
        {
            // Only field CJIGYO_D_1_C6 triggers the check. Example: C3 "5" and C5 empty shows
            // HOJIN008; C3 "0" or empty shows nothing.
            if (fieldNo_ == "CJIGYO_D_1_C6")
            {
                DataRow row = d_.T.Tables["CJIGYO1"].Select("VIEWIDX = " + index_)[0];
                if (!string.IsNullOrEmpty(row["C3"].ToString()) && int.Parse(row["C3"].ToString()) != 0)
                {
                    if (string.IsNullOrEmpty(row["C5"].ToString()))
                    {
                        messageMan_.MessageShow("HOJIN008");
                    }
                }
            }
        }

        // 地方公共団体コードの入力行番号（index）を返す。入力行が以下の条件であった場合、入力行の判定対象となる
        // 　　・入力された行
        // 　　・地方公共団体コードの欄が空白
        public static int LocalPublicGroupCodeCheck(Hand.Fendevio.Lambda.DataManager d_, Hand.Fendevio.VelsaLia.MessageManager messageMan_)
        {
            // -1 means read-only data, a disabled check, no matching row, or an exception.
            int index = -1;
            if (d_.IsReadOnly)
            {
                return index;
            }

            try
            {
                // The check runs only when this field's C value is 1.
                if (1 == d_["K01000_T_1_1_40"].C)
                {
                    // Takes the first row by VIEWIDX whose C3 is filled and C22 is empty. Example:
                    // VIEWIDX 3 returns index 2.
                    DataRow[] cjigyoRows = d_.T.Tables["CJIGYO1"].Select("(C3 <> '') and (C22 = '')", "VIEWIDX");
                    if (0 < cjigyoRows.Length)
                    {
                        index = System.Convert.ToInt32(cjigyoRows[0]["VIEWIDX"]) - 1;
                    }
                }
            }
            catch (System.Exception)
            {
                // 何もしない
            }

            return index;
        }

        /// <summary>
        /// Handled moves skip the base handler; exceptions are swallowed, and an unhandled move
        /// still reaches the base.
        /// </summary>
        public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
        {
            try
            {
                // Down from C10 jumps to C9 of the next row, except on the last row.
                if (e_.FNo == "CJIGYO_D_1_C10" && e_.KeyEventArgs.KeyCode == Keys.Down)
                {
                    if (GetActiveRowIndex() < rowList1.meisai.DataRows.Length - 1)
                    {
                        MoveFieldNo("CJIGYO_D_1_C9", GetActiveRowIndex() + 1);
                        e_.Handled = true;
                    }
                }
                else if (e_.FNo == "CJIGYO_D_1_C3" && e_.KeyEventArgs.KeyCode == Keys.Up)
                {
                    // Up from C3 jumps to C21 of the previous row, except on the first row.
                    if (GetActiveRowIndex() > 0)
                    {
                        MoveFieldNo("CJIGYO_D_1_C21", GetActiveRowIndex() - 1);
                        e_.Handled = true;
                    }
                }
            }
            catch
            {
                ;
            }

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// キーボードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_CJIGYO_0_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 opens the PDF help at a fixed number; other keys do nothing here.
                ShowHelp.ShowPDFHelp(583);
            }
        }


    }
}
