/*
 * A base Windows Forms dialog for editing number records held in the cipher dataset of a
 * DataManager (D.CipherD.T). The constructor takes a copy of that dataset, and FormClosed copies
 * it back when D is not read-only, so edits made after the last successful save are discarded.
 * Save assigns a new unused data ID when the record has none, runs the write inside a progress
 * dialog's Worker, and logs the outcome. The empty virtual hooks let a subclass fill tables,
 * validate input and build the print data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Threading;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;

using Hand.Fendevio.Lambda.Properties;

using MC = Hand.Fendevio.FendevioCommon2;
using CS = Hand.Fendevio.FendevioCipher;
using LOG = Hand.Fendevio.FendevioLog;

using CD = Hand.Fendevio.FendevioCipher.CipherDataManager;

namespace Hand.Fendevio.Lambda.MyNumberInput {
    public class FormMyNumberBase : FormBase {

        /// <summary>
        /// Invoked only from FormClosed, with (true, false), while D.InvokeEvent is false.
        /// </summary>
        public delegate void InvokeClearMynumberKey(bool isClear_, bool isAllClear_);
        /// <summary>
        /// While this is null, FormClosed skips both the callback and the later D.Save(null) for a
        /// form that was saved once.
        /// </summary>
        public InvokeClearMynumberKey ClearMynumberKey = null;

        /// <summary>
        /// 一度でも保存実行したフラグです。
        /// 保存失敗時とかでも、始めに１度実行していれば、falseには戻らず、trueのままです。
        /// 
        /// 閉じるボタンを押下時（マイナンバー入力画面を閉じた時）に
        /// OnceSaveがTrueの場合はデータベースも保存する
        /// </summary>
        private bool isOnceSaved = false;

        /// <summary>
        /// Backing field of D. The parameterless constructor leaves it null, so D must be assigned
        /// before the form loads outside design mode.
        /// </summary>
        protected DataManager dataManager = null;

        protected FormMainBase formMainBase = null;

        /// <summary>
        /// Left null here. While it is null or has no rows, FormClosing skips the grid check.
        /// </summary>
        protected MynumberGrid activeGrid = null;

        /// <summary>
        /// データマネージャー（主に帳票系との橋渡し）
        /// </summary>
        public DataManager D {
            get { return dataManager; }
            set { dataManager = value; }
        }

        public FormMainBase FormMainBase {
            get { return formMainBase; }
            set { formMainBase = value; }
        }

        /// <summary>
        /// 電子申請管理データベースが、マイナンバー管理データベース
        /// となっているかどうかのフラグ。
        /// </summary>
        protected bool IsNUMBER1Table {
            // IndexOf returns -1 when no table has this name. Save reads Tables["NUMBER1"]
            // directly, with no such check.
            get { return (D.CipherD.T.Tables.IndexOf("NUMBER1") != -1); }
        }

        /// <summary>
        /// Replaced by a fresh copy after each successful CipherD.Save in Save's worker. FormClosed
        /// then restores from it, so only unsaved edits are lost.
        /// </summary>
        private DataSet dataSetClone = new DataSet();

        /// <summary>
        /// 基本コンストラクタ
        /// </summary>
        public FormMyNumberBase() : base() {
            InitializeComponent();
        }

        /// <summary>
        /// [コンストラクタ］
        /// </summary>
        public FormMyNumberBase(DataManager dataManager_)
            : base() {
            InitializeComponent();

            this.D = dataManager_;

            // DataSet.Copy copies both schema and rows, so later edits to CipherD.T leave the
            // snapshot unchanged.
            dataSetClone = D.CipherD.T.Copy();

            // Keeps buttonSave.Enabled in step with CipherD.Modified whenever the cipher data
            // reports a change.
            D.CipherD.ChangeSaveState += new CD.InvokeChangeSaveState(ChangeSaveState);
            labelReadOnly.Visible = D.CipherD.IsReadOnly;
        }

        /// <summary>
        /// 未保存か否かの情報に変更があったことの通知を受けます。
        /// </summary>
        protected virtual void ChangeSaveState() {
            //読み取り専用なら、保存ボタンは実装しない
            if (!D.CipherD.IsReadOnly) {
                //保存ボタンの初期状態を設定
                this.buttonSave.Enabled = D.CipherD.Modified;
            }
        }

        /// <summary>
        /// フォームのロード時処理
        /// </summary>
        private void FormMyNumberBase_Load(object sender, EventArgs e) {

            // The designer builds the form with no DataManager, and D would be null here.
            if (base.DesignMode) {
                return;
            }

            // A load entry is written only when a password is set and a log control exists.
            if (D.CipherD.GetPassword() != string.Empty && LOG.FendevioLogControl.IsFendevioLogControl != null) {
                LOG.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(
                    LOG.FendevioMyNumberLogType.見る引継,
                    D["X_DataID"].S,
                    Utility.MyNumberLogDetailCommon(D)
                    );
            }
        }

        /// <summary>
        /// マイナンバー入力画面を閉じる際に、
        /// グリッド内入力エラーが発生してる際は閉じないように制御する
        /// </summary>
        protected virtual bool CheckMynumberInput() {
            // The default true means FormClosing always offers the save prompt when Modified is
            // set. A subclass returns false to close without the prompt.
            return true;
        }

        /// <summary>
        /// "FormMyNumberBase_FormClosing"
        /// フォームのクローズ：マイナンバー入力を閉じる際に
        /// 修正を行った場合、保存を促す
        /// </summary>
        protected virtual void FormMyNumberBase_FormClosing(object sender, FormClosingEventArgs e) {
            //何かしらの行が追加されてないと、チェックしない
            if (this.activeGrid != null) {
                // An empty grid is never validated, so the form can close even if its input is
                // incomplete.
                if (this.activeGrid.Rows.Count > 0) {
                    // Failed validation cancels the close before the save prompt is reached.
                    if (!this.activeGrid.CheckInputData()) {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            //修正された
            if (D.CipherD.Modified && this.CheckMynumberInput()) {

                //保存を促す
                string selectRtn = MessageMan.MessageShow(
                    (D.Product == MC.ProductType.電子申告一式Ｑ3) ? "M177" : "M121"
                        );

                //選択されたもに応じて処理
                switch (selectRtn) {
                    // The form closes without saving, and FormClosed then restores the snapshot.
                    case "M121No":  //保存せず閉じる
                        break;
                    // The form stays open.
                    case "M121Cancel":  //キャンセル
                        e.Cancel = true;
                        break;
                    case "M121Yes":  //保存して閉じる
                        // When Save fails, the form stays open so the user can retry or cancel.
                        if (!this.Save()) {
                            e.Cancel = true;
                            return;
                        }
                        break;
                    // Any other return keeps the form open, including one not spelled exactly as
                    // the three cases above.
                    default:
                        e.Cancel = true;
                        break;
                }
            }
        }

        /// <summary>
        /// "FormMyNumberBase_FormClosed"
        /// </summary>
        private void FormMyNumberBase_FormClosed(object sender, FormClosedEventArgs e) {
            // This checks the read-only flag of D, not of CipherD. When D is read-only, the
            // restore and the callback are skipped, but Modified is still cleared and the timer
            // restarted.
            if (!dataManager.IsReadOnly) {
                // Another copy is taken so that CipherD.T and dataSetClone never share one
                // DataSet.
                D.CipherD.T = dataSetClone.Copy();
                if (ClearMynumberKey != null) {
                    //LDataが変更されないイベントを発火
                    D.InvokeEvent = false;

                    // Events are turned off around this call so that changes to the L data made by
                    // the callback raise no change handlers.
                    ClearMynumberKey.Invoke(true, false);

                    // LDataが変更されるイベントを発火
                    D.InvokeEvent = true;

                    //連携共通一式ではデータ保存が、システム側で
                    //一括で行われるので、この処理はスキップするぴょん
                    if (D.Product != MC.ProductType.連携共通一式Ｑ3) {
                        // The database is written only when Save succeeded at least once during
                        // this form's life.
                        if (this.isOnceSaved) {
                            //一度でも保存されたら
                            try {
                                // Any exception is swallowed, so the close always completes.
                                D.Save(null);
                            } catch {
                            }
                        }
                    }
                }
            }

            // Runs in every case, even read-only, so no stale unsaved state outlives the form.
            D.CipherD.Modified = false;
            D.StartTimer();

            //初めて保存していない状態で、マイナンバー入力画面が閉じられた場合の処理
            //設定ファイルに登録されてるファイルパスを空にしておく
            if (D["X_DataID"].S == String.Empty) {
                //マイナンバー設定にパス登録されているかもなので、設定をクリアする
                CS.MynumberConfigManager config = CS.MynumberConfigManager.GetInstance();

                //マイナンバーステータスバー（フッタ）に表示されてるパス情報を削除
                config.Setting.OpenFilePath = "";
                // Reached only while X_DataID is still empty, meaning no save assigned an ID. The
                // stored open-file path is cleared so the footer shows no file.
                config.Save(true);
            }
        }

        /// <summary>
        /// Hook called inside the save worker just before D.Save. It does nothing here.
        /// </summary>
        protected virtual void CalculatePreSave() {

        }

        /// <summary>
        /// Hook called with D.InvokeEvent off, after CipherD.Save and before D.Save.
        /// </summary>
        protected virtual void ClearNotEnteredIDFromLambda() {

        }

        /// <summary>
        /// Hook called from the worker's finally block, so it runs after
        /// ClearNotEnteredIDFromLambda even when the save throws.
        /// </summary>
        protected virtual void ResetNotEnteredIDFromLambda() {

        }

        /// <summary>
        /// 連携先用の暗号化ファイルを作っておく
        /// </summary>
        protected virtual bool Save() {
            // Chooses between the new-file and edit log types once the save finishes.
            var isNewFile = false;
            CS.MynumberConfigManager configManager = CS.MynumberConfigManager.GetInstance();
            // The settings are reloaded so DataDirectory reflects the current configuration file.
            configManager.Load();
            //--- データファイル　ここから -------------------------
            if (D["X_DataID"].S == string.Empty) {
                isNewFile = true;
                // 新規のデータファイル
                if (D.Product == MC.ProductType.電子申告一式Ｑ3) {
                    // The password dialog must return OK, or Save returns false before any ID or
                    // file is created. The cast requires the owner to be a FormMainBase.
                    using (var cipherDialog = new CS.DialogPasswordSetting(D.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow, true)) {
                        cipherDialog.ShowHelpPDF += ((FormMainBase)this.Owner).HelpPassword;
                        cipherDialog.Icon = this.Icon;

                        if (cipherDialog.ShowDialog() != DialogResult.OK) {
                            return false;
                        }
                    }

                } else {
                    // Same password step as the other branch, without the third constructor
                    // argument, with disposal done by hand in finally.
                    CS.DialogPasswordSetting cipherDialog = new CS.DialogPasswordSetting(D.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow);
                    try {
                        cipherDialog.ShowHelpPDF += ((FormMainBase)this.Owner).HelpPassword;
                        cipherDialog.Icon = this.Icon;

                        if (cipherDialog.ShowDialog() != DialogResult.OK) {
                            return false;
                        }
                    } finally {
                        if (cipherDialog != null) {
                            cipherDialog.Dispose();
                        }
                    }
                }

                //ワーキングディレクトリが無ければ作成
                if (!FormMainBase.CheckMynumberWorkDirectory(configManager.Setting.DataDirectory, CS.WorkDirectoryType.Cipher, MessageMan, true, true)) {
                    // Logged as a new-file failure before any ID is assigned.
                    this.WriteLogCall(LOG.FendevioMyNumberLogType.新規, "失敗");
                    return false;
                }

                //--- 同じIDのデータの存在チェック -------------------------
                string bkUuid;
                string bkSearchStr;
                // A new UUID is drawn until no file named "<uuid>.*" exists in the data directory.
                // For example, if "<uuid>.dat" exists, the loop draws again.
                while (true) {
                    bkUuid = CS.CipherUtility.UuidCreate();
                    bkSearchStr = string.Format("{0}.*", bkUuid);

                    string[] files = System.IO.Directory.GetFiles(configManager.Setting.DataDirectory, bkSearchStr);
                    if (files.Length == 0) {
                        break;
                    }
                }

                // The ID is set before CipherD.New so the new cipher data is created under it.
                D["X_DataID"].SS = bkUuid;

                D.CipherD.New(D.Product, D["X_DataID"].S);
            } else {
                //ワーキングディレクトリが無ければ作成
                if (!FormMainBase.CheckMynumberWorkDirectory(configManager.Setting.DataDirectory, CS.WorkDirectoryType.Cipher, MessageMan, false, true)) {
                    // The existing-file branch also logs the new-file failure type.
                    this.WriteLogCall(LOG.FendevioMyNumberLogType.新規, "失敗");
                    return false;
                }
            }

            //--------------------------------------------------

            using (CS.DialogProgressMynumber dialog = new CS.DialogProgressMynumber()) {
                // Both values are captured by the Worker lambda. saveFinish becomes true only when
                // D.Save returns true.
                var result = true;
                var saveFinish = false;

                dialog.Text = "データを保存しています";
                dialog.AutoProgress = 100;
                dialog.SetNextStopPosition(80);

                // The Worker runs while the dialog is shown by ShowDialog below. Its outcome comes
                // back through DialogResult, Threadexception and the captured locals.
                dialog.Worker = (param) => {

                    try {
                        // マイナンバー関連データテーブルをセット
                        D.CipherD["X_Number"].S = this.D["X_Number"].S;
                        // The name is copied only when non-empty, so a blank field never erases an
                        // existing X_NOZEISHANM.
                        if (this.D[LambdaMainProperty.NameField].S != string.Empty) {
                            D.CipherD["X_NOZEISHANM"].S = this.D[LambdaMainProperty.NameField].S;
                        }

                        // The hook runs first so the NUMBER1 rows scanned below are current.
                        MynumberTableSave();

                        //削除予定日を求める
                        DateTime deleteDate = DateTime.MaxValue;
                        CultureInfo culture = new CultureInfo("ja-JP", false);
                        // The calendar is pinned to Gregorian so delete_date parses as a
                        // Western-year date under the Japanese culture.
                        culture.DateTimeFormat.Calendar = new GregorianCalendar();

                        // Keeps the earliest date that parses. Rows that are empty or fail to
                        // parse are skipped.
                        foreach (DataRow row in D.CipherD.T.Tables["NUMBER1"].Rows) {
                            DateTime tmpDate;
                            if (DateTime.TryParse(row["delete_date"].ToString(), culture, DateTimeStyles.None, out tmpDate)) {
                                if (deleteDate.CompareTo(tmpDate) > 0) {
                                    deleteDate = tmpDate;
                                }
                            }
                        }

                        // MaxValue means no row gave a date, so the field is emptied. Otherwise
                        // the value is zero-padded, e.g. month 3 and day 7 give 03月07日.
                        D.CipherD["X_DeleteYotei"].S = deleteDate != DateTime.MaxValue ? string.Format("{0:D4}年{1:D2}月{2:D2}日", deleteDate.Year, deleteDate.Month, deleteDate.Day) : "";

                        // Stores the row count with group separators, e.g. 1234 rows give "1,234"
                        // under a comma-grouping culture.
                        D.CipherD["X_RegistSum"].S = string.Format("{0:#,0}", D.CipherD.T.Tables["NUMBER1"].Rows.Count);

                        string viewString = "データ保存中・・・" + Environment.NewLine
                            + "　" + LambdaMainProperty.NumberCaption + "：" + dataManager["X_Number"].S + Environment.NewLine
                            + "　" + LambdaMainProperty.NameCaption + "：" + dataManager[LambdaMainProperty.NameField].S;
                        dialog.SetFileName(viewString);

                        // The cipher file is written before the snapshot refresh, so the snapshot
                        // matches what is on disk.
                        D.CipherD.Save();

                        dataSetClone = D.CipherD.T.Copy();

                        // Clears the unsaved flag that the Shown handler reads to enable the save
                        // button.
                        D["X_FieldModified"].I = 0;

                        //第５Ｑで、この辺が保存に走ると、Ｆ連情報側のIDをLに入れてしまう
                        D.InvokeEvent = false;
                        this.ClearNotEnteredIDFromLambda();
                        D.InvokeEvent = true;


                        this.CalculatePreSave();

                        // When D.Save fails, saveFinish stays false, but the dialog still closes
                        // with OK below.
                        result = D.Save(dialog);
                        saveFinish = result;

                        dialog.SetPosition(100);
                        dialog.DialogResult = DialogResult.OK;
                    } catch (MC.LambdaException lex) {
                        // A wrapped thread abort counts as a cancel. Any other LambdaException
                        // closes the dialog with OK and is handled after ShowDialog returns.
                        if (Utility.IsExistThreadAbortException(lex)) {
                            dialog.DialogResult = DialogResult.Cancel;
                        } else {
                            dialog.Threadexception = lex;
                            dialog.DialogResult = DialogResult.OK;
                        }
                    } catch (ThreadAbortException) {
                        dialog.DialogResult = DialogResult.Cancel;
                    } catch (Exception ex) {
                        // Non-Lambda exceptions are wrapped with an empty message so
                        // ExceptionProcAtSave can classify them.
                        MC.LambdaException lex = new MC.LambdaException("", ex);
                        dialog.Threadexception = lex;
                        dialog.DialogResult = DialogResult.OK;
                    } finally {
                        // Events are turned off again so the reset hook's changes to D raise no
                        // handlers.
                        D.InvokeEvent = false;
                        this.ResetNotEnteredIDFromLambda();
                        D.InvokeEvent = true;
                    }

                };
                // A Cancel result forces result false, unless saveFinish overrides it below.
                result &= (dialog.ShowDialog() != DialogResult.Cancel);

                // Temporary files are deleted whatever the outcome.
                dataManager.TemporaryFileDelete();
                dataManager.CipherD.TemporaryFileDelete();

                if (dialog.Threadexception != null) {
                    // The error message is shown first. When the code is M17, the application
                    // exits.
                    this.ExceptionProcAtSave(dialog.Threadexception);
                    result = false;
                }

                // A completed D.Save wins over a later cancel or exception: result becomes true
                // and the once-saved flag is set for FormClosed.
                if (saveFinish) {
                    result = true;
                    this.isOnceSaved = true;
                    if (isNewFile) {
                        this.WriteLogCall(LOG.FendevioMyNumberLogType.新規, "成功");
                        // A new file logs both a creation success and a print entry.
                        this.WriteLogCall(LOG.FendevioMyNumberLogType.印刷, string.Empty);
                    } else {
                        this.WriteLogCall(LOG.FendevioMyNumberLogType.修正, string.Empty);
                    }
                }

                if (!result) {
                    // When a new file never reached disk, the ID is cleared so the next Save
                    // starts fresh and FormClosed clears the stored path.
                    if (isNewFile && !System.IO.File.Exists(D.CipherD.FilePath)) {
                        this.WriteLogCall(LOG.FendevioMyNumberLogType.新規, "失敗");
                        D["X_DataID"].SS = string.Empty;
                    }
                    return false;
                }

                // Confirms with the file name, its directory and the saved name field.
                MessageMan.MessageShow("M169", new string[] {
                    System.IO.Path.GetFileName(dataManager.CipherD.FilePath),
                    System.IO.Path.GetDirectoryName(dataManager.CipherD.FilePath),
                    LambdaMainProperty.NameCaption + "：" + dataManager.CipherD["X_NOZEISHANM"].S
                });

                D.CipherD.Modified = false;

                return result;
            }
        }

        /// <summary>
        /// 共通の保存処理
        /// </summary>
        protected virtual void MynumberTableSave() {

        }

        /// <summary>
        /// データの保存後の処理を行う
        /// </summary>
        /// <param name="BeforeSave_">マイナンバー情報の保存前のDataTable</param>
        protected virtual void After_MynumberTableSave(DataTable BeforeSave_) {

        }

        private void ExceptionProcAtSave(MC.LambdaException ex_) {
            // An empty code means nothing is shown.
            string errorCode = ex_.JudgmentException(MC.ExceptionSituation.保存);
            if (errorCode != string.Empty) {
                if (errorCode == "M17") {
                    MessageMan.MessageShow(errorCode, new string[] { string.Empty, ex_.GetExceptionDetailString() });
                    // Code M17 shows its message with an empty first argument, then ends the whole
                    // application.
                    Application.Exit();
                    return;
                } else {
                    MessageMan.MessageShow(errorCode, new string[] { ex_.GetExceptionDetailString() });
                }
            }
        }

        protected void WriteLogCall(LOG.FendevioMyNumberLogType InLogType_, string Complete_) {
            string[] tmpData = Utility.MyNumberLogDetailCommon(D);

            if (Complete_ != string.Empty) {
                // The array grows by two and only the last slot is filled. For example, 3 items
                // become 5, with index 3 null and index 4 holding Complete_.
                string[] newLog = new string[tmpData.Length + 2];
                tmpData.CopyTo(newLog, 0);
                tmpData = newLog;
                tmpData[tmpData.Length - 1] = Complete_;
            }

            // No entry is written when no log control exists.
            if (LOG.FendevioLogControl.IsFendevioLogControl != null) {
                LOG.FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(InLogType_, D["X_DataID"].S, tmpData);
            }
        }

        /// <summary>
        /// マイナンバー入力のログを出力します。
        /// </summary>
        protected void WriteLogCall(DataTable MyNumberTable_, UltraDataSource uds_, string TableName_) {
            // Detail strings are built for the named table and passed with the table and data
            // source to the input log.
            string[] tmpData = Utility.MyNumberLogDetailCommon(D, TableName_);

            if (LOG.FendevioLogControl.IsFendevioLogControl != null) {
                LOG.FendevioLogControl.IsFendevioLogControl.ExecWriteMyNumberInputLog(MyNumberTable_, uds_, TableName_, D["X_DataID"].S, tmpData);
            }
        }

        /// <summary>
        /// ESC押下でフォーカスが外れたときも閉じるように
        /// </summary>
        private void FormMyNumberBase_KeyDown(object sender, KeyEventArgs e) {
            // Close still goes through FormClosing, so Escape gets the same validation and save
            // prompt.
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }
        }

        /// <summary>
        /// 読み取り専用でなければ、保存ボタンの状態を設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMyNumberBase_Shown(object sender, EventArgs e) {
            if (!this.DesignMode && !D.CipherD.IsReadOnly) {
                //保存ボタンを押せる状態に
                D.CipherD.Modified = this.buttonSave.Enabled = (D["X_FieldModified"].I == 1);
            }
        }

        /// <summary>
        /// マイナンバー登録確認一覧表印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonPrint_Click(object sender, EventArgs e) {
            try {
                System.Data.DataSet ds = new System.Data.DataSet();

                // A subclass fills the dataset. The base hooks leave it empty.
                MakeDataSet(ds);

                MynumberCfmListPreview(ds);
            } catch (Exception ex) {
                MC.LambdaException lex = new MC.LambdaException("プレビューエラー" + System.Environment.NewLine + "マイナンバー登録確認一覧表のプレビューでエラーが発生しました", ex);
                Hand.Fendevio.VelsaLia.MessageManager.SimpleMessageShow("プレビューエラー", lex.Message, lex.GetExceptionDetailString(), "MynumberCfmList-Preview", MC.MessageIconType.ERROR);
            }
        }

        protected virtual void MakeDataSet(DataSet dataSet_) {
        }

        protected void SetDeleteDate(string deleteDate_, ref DataRow row_) {
            // An empty string leaves the row unchanged. Any other string shorter than 10
            // characters makes Substring throw.
            if (deleteDate_ == "") return;
            // The offsets match the X_DeleteYotei format: year at 0-3, month at 5-6, day at 8-9.
            row_["Year"] = deleteDate_.Substring(0, 4);
            row_["Month"] = deleteDate_.Substring(5, 2);
            row_["Day"] = deleteDate_.Substring(8, 2);
        }

        protected virtual void MynumberCfmListPreview(DataSet dataSet_) {
        }

        protected override void Dispose(bool disposing) {
            // components may be null when no designer component was added to it.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region グラフィックイメージデザイナで生成したコード

        private System.ComponentModel.IContainer components;
        protected Infragistics.Win.Misc.UltraButton buttonHelp;
        protected Infragistics.Win.Misc.UltraButton buttonClose;
        /// <summary>
        /// Starts disabled. ChangeSaveState and the Shown handler enable it from the Modified
        /// state.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton buttonSave;
        protected Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public DateTimePicker dateTimePicker1;
        /// <summary>
        /// Made visible by the DataManager constructor when the cipher data is read-only.
        /// </summary>
        protected UltraLabel labelReadOnly;

        /// <summary>
        /// Hidden by default. Its click handler builds the print dataset and previews it.
        /// </summary>
        protected Infragistics.Win.Misc.UltraButton buttonPrint;
        #endregion グラフィックイメージデザイナで生成したコード

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonClose = new Infragistics.Win.Misc.UltraButton();
            this.buttonSave = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonPrint = new Infragistics.Win.Misc.UltraButton();
            this.labelReadOnly = new Infragistics.Win.Misc.UltraLabel();
            this.dateTimePicker1 = new DateTimePicker();

            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonHelp
            // 
            appearance2.ImageBackground = global::Hand.Fendevio.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance2;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            appearance1.ImageBackground = global::Hand.Fendevio.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance1;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::Hand.Fendevio.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 14;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(597, 12);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(105, 30);
            this.buttonClose.TabIndex = 13;
            this.buttonClose.Text = "閉じる(&C)";
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(486, 12);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(105, 30);
            this.buttonSave.TabIndex = 12;
            this.buttonSave.Text = "保存(&S)";
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.buttonPrint);
            this.ultraGroupBox1.Controls.Add(this.labelReadOnly);
            this.ultraGroupBox1.Controls.Add(this.buttonClose);
            this.ultraGroupBox1.Controls.Add(this.buttonHelp);
            this.ultraGroupBox1.Controls.Add(this.buttonSave);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 393);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(714, 50);
            this.ultraGroupBox1.TabIndex = 1;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.buttonPrint.Location = new System.Drawing.Point(72, 12);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(138, 30);
            this.buttonPrint.TabIndex = 16;
            this.buttonPrint.Text = "確認表の印刷(&P)";
            this.buttonPrint.Visible = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // labelReadOnly
            // 
            this.labelReadOnly.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.DarkSalmon;
            appearance4.BackColor2 = System.Drawing.Color.MistyRose;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop25;
            appearance4.ForeColor = System.Drawing.Color.MidnightBlue;
            appearance4.TextHAlignAsString = "Center";
            appearance4.TextVAlignAsString = "Middle";
            this.labelReadOnly.Appearance = appearance4;
            this.labelReadOnly.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelReadOnly.Location = new System.Drawing.Point(300, 14);
            this.labelReadOnly.Name = "labelReadOnly";
            this.labelReadOnly.Size = new System.Drawing.Size(152, 25);
            this.labelReadOnly.TabIndex = 15;
            this.labelReadOnly.Text = "読み取り専用モード";
            this.labelReadOnly.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.dateTimePicker1.Font = new System.Drawing.Font("メイリオ", 1F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dateTimePicker1.Location = new System.Drawing.Point(631, 413);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(55, 9);
            this.dateTimePicker1.TabIndex = 2;
            this.dateTimePicker1.TabStop = false;
            // 
            // FormMyNumberBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(714, 443);
            this.Controls.Add(this.ultraGroupBox1);

            this.Controls.Add(this.dateTimePicker1);
            this.MinimumSize = new System.Drawing.Size(730, 469);
            this.Name = "FormMyNumberBase";
            this.Text = "マイナンバー入力";
            this.FormClosing += new FormClosingEventHandler(this.FormMyNumberBase_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FormMyNumberBase_FormClosed);
            this.Load += new System.EventHandler(this.FormMyNumberBase_Load);
            this.Shown += new System.EventHandler(this.FormMyNumberBase_Shown);
            this.KeyDown += new KeyEventHandler(this.FormMyNumberBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
