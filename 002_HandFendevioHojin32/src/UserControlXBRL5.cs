/*
 * Shows the list of accounts left unmatched after a financial-statement import, lets the user map
 * each one to an e-filing account, and feeds those mappings back into the shared data set. The
 * constructor prepares the grid, and ShowInitialPanel binds the error table and switches between
 * the error and success views. It also stores the XBRLManager that SetFirstFocus and
 * AddMatchingList read later, so it (or RetryMatching) must run before those. The settings button
 * or Enter opens a search dialog and writes the chosen mapping into the row. RetryMatching and
 * AddMatchingList then copy row mappings into the XBRLMATCHING table, and CheckInputData writes
 * the visible list to a Shift_JIS CSV file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;


namespace Hand.Fendevio.Hojin32 {

    /// <summary>
    /// A grid of import error rows, one column of buttons to remap each row, and two labels of
    /// which only one is shown after binding.
    /// </summary>
    public class UserControlXBRL5 : UserControl, IUserControlXBRL {

        /// <summary>
        /// Source of the T data set whose XBRLMATCHING, XBRLBS, XBRLPL and XBRLSC tables are read
        /// and written.
        /// </summary>
        private DataManager dataManager;
        /// <summary>
        /// Set by ShowInitialPanel or RetryMatching; stays null until one of them runs.
        /// </summary>
        private XBRLManager xbrlManager;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel ultraLabelErr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private HojinKobetuDB hojinKobetuDB;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSuccess;
        private System.Windows.Forms.BindingSource xBRLERRLOGBindingSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ErrListUltraGrid;

        /// ------------------------------------------------------------------
        /// <summary>
        ///     引数付コンストラクタ</summary>
        /// ------------------------------------------------------------------
        /// <param name="dataManager_">
        ///     DataManager</param>
        /// ------------------------------------------------------------------

        public UserControlXBRL5(DataManager dataManager_) {

            // Must run before the lines below, which reach the KINGAKU column and the band's
            // column list that it creates.
            this.InitializeComponent();

            this.dataManager = dataManager_;        // DataManager

            // 金額のソート設定
            ErrListUltraGrid.DisplayLayout.Bands[0].Columns["KINGAKU"].SortComparer = new ParticularSortComparer();

            // dpiに合わせた設定
            float dpiX;
            // Reading Handle creates the window handle if needed, so the DPI can be read while the
            // control is being built.
            using (Graphics g = Graphics.FromHwnd(this.Handle)) {
                dpiX = g.DpiX;
            }
            foreach (UltraGridColumn column in ErrListUltraGrid.DisplayLayout.Bands[0].Columns) {
                // Scales designer pixel widths from 96 DPI: at 144 DPI the KAMOKU width 160
                // becomes 160 * 144 / 96 = 240 and the SETTING MaxWidth 60 becomes 90; a MaxWidth
                // of 0 stays 0.
                column.MaxWidth = (int)(column.MaxWidth * dpiX / 96.0f);
                column.Width = (int)(column.Width * dpiX / 96.0f);
            }

            // イベント登録
            ErrListUltraGrid.CreationFilter = new CreationFilterUltraGrid();
            ErrListUltraGrid.DrawFilter = new DrawFilterUltraGrid();


        }

        /// <summary>
        /// Binds the import's error table and picks the view: with any error row the explanation
        /// label and grid are shown, otherwise only the success label.
        /// </summary>
        public void ShowInitialPanel(XBRLManager xbrlManager_) {

            xbrlManager = xbrlManager_;

            try {
                // Any exception here, including a null manager or table, is swallowed and leaves
                // the panel as it was.
                if (xbrlManager_.ErrTable.Rows.Count > 0) {
                    this.ultraLabelErr.Visible = true;
                    this.ultraLabelSuccess.Visible = false;
                    this.xBRLERRLOGBindingSource.DataSource = xbrlManager_.ErrTable;

                    string biko;
                    foreach (UltraGridRow row in ErrListUltraGrid.Rows) {
                        // Only rows whose note is one of these three messages keep the settings
                        // button; every other row loses it.
                        biko = row.Cells["BIKO"].Value.ToString();
                        if (biko != "電子申告勘定科目一覧に存在しない科目名です" &&
                            biko != "電子申告勘定科目一覧に同じ科目名が複数あります" &&
                            biko != "金額の入力ができない項目です") {
                            // An empty Edit cell replaces the button, so neither a click nor Enter
                            // (which requires the text 設定) can open the dialog for that row.
                            row.Cells["SETTING"].Value = string.Empty;
                            row.Cells["SETTING"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
                            row.Cells["SETTING"].ButtonAppearance.BackColor = Color.Transparent;
                        }
                    }
                } else {
                    this.ultraLabelErr.Visible = false;
                    this.ultraLabelSuccess.Visible = true;
                    // The grid is hidden only in the success case; the error case relies on it
                    // being visible already.
                    this.ErrListUltraGrid.Visible = false;
                }
            } catch (Exception) {
            }
        }


        /// <summary>
        /// Focuses the grid on its first row when there are errors; before ShowInitialPanel the
        /// null manager throws and the call does nothing.
        /// </summary>
        public void SetFirstFocus() {

            try {
                if (xbrlManager.ErrTable.Rows.Count > 0) {
                    this.ErrListUltraGrid.Focus();
                    this.ErrListUltraGrid.Rows[0].Activate();
                }
            } catch (Exception) {
            }

        }


        /// ------------------------------------------------------------------
        /// <summary>
        ///     マッチング済み勘定科目で再マッチング</summary>
        /// <remarks>
        ///     １．マッチング済み勘定科目を再マッチング</remarks>
        /// ------------------------------------------------------------------
        public void RetryMatching(XBRLManager xbrlManager_) {

            // Replaces the stored manager, so later calls such as AddMatchingList use this one.
            this.xbrlManager = xbrlManager_;

            // 再マッチング確認メッセージ
            if (xbrlManager.MessageManHojin.MessageShow("HOJIN053") != "HOJINOK") {
                // Anything other than HOJINOK from the confirmation cancels without touching data
                // or the retry button.
                return;
            }

            try {
                List<UltraGridRow> list = new List<UltraGridRow>();
                string convertKamoku;
                string kamoku;
                string convertlabelName;
                string convertCyohyo;
                DataRow[] dr;
                DataRow newRow;
                string tableName;

                // マッチング済みリスト作成
                foreach (UltraGridRow row in ErrListUltraGrid.Rows) {
                    convertKamoku = row.Cells["CONVERT_KAMOKU"].Value.ToString();
                    // Every row that has any mapping, including one marked as not imported, is
                    // written back and removed from the list.
                    if (convertKamoku != "未設定") {

                        kamoku = row.Cells["KAMOKU"].Value.ToString();
                        convertlabelName = row.Cells["CONVERT_LABELNAME"].Value.ToString();
                        convertCyohyo = row.Cells["CONVERT_CYOHYO"].Value.ToString();

                        // XBRLMATCHING の値を 置き換え
                        dr = dataManager.T.Tables["XBRLMATCHING"].Select("Cyohyo = '" + convertCyohyo
                                                                             + "' AND Kamoku ='" + xbrlManager.EscapeString(kamoku) + "'");
                        // Lookup key is statement name plus imported account name; an existing
                        // entry is overwritten unconditionally, unlike AddMatchingList, which only
                        // fills unset entries.
                        if (dr.Length > 0) {
                            dr[0]["ConvertKamoku"] = convertKamoku;
                            dr[0]["ConvertLabelName"] = convertlabelName;
                        } else {
                            // 無い場合は行追加
                            newRow = dataManager.T.Tables["XBRLMATCHING"].NewRow();
                            newRow["ConvertKamoku"] = convertKamoku;
                            newRow["ConvertLabelName"] = convertlabelName;
                            newRow["Cyohyo"] = convertCyohyo;
                            newRow["Kamoku"] = kamoku;
                            // The new row is added straight into the shared table; nothing here
                            // saves it.
                            dataManager.T.Tables["XBRLMATCHING"].Rows.Add(newRow);
                        }

                        // Rows marked as not imported get a matching entry but post no amount.
                        if (convertKamoku != "インポート対象外") {

                            tableName = string.Empty;
                            // Maps the statement name to its table; any other statement name
                            // leaves tableName empty and posts no amount.
                            switch (convertCyohyo) {
                                case "貸借対照表":
                                    tableName = "XBRLBS";
                                    break;
                                case "損益計算書":
                                    tableName = "XBRLPL";
                                    break;
                                case "製造原価報告書":
                                    tableName = "XBRLSC";
                                    break;
                            }

                            // 指定テーブルから
                            if (tableName != string.Empty) {
                                // Only the first row with this element name is used; with no match
                                // the amount is not posted, yet the error row is still removed.
                                dr = dataManager.T.Tables[tableName].Select("ElementName = '" + convertlabelName + "'");
                                if (dr.Length > 0) {
                                    // Passes the displayed KINGAKU text, not the cell value, to be
                                    // stored and recalculated.
                                    xbrlManager.SetKingakuAndCalc(dr[0], dataManager.T.Tables[tableName], row.Cells["KINGAKU"].Text);
                                }
                            }
                        }

                        // Rows are hidden now and deleted after the loop, because deleting while
                        // enumerating Rows would change the collection mid-loop.
                        row.Hidden = true;
                        list.Add(row);
                    }
                }
                // Both the confirmation that rows were processed and the reactivation happen only
                // when at least one row was handled.
                if (list.Count > 0) {
                    foreach (UltraGridRow row in list) {
                        // false suppresses the grid's delete prompt.
                        row.Delete(false);
                    }
                    this.ErrListUltraGrid.Refresh();
                    xbrlManager.MessageManHojin.MessageShow("HOJIN054");

                    if (ErrListUltraGrid.Rows.Count > 0) {
                        ErrListUltraGrid.Rows[0].Activate();
                    }
                }
            } catch (Exception) {
            }

            // 「再マッチング」ボタンの使用可能がfalse
            xbrlManager.RetryButtonEnabledState(false, ErrListUltraGrid.Rows.Count == 0);
        }


        /// ------------------------------------------------------------------
        /// <summary>
        ///     勘定科目マッチング一覧へ追加</summary>
        /// <remarks>
        ///     １．勘定科目マッチング一覧へ追加
        ///     ２．勘定科目マッチング一覧を保存するか確認する</remarks>
        /// ------------------------------------------------------------------
        public bool AddMatchingList() {

            // True once any row maps to a real account, i.e. neither unset nor marked as not
            // imported.
            bool hasMatchAdd = false;
            string convertKamoku;
            string kamoku;
            string convertlabelName;
            string convertCyohyo;
            DataRow[] dr;
            DataRow newRow;

            // Exceptions are swallowed, so a failure part-way still returns true with some rows
            // already written.
            try {
                // 選択項目有無確認
                foreach (UltraGridRow row in ErrListUltraGrid.Rows) {
                    convertKamoku = row.Cells["CONVERT_KAMOKU"].Value.ToString();
                    if (convertKamoku != "未設定" &&
                        convertKamoku != "インポート対象外") {
                        hasMatchAdd = true;
                    }
                }
                // With real mappings the user confirms once up front; declining returns false
                // before anything is written.
                if (hasMatchAdd) {
                    // 対象項目がある
                    if (xbrlManager.MessageManHojin.MessageShow("HOJIN059") != "HOJINOK") {
                        return false;
                    }
                }

                // マッチング追加処理
                foreach (UltraGridRow row in ErrListUltraGrid.Rows) {

                    // Every row is processed here, including unset ones, so unset rows are also
                    // added to the matching table.
                    kamoku = row.Cells["KAMOKU"].Value.ToString();
                    convertKamoku = row.Cells["CONVERT_KAMOKU"].Value.ToString();
                    convertlabelName = row.Cells["CONVERT_LABELNAME"].Value.ToString();
                    convertCyohyo = row.Cells["CONVERT_CYOHYO"].Value.ToString();

                    // Same key as RetryMatching: statement name with unescaped quotes, account
                    // name through EscapeString.
                    dr = dataManager.T.Tables["XBRLMATCHING"].Select("Cyohyo = '" + convertCyohyo + "' AND Kamoku ='" + xbrlManager.EscapeString(kamoku) + "'");
                    if (dr.Length > 0) {
                        // データ存在する場合はAdd
                        if (dr[0]["ConvertKamoku"].ToString() == "未設定") {
                            // An existing entry is overwritten only while it is still unset, so
                            // earlier real mappings are kept.
                            dr[0]["ConvertKamoku"] = convertKamoku;
                            dr[0]["ConvertLabelName"] = convertlabelName;
                        }
                    } else {
                        // 無い場合は行追加
                        newRow = dataManager.T.Tables["XBRLMATCHING"].NewRow();
                        newRow["ConvertKamoku"] = convertKamoku;
                        newRow["ConvertLabelName"] = convertlabelName;
                        newRow["Cyohyo"] = convertCyohyo;
                        newRow["Kamoku"] = kamoku;
                        dataManager.T.Tables["XBRLMATCHING"].Rows.Add(newRow);
                    }
                }

                // マッチングリストの保存確認
                if (!hasMatchAdd) {
                    // When no row had a real mapping, the second confirmation comes after the
                    // writes; declining returns false but those writes stay.
                    if (xbrlManager.MessageManHojin.MessageShow("HOJIN060") != "HOJINOK") {
                        return false;
                    }
                }

            } catch (Exception) {
            }
            // Also reached after a swallowed exception; callers treat true as permission to go on.
            return true;
        }



        /// ------------------------------------------------------------------
        /// <summary>
        ///     CSVファイルの出力</summary>
        /// ------------------------------------------------------------------
        public bool CheckInputData(XBRLManager xbrlManager_) {

            // Stays empty if the failure happens before the file name is built, so the error
            // message then shows an empty path.
            string exportFilePath = "";
            try {
                using (FolderBrowserDialog folderDialog = new FolderBrowserDialog()) {
                    // Starts in the last export folder; a successful choice is written back as the
                    // new default.
                    folderDialog.SelectedPath = ConfigManager.GetInstance().Setting.DataExportDirectory;
                    folderDialog.Description = "CSVファイル保存先のフォルダを選択してください";
                    // フォルダを選択するダイアログを表示する
                    if (folderDialog.ShowDialog() == DialogResult.OK) {

                        // 設定ファイル更新
                        ConfigManager.GetInstance().Setting.DataExportDirectory = folderDialog.SelectedPath;

                        // Read but not used; the CSV is built from the grid rows, so it follows
                        // the current sort order and omits rows already deleted.
                        DataTable errTable = xbrlManager_.ErrTable;

                        StringBuilder sb = new StringBuilder();

                        List<string> columnName = new List<string>();
                        // Sized to the 9 columns minus the 3 excluded below, giving 6 slots
                        // indexed by visible position.
                        for (int i = 0; i < ErrListUltraGrid.DisplayLayout.Bands[0].Columns.Count - 3; i++) {
                            // 無視するもの
                            columnName.Add("");
                        }
                        // 見ている位置について正しいソート
                        foreach (UltraGridColumn column in ErrListUltraGrid.DisplayLayout.Bands[0].Columns) {
                            if (column.Key != "SETTING" &&
                                column.Key != "CONVERT_CYOHYO" &&
                                column.Key != "CONVERT_LABELNAME") {
                                // Places each kept column key at its on-screen position, so the
                                // CSV columns follow the order shown to the user.
                                columnName[column.Header.VisiblePosition] = column.Key;
                            }
                        }


                        // カラム用のCSV
                        foreach (string value in columnName) {
                            // Empty slots are skipped. The header row adds a caption for every
                            // kept column, hidden or not.
                            if (value != string.Empty) {
                                if (ErrListUltraGrid.DisplayLayout.Bands[0].Columns.Exists(value)) {
                                    sb.Append("\"" + ErrListUltraGrid.DisplayLayout.Bands[0].Columns[value].Header.Caption + "\"" + ",");
                                }
                            }
                        }
                        sb.Append("\r\n");

                        // データテーブル分のCSV
                        foreach (UltraGridRow row in ErrListUltraGrid.Rows) {
                            foreach (string value in columnName) {
                                if (value != string.Empty) {
                                    if (ErrListUltraGrid.DisplayLayout.Bands[0].Columns.Exists(value)) {
                                        var clm = ErrListUltraGrid.DisplayLayout.Bands[0].Columns[value];
                                        // Data rows leave out hidden columns.
                                        if (clm.Hidden == false) {
                                            sb.Append("\"" + row.GetCellValue(clm) + "\"" + ",");
                                        }
                                    }
                                }
                            }
                            sb.Append("\r\n");
                        }
                        // The name gets a timestamp in the pattern _yyyy_MM_dd_HH_mm_ss, so each
                        // export makes a new file instead of overwriting.
                        exportFilePath = Path.Combine(folderDialog.SelectedPath, "財務諸表インポートログ" + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + ".csv");

                        // ファイル出力
                        using (StreamWriter sw = new StreamWriter(exportFilePath, false, Encoding.GetEncoding("Shift_JIS"))) {
                            // Every value is wrapped in double quotes and followed by a comma, so
                            // each line ends with a trailing comma before CRLF.
                            sw.Write(sb);
                            xbrlManager_.MessageManHojin.MessageShow("HOJIN040", Path.GetFileName(exportFilePath), Path.GetDirectoryName(exportFilePath));
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure in dialog, building or writing shows M28 with the path and exception
                // details and returns false; a cancelled dialog returns true.
                xbrlManager_.MessageManLambda.MessageShow("M28", exportFilePath, (new LambdaException("", ex)).GetExceptionDetailString());
                return false;
            }
            return true;
        }


        #region イベントハンドラー

        /// ------------------------------------------------------------------
        /// <summary>
        ///     ボタン列クリック時の処理</summary>
        /// <param name="sender">
        ///     イベント発生源</param>
        /// <param name="e">
        ///     イベント引数</param>
        /// ------------------------------------------------------------------
        private void ErrListUltraGrid_ClickCellButton(object sender, CellEventArgs e) {

            // Only the SETTING column's button opens the mapping dialog.
            if (e.Cell.Column.Key == "SETTING") {
                // ■設定ボタン
                this.ClickGridButtonSetting(e.Cell.Row.Index);
            }
        }

        /// <summary>
        /// Opens the account search dialog for one row, pre-filled with its current mapping, and on
        /// OK writes the choice back and updates the retry button.
        /// </summary>
        private void ClickGridButtonSetting(int rowIndex_) {

            // 設定前のラベル
            string preLabelName = this.ErrListUltraGrid.Rows[rowIndex_].GetCellValue("CONVERT_LABELNAME").ToString();
            // Collects the labels already chosen on other rows and passes them to the dialog.
            List<string> matchingLabelNameList = new List<string>();

            foreach (UltraGridRow rowWk in this.ErrListUltraGrid.Rows) {
                if (rowWk.Cells["CONVERT_LABELNAME"].Text != string.Empty) {
                    matchingLabelNameList.Add(rowWk.Cells["CONVERT_LABELNAME"].Text);
                }
            }

            // Drops the row's own label so it is not counted as taken; List.Remove removes only
            // the first copy, so a duplicate stays listed.
            if (preLabelName != string.Empty) {
                matchingLabelNameList.Remove(preLabelName);
            }

            // フォームロード
            using (FormXBRLSearch f = new FormXBRLSearch(dataManager, matchingLabelNameList, false)) {
                // Seeds the dialog with the target statement, the imported account name and the
                // current mapping.
                f.CyohyoLabelName = ErrListUltraGrid.Rows[rowIndex_].GetCellValue("CONVERT_CYOHYO").ToString();
                f.KamokuLabelName = this.ErrListUltraGrid.Rows[rowIndex_].GetCellValue("KAMOKU").ToString();

                // 事前設定のラベルを取得
                string preConvertKamoku = this.ErrListUltraGrid.Rows[rowIndex_].GetCellValue("CONVERT_KAMOKU").ToString();
                f.ConvertKamoku = preConvertKamoku;
                f.ConvertLabelName = preLabelName;

                // OKボタンが押されていたら
                if (f.ShowDialog() == DialogResult.OK) {

                    // The account name is trimmed before storing, and the same trimmed value
                    // decides the color and retry state below.
                    this.ErrListUltraGrid.Rows[rowIndex_].Cells["CONVERT_KAMOKU"].SetValue(f.ConvertKamoku.Trim(), false);
                    this.ErrListUltraGrid.Rows[rowIndex_].Cells["CONVERT_LABELNAME"].SetValue(f.ConvertLabelName, false);
                    // Unset mappings show in red, any other choice in black.
                    this.ErrListUltraGrid.Rows[rowIndex_].Cells["CONVERT_KAMOKU"].Appearance.ForeColor =
                        f.ConvertKamoku.Trim() == "未設定" ? Color.Red : Color.Black;
                    this.ErrListUltraGrid.Rows[rowIndex_].Activate();


                    // 設定された科目が未設定のときは、設定済みの行が残っているかで再マッチングボタンの状態を判定する
                    if (f.ConvertKamoku.Trim() == "未設定") {
                        // True if any row, this one included, still has a mapping other than
                        // unset; a row marked as not imported counts, since RetryMatching also
                        // handles those.
                        bool setMiseiFlag = false;
                        foreach (UltraGridRow row in this.ErrListUltraGrid.Rows) {
                            if (row.Cells["CONVERT_KAMOKU"].Value.ToString() != "未設定") {
                                setMiseiFlag = true;
                                break;
                            }
                        }
                        // The second argument is always false here; only RetryMatching passes
                        // true, when the grid becomes empty.
                        this.xbrlManager.RetryButtonEnabledState(setMiseiFlag, false);
                    } else {
                        // 「再マッチング」ボタンの使用可能をtrueにする
                        this.xbrlManager.RetryButtonEnabledState(true, false);
                    }

                    // Pushes the pending cell edits to the bound error table.
                    this.ErrListUltraGrid.Update();
                }
            }

        }


        /// <summary>
        /// Lets Enter on the active row act like clicking its settings button.
        /// </summary>
        private void ErrListUltraGrid_KeyDown(object sender, KeyEventArgs e) {
            try {
                // アクティブ行の存在チェック
                if (ErrListUltraGrid.ActiveRow != null) {
                    Keys keys = e.KeyCode;

                    // Rows whose SETTING text is not 設定, including those cleared in
                    // ShowInitialPanel, ignore Enter.
                    if ((keys == Keys.Enter) && (ErrListUltraGrid.ActiveRow.Cells["SETTING"].Text == "設定")) {
                        // エンターキー押下時
                        this.ClickGridButtonSetting(ErrListUltraGrid.ActiveRow.Index);
                    }
                    // Exceptions are swallowed, so a failure in the dialog path ends the key press
                    // silently.
                    return;
                }
            } catch {
            }
        }

        #endregion



        #region UserControlData

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定してください。</param>
        protected override void Dispose(bool disposing) {
            // Disposes only designer-owned components; the managers passed in are not disposed
            // here.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlXBRL5));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("XBRL_ERR_LOG", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NO", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CYOHYO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KAMOKU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("KINGAKU");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BIKO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONVERT_KAMOKU");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SETTING");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONVERT_CYOHYO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONVERT_LABELNAME");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraLabelErr = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabelSuccess = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ErrListUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.xBRLERRLOGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hojinKobetuDB = new Hand.Fendevio.Hojin32.HojinKobetuDB();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrListUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xBRLERRLOGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojinKobetuDB)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelErr
            // 
            this.ultraLabelErr.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelErr.Location = new System.Drawing.Point(22, 7);
            this.ultraLabelErr.Name = "ultraLabelErr";
            this.ultraLabelErr.Size = new System.Drawing.Size(688, 135);
            this.ultraLabelErr.TabIndex = 1;
            this.ultraLabelErr.Text = resources.GetString("ultraLabelErr.Text");
            this.ultraLabelErr.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabelSuccess);
            this.panel1.Controls.Add(this.ultraLabelErr);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 142);
            this.panel1.TabIndex = 4;
            // 
            // ultraLabelSuccess
            // 
            this.ultraLabelSuccess.Font = new System.Drawing.Font("メイリオ", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraLabelSuccess.Location = new System.Drawing.Point(156, 88);
            this.ultraLabelSuccess.Name = "ultraLabelSuccess";
            this.ultraLabelSuccess.Size = new System.Drawing.Size(450, 32);
            this.ultraLabelSuccess.TabIndex = 2;
            this.ultraLabelSuccess.Text = "インポートは正常に終了しました。";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ErrListUltraGrid);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 142);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(760, 238);
            this.panel2.TabIndex = 5;
            // 
            // ErrListUltraGrid
            // 
            this.ErrListUltraGrid.DataSource = this.xBRLERRLOGBindingSource;
            this.ErrListUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn1.CellAppearance = appearance5;
            ultraGridColumn1.Header.Caption = "行番号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 60;
            ultraGridColumn2.Header.Caption = "帳票名";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 130;
            ultraGridColumn3.Header.Caption = "インポート勘定科目";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 160;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance7;
            ultraGridColumn4.Header.Caption = "金額";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 110;
            ultraGridColumn5.Header.Caption = "備考";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 320;
            appearance9.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn6.CellAppearance = appearance9;
            ultraGridColumn6.Header.Caption = "電子申告変換科目";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 150;
            ultraGridColumn7.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            ultraGridColumn7.CellAppearance = appearance8;
            ultraGridColumn7.Header.Caption = "";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaxWidth = 60;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn7.Width = 48;
            ultraGridColumn8.Header.Caption = "変換帳票名";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "変換ラベル名";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ErrListUltraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ErrListUltraGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ErrListUltraGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Highlight;
            appearance4.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ErrListUltraGrid.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ErrListUltraGrid.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ErrListUltraGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.EditorWithText;
            this.ErrListUltraGrid.DisplayLayout.Override.FilterOperatorDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.None;
            this.ErrListUltraGrid.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ErrListUltraGrid.DisplayLayout.Override.HeaderAppearance = appearance1;
            this.ErrListUltraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance3.BackColor = System.Drawing.Color.Azure;
            this.ErrListUltraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.ErrListUltraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ErrListUltraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ErrListUltraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ErrListUltraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ErrListUltraGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ErrListUltraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ErrListUltraGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ErrListUltraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ErrListUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrListUltraGrid.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ErrListUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.ErrListUltraGrid.Name = "ErrListUltraGrid";
            this.ErrListUltraGrid.Size = new System.Drawing.Size(760, 238);
            this.ErrListUltraGrid.TabIndex = 1;
            this.ErrListUltraGrid.UseAppStyling = false;
            this.ErrListUltraGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ErrListUltraGrid_ClickCellButton);
            this.ErrListUltraGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ErrListUltraGrid_KeyDown);
            // 
            // xBRLERRLOGBindingSource
            // 
            this.xBRLERRLOGBindingSource.DataMember = "XBRL_ERR_LOG";
            this.xBRLERRLOGBindingSource.DataSource = this.hojinKobetuDB;
            // 
            // hojinKobetuDB
            // 
            this.hojinKobetuDB.DataSetName = "HojinKobetuDB";
            this.hojinKobetuDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UserControlXBRL5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "UserControlXBRL5";
            this.Size = new System.Drawing.Size(760, 380);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrListUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xBRLERRLOGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hojinKobetuDB)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region ParticularSortComparer

        /// ------------------------------------------------------------------
        /// <summary>
        ///     Textプロパティにある文字列から数値を取得するComparer</summary>
        /// ------------------------------------------------------------------
        private class ParticularSortComparer : IComparer {

            /// ------------------------------------------------------------------
            /// <summary>
            ///     無指定コンストラクタ</summary>
            /// ------------------------------------------------------------------
            internal ParticularSortComparer() { }

            /// <summary>
            /// Orders KINGAKU cells numerically by their displayed text; text that does not parse
            /// as decimal counts as decimal.MaxValue, so it sorts after every number in ascending
            /// order.
            /// </summary>
            public int Compare(object x_, object y_) {

                int result = 0;
                // Both arguments must be grid cells; another type gives null and throws on Text.
                string textX = (x_ as Infragistics.Win.UltraWinGrid.UltraGridCell).Text;
                string textY = (y_ as Infragistics.Win.UltraWinGrid.UltraGridCell).Text;
                decimal retX = 0;
                decimal retY = 0;

                // Parses with the current culture; an empty cell also fails and becomes MaxValue.
                if (!decimal.TryParse(textX, out retX)) {
                    retX = decimal.MaxValue;
                }
                if (!decimal.TryParse(textY, out retY)) {
                    retY = decimal.MaxValue;
                }

                // Example: "100" against "abc" compares 100 with MaxValue and returns -1; two
                // unparseable cells both become MaxValue and return 0.
                if (retX < retY) {
                    result = -1;
                } else if (retX == retY) {
                    result = 0;
                } else {
                    result = 1;
                }
                return result;
            }

        }

        #endregion

        #endregion

    }
}
