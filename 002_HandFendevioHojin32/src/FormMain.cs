/*
 * Handles the main window's toolbar and menu commands in two passes. The first switch decides
 * whether a command needs DateValidating and returns early when that check fails. The base-class
 * handler then runs, and a second switch sends the command key to dialogs, printing, menu editing,
 * data conversions and diagnostics. Most commands open a child form inside using blocks and pass
 * it, along with the shared _dataManager, to a base-class helper. _toolClicked carries state from
 * one call to the next, so a state button flipped back after a failed check does not run a command
 * on the following click.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Windows.Forms;

using Infragistics.Win.UltraWinToolbars;

using Hand.Fendevio.Common;
using Hand.Fendevio.Athena;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.VelsaLia;

using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    /// ************************************************************************* <summary>
    /// メインフォーム
    /// </summary>
    /// <remarks>
    /// Module Name : メインフォーム<br></br>
    /// <br></br>
    /// Note        : メインフォームの処理を行う。<br></br>
    /// </remarks>
    public partial class FormMain : FormMainBase
    {
        /// <summary>
        /// Set only when a failed date check reverses a StateButtonTool's Checked state. The next
        /// ToolClick then clears it and returns at once, so the click that follows the reversal
        /// runs no command.
        /// </summary>
        private bool _toolClicked = false;

        /// <summary>
        /// Ultra Win Toolbars Manager 1_Tool Click
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>
        /// Note         : イベント発生時の処理<br></br>
        /// </remarks>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // 変なタイミングでイベントが再び飛んでくるのでチェック
            if (this._toolClicked)
            {
                // Reset before returning so that only one click is swallowed for each reversal.
                this._toolClicked = false;
                return;
            }

            // The whole handler, including the early returns below, runs inside try, so the
            // finally at the end restores the cursor on every exit path, exceptions included.
            Cursor = Cursors.WaitCursor;
            try
            {
                // First pass is gatekeeping only. Close, overwrite and the clipboard and row-edit
                // keys skip validation, "ウィンドウリスト" calls DateValidating(false), and every other
                // key calls DateValidating(true). A false result returns before the base handler
                // and the second switch run.
                switch (e.Tool.Key)
                {
                    case "閉じる":
                    case "上書き":
                    case "コピー":
                    case "切り取り":
                    case "貼り付け":
                    case "行の貼付け":
                    case "行の削除":
                        // これらの処理は日付チェックなしで動く
                        break;
                    // A failed check here returns without touching any tool state, unlike the
                    // default branch below.
                    case "ウィンドウリスト":
                        if (!DateValidating(false))
                        {
                            return;
                        }
                        break;
                    default:
                        // 他の処理は日付チェックあり
                        if (!DateValidating(true))
                        {
                            // 実行不可なのでメニューのチェック状態をリストアして中断
                            if (e.Tool is StateButtonTool)
                            {
                                // The flag is set before Checked is changed, so any ToolClick
                                // raised by that change already sees it and is dropped.
                                this._toolClicked = true;
                                var tool = (StateButtonTool)e.Tool;
                                tool.Checked = !tool.Checked;
                            }
                            return;
                        }
                        break;
                }

                // 上記処理後に呼び出す
                base.ultraToolbarsManager1_ToolClick(sender, e);

                // Second pass, which runs only after the base handler. Keys not listed reach the
                // empty default and get no further handling here.
                switch (e.Tool.Key)
                {
                    case "新規作成":
                        // Resets the data manager to its default tables before the basic
                        // information table is shown, so the new data starts from those defaults.
                        TenkiManager.SetDefaultTable(this._dataManager);
                        this.ShowKihonJohoTable();
                        break;
                    case "開く":
                        {
                            using (FormOpen childForm = new FormOpen())
                            using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                            {
                                // The table is shown only when the base helper returns true for
                                // the open dialog; otherwise nothing is redrawn.
                                if (base.FormOpenShowProc(childForm, "データを開く", "02", dialog))
                                {
                                    this.ShowKihonJohoTable();
                                }
                            }
                        }
                        break;
                    case "バックアップ":
                        // Backup and restore share FormBackup, and only the third constructor
                        // argument differs: true here, false in the restore branch. The search and
                        // log forms are attached before the dialog is shown, and all three forms
                        // are disposed when the using block ends.
                        using (FormBackup childForm = new FormBackup(this._dataManager, this.messageManagerLambda, true))
                        using (FormSearch searchForm = new FormSearch())
                        using (FormBackupLog backupLogForm = new FormBackupLog())
                        {
                            childForm.SearchForm = searchForm;
                            childForm.BackupLogForm = backupLogForm;
                            base.FormBackUpShowProc(childForm, "バックアップ");
                        }
                        break;
                    case "リストア":
                        using (FormBackup childForm = new FormBackup(this._dataManager, this.messageManagerLambda, false))
                        using (FormSearch searchForm = new FormSearch())
                        using (FormBackupLog backupLogForm = new FormBackupLog())
                        {
                            childForm.SearchForm = searchForm;
                            childForm.BackupLogForm = backupLogForm;
                            base.FormBackUpShowProc(childForm, "リストア");
                        }
                        break;
                    case "削除":
                        using (FormDelete childForm = new FormDelete())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            // Delete and status change go through the same
                            // DeleteStatusFormShowProc and differ only in the child form type
                            // passed.
                            base.DeleteStatusFormShowProc(childForm, dialog);
                        }
                        break;
                    case "ステータス変更":
                        using (FormStatusEdit childForm = new FormStatusEdit())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            base.DeleteStatusFormShowProc(childForm, dialog);
                        }
                        break;
                    case "税理士基本情報一括変更":
                        using (FormSearch childForm = new FormSearch())
                        {
                            // The column-setting callback is passed along with the search form so
                            // that the helper can set the list's columns.
                            base.ZeirishiIkkatuProc(childForm, this.formZeirishiIkkatu_DataListColumnSet);
                        }
                        break;
                    case "データ繰越B":
                        using (FormKurikoshi childForm = new FormKurikoshi())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            // プレビュー押下時にDB更新処理を呼ぶ場合、即時計算==ONにする
                            bool biIsRealTimeCalc = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                            int biKEIZOKU = this._dataManager["X_SHINKOKUKBNkubunCD"].I;

                            // The current real-time setting is saved in biIsRealTimeCalc, forced
                            // to true and written to the config before the conversion runs. The
                            // finally restores and saves it again even if the conversion throws.
                            // For example, a user value of false becomes true, is saved, Kurikoshi
                            // runs, then false is saved back.
                            try
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                ConfigManager.GetInstance().Save();
                                // ConvertMain.Kurikoshi is handed in as the
                                // DataManager.ConvertProc delegate, so the base helper decides
                                // when the conversion runs. The title and "04-1" are passed as
                                // given.
                                base.FormKurikoshiShowProc(childForm, new DataManager.ConvertProc(ConvertMain.Kurikoshi), "データ繰越", "04-1", dialog);
                            }
                            finally
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = biIsRealTimeCalc;
                                ConfigManager.GetInstance().Save();
                            }
                        }
                        break;
                    case "修正申告データ作成":
                        using (FormSyusei childForm = new FormSyusei())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            // プレビュー押下時にDB更新処理を呼ぶ場合、即時計算==ONにする
                            bool biIsRealTimeCalc = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                            // Same force-and-restore pattern as the carry-forward branch, here
                            // around the Syusei conversion.
                            try
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                ConfigManager.GetInstance().Save();
                                base.FormKurikoshiShowProc(childForm, new DataManager.ConvertProc(ConvertMain.Syusei), "修正申告データ作成", "04-3", dialog);
                            }
                            finally
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = biIsRealTimeCalc;
                                ConfigManager.GetInstance().Save();
                            }
                        }
                        break;

                    case "予定申告データ作成B":
                        using (FormYotei childForm = new FormYotei())
                        using (DialogPropertyEdit dialog = new DialogPropertyEdit())
                        {
                            // プレビュー押下時にDB更新処理を呼ぶ場合、即時計算==ONにする
                            bool biIsRealTimeCalc = ConfigManager.GetInstance().Setting.IsRealTimeCalc;
                            // Same force-and-restore pattern again, here with ConvertMain.Yotei
                            // and "04-4".
                            try
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = true;
                                ConfigManager.GetInstance().Save();
                                base.FormKurikoshiShowProc(childForm, new DataManager.ConvertProc(ConvertMain.Yotei), "予定申告データ作成", "04-4", dialog);
                            }
                            finally
                            {
                                ConfigManager.GetInstance().Setting.IsRealTimeCalc = biIsRealTimeCalc;
                                ConfigManager.GetInstance().Save();
                            }
                        }
                        break;
                    case "テキストファイルの出力":
                        //予定（修正）申告データのXBRL取込を正しくするため
                        base.ChildFormClose("DZAIMU_DENSHI");
                        // This field is used as a result flag. It is cleared before the dialog,
                        // read after it closes (a value of "1" opens the financial statements
                        // child) and cleared again afterwards, so no value from this run carries
                        // over to later runs.
                        this._dataManager["DZAIMU_T_999_999_999"].SS = string.Empty;
                        using (FormXBRLImport xbrlWin = new FormXBRLImport(this._dataManager, this.messageManagerLambda, this.messageManagerKobetu))
                        {
                            xbrlWin.ShowDialog();
                        }
                        // Written through SS and read through S. Any value other than "1",
                        // including the empty string set above, skips MakeMdiChild.
                        if (this._dataManager["DZAIMU_T_999_999_999"].S == "1")
                        {
                            //[Bug No.35] 予定（修正）申告データの財務データXBRL取込みに成功後、「財務諸表」帳票を描画する。
                            this.MakeMdiChild("DZAIMU", "DENSHI", "財務諸表");
                        }
                        this._dataManager["DZAIMU_T_999_999_999"].SS = string.Empty;
                        break;
                    case "勘定科目マッチングリスト":
                        using (FormXBRLMatching matchingWin = new FormXBRLMatching(this._dataManager))
                        {
                            matchingWin.ShowDialog();
                        }
                        break;

                    case "白紙印刷":
                    case "OCR印刷":
                    case "あて名印刷":
                    case "印刷プレビュー":
                        // The static PrintHojin.IsActived guards against re-entry. While one print
                        // action is running, another print click falls through the break and does
                        // nothing.
                        if (PrintHojin.IsActived)
                        {
                            break;
                        }
                        PrintHojin.IsActived = true;

                        try
                        {
                            string sProgramId;
                            // A new PrintHojin is built on each click and given the shared data
                            // manager. It is not disposed in this block.
                            PrintHojin form = new PrintHojin(this._dataManager);
                            switch (e.Tool.Key)
                            {
                                case "白紙印刷":
                                    form.Hakushi();
                                    // Of the print actions, only blank-form printing redraws the
                                    // MDI children afterwards.
                                    this.RedrawMDIChildren();
                                    break;
                                case "OCR印刷":
                                    form.OCR();
                                    break;
                                case "あて名印刷":
                                    form.Atena();
                                    break;
                                case "印刷プレビュー":
                                    // The program id is the part of the active child's Name before
                                    // the first underscore, so a child named "H06024_HOJIN" gives
                                    // "H06024". The active child is expected to be non-null here.
                                    sProgramId = base.ActiveMdiChild.Name.Split('_')[0]; //プログラムID
                                    int saveViewIndex;

                                    // The two option buttons of the preview are wired to this
                                    // form's handlers. Their enabled states come from the same
                                    // GetProcessSelectToolEnable check that the toolbar uses.
                                    form.Option1_Click += new PrintPreviewDialog.EventHandlerButtonClick(PreviewDialogOption1Click);   //ボタン操作時の動作
                                    //「処理選択」ボタンの表示状態設定
                                    form.ProcessSelectButtonEnabled = GetProcessSelectToolEnable("処理選択", base.ActiveMdiChild.Name);
                                    //ﾌｫｰﾑﾒﾆｭｰに対応したボタン表示状態を設定する。
                                    form.Option2_Click += new PrintPreviewDialog.EventHandlerButtonClick(PreviewDialogOption2Click);
                                    //「印字設定」ボタンの表示状態設定
                                    form.PrintSettingButtonEnabled = GetProcessSelectToolEnable("印字設定", base.ActiveMdiChild.Name);

                                    // -1 stays as the view index for any program id not listed
                                    // below, unless the active child is a FormMDIWithDgv.
                                    saveViewIndex = -1;
                                    // Each listed id reads ViewIdx from its own table form type.
                                    // C06002 and C06004 share Table_C06002Base, and C07001 and
                                    // C07002 share Table_C07001Base.
                                    switch (sProgramId)
                                    {
                                        case "H06024":
                                            saveViewIndex = (this.ActiveMdiChild as Table_H06024).ViewIdx;
                                            break;
                                        case "H06025":
                                            saveViewIndex = (this.ActiveMdiChild as Table_H06025).ViewIdx;
                                            break;
                                        case "C06002":
                                        case "C06004":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C06002Base).ViewIdx;
                                            break;
                                        case "C06140":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C06140).ViewIdx;
                                            break;
                                        case "C07300":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C07300).ViewIdx;
                                            break;
                                        case "C20000":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C20000).ViewIdx;
                                            break;
                                        case "C20430":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C20430).ViewIdx;
                                            break;
                                        case "C20500":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C20500).ViewIdx;
                                            break;
                                        case "C07001":
                                        case "C07002":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C07001Base).ViewIdx;
                                            break;
                                        case "C20300":
                                            saveViewIndex = (this.ActiveMdiChild as Table_C20300).ViewIdx;
                                            break;
                                        case "DZAIMU":
                                            saveViewIndex = (this.ActiveMdiChild as Table_DZAIMU).ViewIdx;
                                            break;
                                        default:
                                            break;
                                    }
                                    // Checked after the switch, so for a FormMDIWithDgv child its
                                    // ViewIndex overrides any value the switch found.
                                    if (this.ActiveMdiChild is FormMDIWithDgv)
                                    {
                                        saveViewIndex = ((FormMDIWithDgv)this.ActiveMdiChild).ViewIndex;
                                    }

                                    // The preview gets the program id and the saved view index (-1
                                    // when no view was found).
                                    form.Preview(sProgramId, saveViewIndex);

                                    break;
                            }
                        }
                        finally
                        {
                            // Cleared in finally so that an exception in a print action still lets
                            // later print clicks through.
                            PrintHojin.IsActived = false;
                        }
                        break;
                    case "帳票メニューの設定":
                        string sProgramId1;
                        //現在表示されているアクティブフォームを取得
                        //活動中の表示を見つける
                        FormMDIBase activeMdiChild1 = (FormMDIBase)this.ActiveMdiChild;

                        // The menu editor receives the data manager's dataset T and works on its
                        // own dataSet. Its changes reach T only through the OK path below.
                        using (FormMenuEdit childForm = new FormMenuEdit(this._dataManager.T))
                        {
                            // Even when the dialog returns OK, a read-only data manager leaves the
                            // menu and all data unchanged.
                            childForm.IsReadOnly = this._dataManager.IsReadOnly;
                            childForm.MessageMan = this.messageManagerKobetu;

                            if (childForm.ShowDialog() == DialogResult.OK)
                            {
                                if (!this._dataManager.IsReadOnly)
                                {
                                    /////////////////公益補正処理--追加 比較対象のメニューを取得--
                                    DefaultValueSetProc(childForm.dataSet.Tables["MainMenu"], this._dataManager.T.Tables["MainMenu"]);

                                    //////////////公益補正処理--追加　比較元のメニューを保存--
                                    DataTable dtBeforeMenuData = this._dataManager.T.Tables["MainMenu"];

                                    // dtBeforeMenuData still refers to the removed table, so the
                                    // old menu stays available for the comparisons below. The
                                    // edited table is copied rather than moved because a DataTable
                                    // can belong to only one DataSet at a time.
                                    this._dataManager.T.Tables.Remove("MainMenu");
                                    this._dataManager.T.Tables.Add(childForm.dataSet.Tables["MainMenu"].Copy());

                                    // LoadMenuEx receives all five change flags. Of these, only
                                    // the HOJIN, HIREN and TIHOU sections get their sort order
                                    // rebuilt below.
                                    this.LoadMenuEx(childForm.IsHOJINChange, childForm.IsHIRENChange, childForm.IsTIHOUChange, childForm.IsNOFUChange, childForm.IsITIRANChange);

                                    //設定変更の反映
                                    if (childForm.IsHOJINChange)
                                    {
                                        this.RebuildingMenuSort("HOJIN");
                                    }
                                    if (childForm.IsHIRENChange)
                                    {
                                        this.RebuildingMenuSort("HIREN");
                                    }
                                    if (childForm.IsTIHOUChange)
                                    {
                                        this.RebuildingMenuSort("TIHOU");
                                    }

                                    // GetDeleteFormList fills this list with program ids, using
                                    // the old menu and the data manager's current menu.
                                    List<string> list = new List<string>();
                                    ////////////////公益補正処理
                                    //比較を修正
                                    MenuUtility.GetDeleteFormList(this._dataManager, dtBeforeMenuData, list);

                                    //子画面が存在しているときは正しくないので閉じる
                                    foreach (Form frm in this.MdiChildren)
                                    {
                                        // The child's id and KUBUN are taken from the first two
                                        // underscore-separated parts of its Name. Its row is then
                                        // looked up in the new MainMenu table, and the child is
                                        // closed when that row's VISIBLE is false.
                                        sProgramId1 = frm.Name.Split('_')[0]; //プログラムID

                                        //フォームメニューに含まれない対象を取得。
                                        DataTable tblFrom = this._dataManager.T.Tables["MainMenu"];
                                        DataRow[] drsFrom = tblFrom.Select("ID = '" + sProgramId1 + "' AND KUBUN = '" + frm.Name.Split('_')[1] + "'");
                                        // The empty catch covers a missing row (index 0 of an
                                        // empty array) or a VISIBLE value that is not a bool. In
                                        // either case the child stays open and the loop continues.
                                        try
                                        {
                                            //例外を押して先にすすむ。
                                            bool visible = (bool)drsFrom[0]["VISIBLE"];
                                            if (!visible)
                                            {
                                                frm.Close();
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    // Before deletion, some ids are swapped for related ids:
                                    // H06350 becomes H06310, H06370 becomes H06320, H06390 becomes
                                    // H06090, H06261 becomes H06260 and C06561 becomes C06560. For
                                    // example, ["H06350","C20430"] becomes ["C20430","H06310"].
                                    if (list.Count > 0)
                                    {
                                        if (list.Contains("H06350"))
                                        {
                                            list.Remove("H06350");
                                            list.Add("H06310");
                                        }

                                        if (list.Contains("H06370"))
                                        {
                                            list.Remove("H06370");
                                            list.Add("H06320");
                                        }

                                        if (list.Contains("H06390"))
                                        {
                                            list.Remove("H06390");
                                            list.Add("H06090");
                                        }

                                        // H06262 is removed only when H06261 is also present, and
                                        // H06260 is then added once in its place.
                                        if (list.Contains("H06261"))
                                        {
                                            list.Remove("H06261");
                                            if (list.Contains("H06262"))
                                            {
                                                list.Remove("H06262");
                                            }
                                            list.Add("H06260");
                                        }

                                        // When C06100 is listed, C06110 data under "1" and "2" is
                                        // deleted through the NonDB call, and C06100 itself stays
                                        // in the list.
                                        if (list.Contains("C06100"))
                                        {
                                            this._dataManager.DeleteFormIdDatasNonDB("C06110", "1");
                                            this._dataManager.DeleteFormIdDatasNonDB("C06110", "2");
                                        }

                                        // A listed C06110 has only its "3" and "4" data deleted,
                                        // and it is then removed from the list so that
                                        // DeleteFormIdDatas does not receive it.
                                        if (list.Contains("C06110"))
                                        {
                                            this._dataManager.DeleteFormIdDatasNonDB("C06110", "3");
                                            this._dataManager.DeleteFormIdDatasNonDB("C06110", "4");
                                            list.Remove("C06110");
                                        }

                                        // Same handling as the C06100/C06110 pair, here for C06101
                                        // and C06111.
                                        if (list.Contains("C06101"))
                                        {
                                            this._dataManager.DeleteFormIdDatasNonDB("C06111", "1");
                                            this._dataManager.DeleteFormIdDatasNonDB("C06111", "2");
                                        }

                                        if (list.Contains("C06111"))
                                        {
                                            this._dataManager.DeleteFormIdDatasNonDB("C06111", "3");
                                            this._dataManager.DeleteFormIdDatasNonDB("C06111", "4");
                                            list.Remove("C06111");
                                        }

                                        if (list.Contains("C06561"))
                                        {
                                            list.Remove("C06561");
                                            list.Add("C06560");
                                        }

                                        // All remaining ids are deleted in one call. This call is
                                        // skipped entirely when GetDeleteFormList returned
                                        // nothing.
                                        this._dataManager.DeleteFormIdDatas(list);//全てのプログラムデータを削除する場合、税理士事務所情報まで削除してダメ
                                    }

                                    // Closing children above may leave no active child, so the
                                    // null check comes before the name is used. The "処理選択" tool is
                                    // then enabled to match the child that is now active.
                                    bool isOpen = (this.ActiveMdiChild != null && GetProcessSelectToolEnable("処理選択", this.ActiveMdiChild.Name));
                                    base.MenuEnableSetSub("処理選択", isOpen);

                                    // This check uses the old menu. When H06201 under HOJIN was
                                    // not visible before but is selected now, the field
                                    // H06200_T_5_1_4 is set to "0".
                                    if (dtBeforeMenuData.Select("ID = 'H06201' AND KUBUN = 'HOJIN' AND VISIBLE = true").Length == 0)
                                    {
                                        if (MenuUtility.IsFormSelected(this._dataManager, "H06201", "HOJIN"))
                                        {
                                            //税額控除 ＞ 仮決　分配時の税額控除　分 ＞ 分配時の税額控除
                                            this._dataManager["H06200_T_5_1_4"].SS = "0";
                                        }
                                    }

                                    // InvokeEvent is off during the full recalculation and is
                                    // restored in finally even if it throws. Modified is then set
                                    // to true whether or not any value changed.
                                    this._dataManager.InvokeEvent = false;
                                    try
                                    {
                                        CalculateMain.AllExecute(this._dataManager, new EventArgs());
                                    }
                                    finally
                                    {
                                        this._dataManager.InvokeEvent = true;
                                    }
                                    this._dataManager.Modified = true;

                                    // This runs only when C20430 was in the deletion list. The
                                    // break after the first Table_C20000 or Table_C20300 child
                                    // ends the search whether or not that child's active field
                                    // matched.
                                    if (list.Contains("C20430"))
                                    {
                                        foreach (Form frm in this.MdiChildren)
                                        {
                                            if (frm as Table_C20000 != null || frm as Table_C20300 != null)
                                            {
                                                FormMDIBase formChild = (FormMDIBase)frm;
                                                string fieldNo = formChild.GetActiveFldNo();
                                                // The cursor is moved only when the active field is
                                                // C20000_D_1_C700.
                                                if (fieldNo == "C20000_D_1_C700")
                                                {
                                                    DataRow rwOnActiveRow_atena = formChild.GetActiveRow();
                                                    // 非表示のセルにいないか調べる
                                                    string movePrev = fieldNo;
                                                    FieldAttribute attr;
                                                    string[] parts;
                                                    // Walks back along the MovePrev chain. For a step to
                                                    // "C20000_D_1_C600", parts[3] is "C600", so the
                                                    // active row's "A_C600" column is read, and the loop
                                                    // steps again while that attribute is Reject. An
                                                    // empty MovePrev ends the walk, and movePrev is then
                                                    // empty when MoveFieldNo is called.
                                                    do
                                                    {
                                                        Cell cell = formChild.GetCell(movePrev);
                                                        movePrev = cell.MovePrev;
                                                        if (movePrev == string.Empty)
                                                        {
                                                            break;
                                                        }
                                                        parts = movePrev.Split('_');
                                                        attr = (FieldAttribute) rwOnActiveRow_atena[string.Format("A_{0}", parts[3])];
                                                    } while (movePrev != string.Empty && attr == FieldAttribute.Reject);
                                                    // 表示のセルに戻す
                                                    formChild.MoveFieldNo(movePrev);
                                                }
                                                break;
                                            }
                                        }
                                    }
                                    // The active child is redrawn once, after the menu, data,
                                    // recalculation and cursor changes are all done.
                                    this.ActiveChildRedraw();
                                }
                            }
                        }
                        break;
                    case "納付書伝送ファイル作成":
                        // Without a prefecture in the data manager, no folder or dialog is shown,
                        // and message HOJIN009 is shown with the tool key.
                        if (CalculateCJIGYO.IsExistPrefecture(this._dataManager))
                        {
                            using (DialogSelectFolder selectFrm = new DialogSelectFolder())
                            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
                            {
                                //選択フォルダパスを初期値に設定
                                folderBrowserDialog.SelectedPath = this.configManager.Setting.OutputDirectory;
                                // The chosen folder is stored in the setting's OutputDirectory
                                // only when the user confirms it. The dialog opened next is
                                // constructed with an empty string.
                                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                                {
                                    this.configManager.Setting.OutputDirectory = folderBrowserDialog.SelectedPath;
                                    //納付書伝送ファイル作成
                                    using (Dialog_NoufushoDenso form = new Dialog_NoufushoDenso(this._dataManager, string.Empty))
                                    {
                                        form.ShowDialog();
                                    }
                                }
                            }
                        }
                        else
                        {
                            //「納付書伝送ファイル作成には、住民税償却資産の都道府県を選択する必要があります」のエラーメッセージを表示させる。
                            this.messageManagerKobetu.MessageShow("HOJIN009", e.Tool.Key);
                        }
                        break;

                    case "処理選択":
                    case "印字設定":
                        // The program id is the part of the active child's Name before the first
                        // underscore. The child is redrawn only when ProcessSelect returns true.
                        string pId = this.ActiveMdiChild.Name.Split('_')[0];
                        if (ProcessSelect(pId, e.Tool.Key))
                        {
                            this.ActiveChildRedraw();
                        }
                        break;
                    case "設定":
                        using (FormOptionSetting childForm = new FormOptionSetting())
                        {
                            base.OptionFormShowProc(childForm);
                        }
                        break;
                    case "デバッグ画面":
                        // The debug form is shown modeless and is not disposed here.
                        FormDebug frmDebug = new FormDebug(this._dataManager);
                        frmDebug.Show();
                        break;
                    case "RowDataMonitor":
                        // Ends without action when there is no active child or when it is not a
                        // FormMDIBase, which RowDebugForm requires.
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase))
                        {
                            break;
                        }
                        using (RowDebugForm rowDebugger = new RowDebugForm((FormMDIBase)this.ActiveMdiChild))
                        {
                            rowDebugger.ShowDialog();
                        }
                        break;
                    case "ＤＢデータ作成":
                        using (var dataCreator = new DebugDataCreateForm(this._dataManager))
                        {
                            dataCreator.ShowDialog();
                            // Children are redrawn after the data-creation dialog closes, so they
                            // show whatever it wrote into the data manager.
                            base.RedrawMDIChildren();
                        }
                        break;
                    case "減価償却データインポート":
                    case "減価償却データ連動":
                        // The import key and the link key both run the same GenkaDataImport.
                        this.GenkaDataImport();
                        break;
                    case "バージョン情報":
                        using (FormVersionInfo fvi = new FormVersionInfo())
                        {
                            // The version dialog receives both the data manager and the license
                            // data manager before it is shown.
                            fvi.DM = this._dataManager;
                            fvi.LicenseDataManager = this.licenseDataManager;
                            fvi.ShowDialog();
                        }
                        break;
                    case "SystemInfo":

                        // Builds "label,value" lines: module versions, the master file version,
                        // the OS and runtime, one name and clock pair for each processor returned
                        // by WMI's Win32_Processor, then the primary screen size and horizontal
                        // DPI. A typical line is "Resolution,1920×1080".
                        string sysInfo = "Hojin32.exe," + FormVersionInfo.ProgramVersion + Environment.NewLine;
                        sysInfo += "Lambda2.dll," + FormVersionInfo.LambdaDLLVersion + Environment.NewLine;
                        sysInfo += "Print.dll," + FormVersionInfo.PrintDLLVersion + Environment.NewLine;
                        sysInfo += "DenshiMaster2.dll," + FormVersionInfo.DenshiMasterDLLVersion + Environment.NewLine;
                        sysInfo += "FendevioCommon2.dll," + FormVersionInfo.FendevioCommonDLLVersion + Environment.NewLine;
                        sysInfo += "Master.xml," + MasterFileLibrary.GetMasterFileVersion() + Environment.NewLine;
                        sysInfo += Environment.NewLine;
                        sysInfo += "Windows," + Environment.OSVersion.VersionString + Environment.NewLine;
                        sysInfo += ".Net Framework," + Environment.Version.ToString() + Environment.NewLine;
                        sysInfo += Environment.NewLine;

                        ManagementClass procClass = new ManagementClass("Win32_Processor");
                        ManagementObjectCollection procItems = procClass.GetInstances();
                        foreach (ManagementObject mo in procItems)
                        {
                            sysInfo += "Processor Name," + mo["Name"].ToString() + Environment.NewLine;
                            sysInfo += "Processor ClockSpeed," + mo["MaxClockSpeed"].ToString() + Environment.NewLine;    // Processorのクロック周波数
                        }
                        sysInfo += Environment.NewLine;
                        sysInfo += "Resolution," + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString() + "×" + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height.ToString() + Environment.NewLine;
                        // The Graphics is created from this window's handle only to read DpiX, and
                        // it is disposed straight away.
                        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
                        {
                            sysInfo += "DPI," + g.DpiX.ToString();
                        }

                        // The clipboard copy has every newline replaced by "&br;", which makes it
                        // a single line. The message box shows the original multi-line text.
                        var memCopyStr = sysInfo.Replace(Environment.NewLine, "&br;");
                        Clipboard.SetText(memCopyStr);
                        MessageManager.SimpleMessageShow("システム情報", "システム情報", sysInfo, "", MessageIconType.Information);
                        break;
                    case "目次":
                        // Help index 0 is passed to open the PDF help for the table of contents.
                        int helpIndex = 0;
                        ShowHelp.ShowPDFHelp(helpIndex);
                        break;
                    default:
                        break;
                }
            }
            finally
            {
                // Always sets Default rather than whatever cursor was in effect before this
                // handler started.
                this.Cursor = Cursors.Default;
            }
        }
    }
}
