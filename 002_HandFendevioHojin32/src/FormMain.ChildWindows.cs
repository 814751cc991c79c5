/*
 * Manages the child windows of the main tool form: it wires each child to this form, keeps toolbar
 * and tree menu states in step with the loaded data and the active child, and closes forms the
 * current data no longer applies to. SettingMdi and SettingMdiDialog give each child a name of the
 * form "id_kubun" and subscribe this form's state handlers to it. GetProcessSelectToolEnable
 * matches those same names to decide whether a tool is enabled. MenuEnableSet runs it for the
 * active child, and it runs again whenever the active child changes or a totals calculation
 * finishes. When the screen DPI is not 96, certain inner containers are undocked while a child is
 * set up and re-docked after it is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;
using Hand.Fendevio.Hojin32.Properties;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Application = System.Windows.Forms.Application;
using Reg = Microsoft.Win32.Registry;


namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 法人ツールメイン
    /// </summary>
    public partial class FormMain : FormMainBase
    {





        // 計算完了時
        private void _form_AfterCalcurate(string ID_, string fieldNo_, DataRow row_)
        {
            // Reacts only to the two totals-table IDs; any other ID falls through and does
            // nothing. For "C20000_TIHOU" and "C20001_TIHOU" the "処理選択" tool depends on calculated
            // table values, so it has to be re-evaluated after each calculation.
            switch (ID_)
            {
                // 集計表
                case "C20000":
                case "C20001":
                    // BeginUpdate is paired with EndUpdate in finally, so toolbar redrawing is
                    // always resumed even if the enable check throws.
                    this.Toolbars.BeginUpdate();
                    // The && short-circuits: with no active child, GetProcessSelectToolEnable is
                    // not called and the tool is disabled. Otherwise the child's name, such as
                    // "C20000_TIHOU", is passed on.
                    try
                    {
                        // 処理メニュー
                        var res = (this.ActiveMdiChild != null && GetProcessSelectToolEnable("処理選択", this.ActiveMdiChild.Name));
                        this.MenuEnableSetSub("処理選択", res);
                    }
                    finally
                    {
                        this.Toolbars.EndUpdate();
                    }
                    break;
            }
        }

        /// <summary>
        /// MDIChild 設定 
        /// </summary>
        /// <param name="mdi_">MDIChildのインスタンス</param>
        /// <param name="id_">様式ID</param>
        /// <param name="kubun_">登録フォルダ</param>
        /// <param name="text_">WindowTitle</param>
        public void SettingMdiDialog(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            // Prepares a dialog-style child. It sets DialogFormMainBase instead of MdiParent, so
            // the form does not join the MDI child list, and the form is not shown here. When DPI
            // is not 96, the title label is undocked first. If mdi_ is not a
            // Dialog_C06000JIgyoZeiMenjyo, the as-cast yields null, the property access throws,
            // and the empty catch skips the step.
            try
            {
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    Control control = (mdi_ as Dialog_C06000JIgyoZeiMenjyo).titleLabel; 
                    control.Dock = DockStyle.None;
                }
            }
            catch { }
            // Layout is held from here until the ResumeLayout at the end, so the property changes
            // below do not each trigger a relayout.
            mdi_.SuspendLayout();
            mdi_.ControlScroll();
            // The name joins ID and folder, for example "C06000" and "TIHOU" give "C06000_TIHOU".
            // The name switches in GetProcessSelectToolEnable match against this pattern.
            mdi_.Name = id_ + "_" + kubun_;
            mdi_.Text = text_;
            mdi_.DialogFormMainBase = this;
            mdi_.MessageMan = this.messageManagerKobetu;
            // Each += adds a handler that points back to this form. Calling this method twice on
            // the same instance would run each handler twice per event.
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(this.ChangePageState);

            // Unlike SettingMdi, the icon is always the main form's icon and does not depend on
            // kubun_.
            mdi_.Icon = this.Icon; // 法人税アイコンを入れる
            mdi_.CalcColor = this.configManager.Setting.ColorIndex;
            mdi_.SetContextMenuStrip(contextMenuStrip1);
            
            try
            {
                // Restores the title label to top docking now that setup is done. The same
                // cast-and-catch rule as above applies.
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    Control control = (mdi_ as Dialog_C06000JIgyoZeiMenjyo).titleLabel;
                    control.Dock = DockStyle.Top;
                }
            }
            catch { }

            mdi_.ResumeLayout();
        }

        /// <summary>
        /// Opens a child as a true MDI child. At non-96 DPI it undocks the child's main container
        /// chosen by id_, wires names, events and validation, shows the child, and then re-docks.
        /// For example, id_ "H17040" undocks panelHScrollbar and panelRowList here and re-docks
        /// them as Bottom and Fill after Show.
        /// </summary>
        private void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            // Layout stays suspended across Show and the re-docking, and resumes only near the
            // end.
            mdi_.SuspendLayout();

            try { 
                // Each case casts mdi_ to the class that matches id_. If id_ and the class
                // disagree, the cast gives null and the access throws. The empty catch then skips
                // the rest of this block, including the FormMDIWithDgv step.
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    switch (id_)
                    {
                        case "KZTMP1":
                            (mdi_ as Table_KZTMP1).tabControl1.Dock = DockStyle.None;
                            break;
                        case "KZTMP2":
                            (mdi_ as Table_KZTMP2).tabControl1.Dock = DockStyle.None;
                            break;
                        // H14040
                        case "H14040":
                            (mdi_ as Table_H14040).splitContainer1.Dock = DockStyle.None;
                            break;
                        // H16010
                        case "H16010":
                            (mdi_ as Table_H16010).splitContainer1.Dock = DockStyle.None;
                            break;
                        // H16020
                        case "H16020":
                            Table_H16020 t16020 = (mdi_ as Table_H16020);
                            t16020.splitContainer1.Dock = DockStyle.None;
                            break;
                        // H16040
                        case "H16040":
                            (mdi_ as Table_H16040).splitContainer1.Dock = DockStyle.None;
                            break;
                        // H17040
                        case "H17040":
                            (mdi_ as Table_H17040).panelHScrollbar.Dock = DockStyle.None;
                            (mdi_ as Table_H17040).panelRowList.Dock = DockStyle.None;
                            break;
                        // C06003
                        case "C06003":
                            (mdi_ as Table_C06003).splitContainer1.Dock = DockStyle.None;
                            break;
                        // C06005
                        case "C06005":
                            (mdi_ as Table_C06005).splitContainer1.Dock = DockStyle.None;
                            break;
                        default:
                            break;
                    }
                    // This applies to every FormMDIWithDgv whatever its id_. It is called with
                    // true before setup and with false after Show.
                    if (mdi_ is FormMDIWithDgv)
                    {
                        (mdi_ as FormMDIWithDgv).ChangeControlDock(true);
                    }
                }
            }
            catch { }
            mdi_.ControlScroll();
            // This "id_kubun" name is what GetProcessSelectToolEnable and the ChildFormClose calls
            // in JigyosyoFormAllClose use to identify the child.
            mdi_.Name = id_ + "_" + kubun_;
            mdi_.Text = text_;
            // Setting MdiParent makes the form an MDI child. ActiveMdiChild and
            // FormMain_MdiChildActivate depend on this.
            mdi_.MdiParent = this;
            mdi_.MessageMan = this.messageManagerKobetu;
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(this.ChangePageState);
            // With EnablePreventFocusChange, a Validating handler that sets e.Cancel keeps focus
            // inside the child.
            mdi_.Validating += new System.ComponentModel.CancelEventHandler(this.FormMDIBase_Validating);
            mdi_.LostFocus += new System.EventHandler(this.FormMDIBase_LostFocus);
            mdi_.AutoValidate = AutoValidate.EnablePreventFocusChange;

            // The icon depends on the folder. "HOJIN" and "HIREN" share the same icon, and any
            // other kubun_ keeps the form's own icon.
            if (kubun_ == "KIHON")
                mdi_.Icon = Hojin32.Properties.Resources.Kihon;
            else if (kubun_ == "HOJIN")
                mdi_.Icon = Hojin32.Properties.Resources.Hojinzei;
            else if (kubun_ == "HIREN")
                mdi_.Icon = Hojin32.Properties.Resources.Hojinzei;
            else if (kubun_ == "TIHOU")
                mdi_.Icon = Hojin32.Properties.Resources.Tihouzei;
            else if (kubun_ == "NOFU")
                mdi_.Icon = Hojin32.Properties.Resources.Nofusho;
            else if (kubun_ == "ITIRAN")
                mdi_.Icon = Hojin32.Properties.Resources.Itiran;
            else if (kubun_ == "DENSHI")
                mdi_.Icon = Hojin32.Properties.Resources.Denshi;
            // The child is shown while layout is still suspended. CalcColor and the context menu
            // are applied after Show.
            mdi_.Show();
            mdi_.CalcColor = configManager.Setting.ColorIndex;
            mdi_.SetContextMenuStrip(contextMenuStrip1);

            try
            {
                // Re-docks the containers undocked earlier. Most use Fill, but H17040 puts its
                // scrollbar panel at Bottom and fills with the row list.
                if (ControlsManager.GetInstance().DPI != 96f)
                {
                    switch (id_)
                    {
                        case "KZTMP1":
                            (mdi_ as Table_KZTMP1).tabControl1.Dock = DockStyle.Fill;
                            break;
                        case "KZTMP2":
                            (mdi_ as Table_KZTMP2).tabControl1.Dock = DockStyle.Fill;
                            break;
                        // H14040
                        case "H14040":
                            (mdi_ as Table_H14040).splitContainer1.Dock = DockStyle.Fill;
                            break;
                        // H16010
                        case "H16010":
                            (mdi_ as Table_H16010).splitContainer1.Dock = DockStyle.Fill;
                            break;
                        // H16020
                        case "H16020":
                            Table_H16020 t16020 = (mdi_ as Table_H16020);
                            t16020.splitContainer1.Dock = DockStyle.Fill;
                            break;
                        // H16040
                        case "H16040":
                            (mdi_ as Table_H16040).splitContainer1.Dock = DockStyle.Fill;
                            break;
                        // H17040
                        case "H17040":
                            (mdi_ as Table_H17040).panelHScrollbar.Dock = DockStyle.Bottom;
                            (mdi_ as Table_H17040).panelRowList.Dock = DockStyle.Fill;
                            break;
                        // C06003
                        case "C06003":
                            (mdi_ as Table_C06003).splitContainer1.Dock = DockStyle.Fill;
                            break;
                        // C06005
                        case "C06005":
                            (mdi_ as Table_C06005).splitContainer1.Dock = DockStyle.Fill;
                            break;
                        default:
                            break;
                    }
                    if (mdi_ is FormMDIWithDgv)
                    {
                        (mdi_ as FormMDIWithDgv).ChangeControlDock(false);
                    }
                }
            }
            catch { }

            // After layout resumes, Activate makes this the active child, and
            // FormMain_MdiChildActivate then refreshes the menus for it.
            mdi_.ResumeLayout();
            mdi_.Activate();
        }

        /// <summary>
        /// FormClosed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        /// <summary>
        /// メニューEnableSet
        /// </summary>
        public override void MenuEnableSet()
        {
            //情報有無
            bool flg = this._dataManager.IsDataAlive;
            // Both the toolbar and the tree are held from redrawing while many tool states change,
            // and the finally block always releases them.
            this.Toolbars.BeginUpdate();
            this.TreeTyohyo.BeginUpdate();
            try
            {
                // These tools simply follow IsDataAlive: they are enabled only when data is
                // loaded.
                this.MenuEnableSetSub("あて名印刷", flg);
                this.MenuEnableSetSub("基本情報", flg);
                this.MenuEnableSetSub("法人税", flg);
                this.MenuEnableSetSub("非連動帳票", flg);
                this.MenuEnableSetSub("地方税", flg);
                this.MenuEnableSetSub("納付書", flg);
                this.MenuEnableSetSub("一覧", flg);
                this.MenuEnableSetSub("電子申告", flg);
                this.MenuEnableSetSub("納付書伝送ファイル作成", flg);
                // These two tools are forced off when the return-type code is 27, the status is
                // REFERENCE, or the data is read-only. Otherwise they follow flg.
                this.MenuEnableSetSub("減価償却データ連動", (this._dataManager["X_SHINKOKUKBNkubunCD"].I == 27 || this._dataManager["X_STATUS"].S == DataStatusType.REFERENCE.ToString() || this._dataManager.IsReadOnly) ? false : flg);
                this.MenuEnableSetSub("テキストファイルの出力", (this._dataManager["X_SHINKOKUKBNkubunCD"].I == 27 || this._dataManager["X_STATUS"].S == DataStatusType.REFERENCE.ToString() || this._dataManager.IsReadOnly) ? false : flg);
                // This copies the enabled state just set for "テキストファイルの出力", so it must stay after
                // that line.
                this.MenuEnableSetSub("勘定科目マッチングリスト", this.Toolbars.Tools["テキストファイルの出力"].SharedProps.Enabled);
                // This does not depend on flg: these two tools stay enabled even with no data,
                // unless the code is 27.
                bool onoff = (this._dataManager["X_SHINKOKUKBNkubunCD"].I == 27) ? false : true;
                this.MenuEnableSetSub("帳票メニューの設定", onoff);
                this.MenuEnableSetSub("OCR印刷", onoff);

                // 処理メニュー
                var res = (this.ActiveMdiChild != null && GetProcessSelectToolEnable("処理選択", this.ActiveMdiChild.Name));
                // The three tools below depend on the active child's name. When no child is
                // active, each one is disabled without calling the check.
                this.MenuEnableSetSub("処理選択", res);

                // 印字設定
                var pres = (this.ActiveMdiChild != null && GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name));
                this.MenuEnableSetSub("印字設定", pres);
                // 印刷プレビュー
                var vres = (this.ActiveMdiChild != null && GetProcessSelectToolEnable("印刷プレビュー", this.ActiveMdiChild.Name));
                this.MenuEnableSetSub("印刷プレビュー", vres);
            }
            finally
            {
                this.Toolbars.EndUpdate();
                this.TreeTyohyo.EndUpdate();
            }

            // The base class update runs after the toolbar and tree have finished their own
            // updates.
            base.MenuEnableSet();
        }

        /// <summary>
        /// 処理メニューENABLE取得 
        /// </summary>
        /// <param name="processType_">処理種別</param>
        /// <param name="formName_">アクティブフォーム名</param>
        /// <returns>true: 可, false:不可</returns>
        protected override bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            // Defaults to false. A null or empty form name, or a processType_ other than the three
            // handled below, returns false.
            bool res = false;
            if (string.IsNullOrEmpty(formName_)) return res;

            // 処理選択メニュー
            if (processType_ == "処理選択")
            {
                // Matched against formName_. Any name not listed leaves the result false.
                switch (formName_)
                {
                    case "H01011_HOJIN":
                        // Enabled only when the return-type code is exactly 2.
                        res = (this._dataManager["X_SHINKOKUKBNkubunCD"].I == 2);
                        break;
                    case "H01012_HOJIN":
                    case "H03010_HOJIN":
                    case "H03011_HOJIN":
                    case "H04000_HOJIN":
                    case "H05010_HOJIN":
                    case "H06350_HOJIN":
                    case "H06370_HOJIN":
                    case "H06261_HOJIN":
                    case "H06290_HOJIN":
                    case "H07010_HOJIN":
                    case "H07030_HOJIN":
                    case "H08000_HOJIN":
                    case "H11010_HOJIN":
                    case "H11012_HOJIN":
                    case "H14010_HOJIN":
                    case "H16010_HOJIN":
                    case "H16020_HOJIN":
                    case "H16040_HOJIN":
                    case "H16060_HOJIN":
                    case "CKYOTU_TIHOU":
                    case "C07100_TIHOU":
                    case "C07101_TIHOU":
                    case "C07200_TIHOU":
                    case "C07201_TIHOU":
                    case "C20320_TIHOU":
                    case "C20400_TIHOU":
                        res = true;
                        break;
                    case "C06002_TIHOU":
                    case "C06004_TIHOU":
                    case "C06003_TIHOU":
                    case "C06005_TIHOU":
                        // These four forms are enabled for every code except 3.
                        res = !(this._dataManager["X_SHINKOKUKBNkubunCD"].I == 3);
                        break;
                    // 集計表
                    case "C20000_TIHOU":
                    case "C20001_TIHOU":
                        // When the code is not 3, the tool is enabled. When the code is 3,
                        // K01000_T_2_1_9 must be 1 and at least one row of C200001 must have C28
                        // or C29 above 8.4. Example: code 3, flag 1, one row with C28 = 9.0 gives
                        // a non-empty Select and true. If every row has both values at 8.4 or
                        // below, the result is false. The VIEWIDX sort order does not affect the
                        // count.
                        res = (this._dataManager["X_SHINKOKUKBNkubunCD"].I != 3 || (this._dataManager["K01000_T_2_1_9"].I == 1 && this._dataManager.T.Tables["C200001"].Select("(C28 > 8.4) OR (C29 > 8.4)", "VIEWIDX").Length > 0));
                        break;
                    //住民票の添付
                    case "H06200_HOJIN":
                        // H06200 and H06530 each enable the menu when H06261 or the other one of
                        // the pair is selected.
                        res = (MenuUtility.IsFormSelected(this._dataManager, "H06261", "HOJIN") || MenuUtility.IsFormSelected(this._dataManager, "H06530", "HOJIN"));
                        break;
                    //会計監査人からの内容の説明
                    case "H06530_HOJIN":
                        res = (MenuUtility.IsFormSelected(this._dataManager, "H06261", "HOJIN") || MenuUtility.IsFormSelected(this._dataManager, "H06200", "HOJIN"));
                        break;
                }
            }
            // 印字設定メニュー
            else if (processType_ == "印字設定")
            {
                // This branch switches on ActiveMdiChild.Name rather than formName_. The caller
                // must ensure a child is active, because the empty-name check above covers only
                // formName_.
                switch (this.ActiveMdiChild.Name)
                {
                    case "K01000_KIHON":
                    case "KYOTEI_KIHON":
                    case "C06002_TIHOU":
                    case "C06004_TIHOU":
                    case "C20000_TIHOU":
                    case "H01011_HOJIN":
                    case "H01021_HOJIN":
                    case "H07010_HOJIN":
                    case "CKYOTU_TIHOU":
                    case "C07001_TIHOU":
                    case "C07002_TIHOU":
                    case "C20300_TIHOU":
                    case "C06900_TIHOU":
                    case "C06901_TIHOU":
                        res = true;
                        break;
                    default:
                        break;
                }
            }
            // 印刷プレビュー
            else if (processType_ == "印刷プレビュー")
            {
                // The logic is reversed here: the listed forms disable preview, and every other
                // name, including unlisted ones, enables it.
                switch (this.ActiveMdiChild.Name)
                {
                    // リボンエリア
                    case "KZKIHO_KIHON":
                    case "CKYOTU_TIHOU":
                    case "NKYOTU_NOFU":
                    case "DKIHON_DENSHI":
                    case "H06060_HOJIN":
                    case "H06070_HOJIN":
                    case "H06256_HOJIN":
                    case "MEMO00_KIHON":
                        res = false;
                        break;
                    default:
                        res = true;
                        break;
                }
            }
            return res;
        }

        /// <summary>
        /// AciveなMDIChildの変更時の処理
        /// </summary>
        /// <param name="sender">イベント発生時</param>
        /// <param name="e">イベントデータ</param>
        private void FormMain_MdiChildActivate(object sender, EventArgs e)
        {
            // Menu states are rebuilt first and the tree is synced afterwards. When no child is
            // active, the three child-dependent tools come out disabled.
            MenuEnableSet();
            TreeActive();
        }

        private void ultraButtonMenuSet_Click(object sender, EventArgs e)
        {
            // Routes the button through the toolbar's own click handler by building
            // ToolClickEventArgs for the "帳票メニューの設定" tool with a null list item. The sender is the
            // button, not the toolbar.
            this.ultraToolbarsManager1_ToolClick(sender, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(this.Toolbars.Tools["帳票メニューの設定"], null));
        }

        /// <summary>
        /// UltraSetting初期化
        /// </summary>
        /// <returns>true: リフレッシュ必要,false:リフレッシュ不要</returns>
        protected override bool UltraSettingReset()
        {
            // The base reset runs first and decides whether menus need refreshing. The two file
            // resets below run whatever result it returns.
            bool result = base.UltraSettingReset();
            //減価償却データ連動BackupLogDataを初期化
            using (var fs = new StreamWriter(UserControlGenkaImport1.COLUMNSETTING_FILENAME, false))
            {
                // Opening with append set to false and writing an empty string leaves the column
                // setting file empty.
                fs.Write("");
            }
            //テキストファイルの出力BackupLogDataを初期化
            using (FormBackupLog frm_backup = new FormBackupLog())
            {
                // The form is created only to reset its setting file. The using block disposes it
                // without showing it.
                frm_backup.SettingFileReset();
            }

            if (result)
            {
                MenuEnableSet();
            }

            return result;
        }

        /// <summary>
        /// 事業税／地方税用 対象外の帳票を閉じる
        /// </summary>
        public override void JigyosyoFormAllClose()
        {
            // Each block below is an independent check, so one form can be named by several of
            // them. For example, C06003_TIHOU is closed when there is no prefecture, when the
            // prefecture is not split, or when CKYOTU_T_13_1_2 is 1. This method only closes forms
            // and never reopens them.
            if (!CalculateCJIGYO.IsExistPrefecture(_dataManager))
            {
                this.ChildFormClose("C06002_TIHOU");
                this.ChildFormClose("C06004_TIHOU");
                this.ChildFormClose("C06003_TIHOU");
                this.ChildFormClose("C06005_TIHOU");
                this.ChildFormClose("C10000_TIHOU");
                this.ChildFormClose("C10001_TIHOU");
                this.ChildFormClose("C10003_TIHOU");
                this.ChildFormClose("C10004_TIHOU");
                this.ChildFormClose("C07001_TIHOU");
                this.ChildFormClose("C07002_TIHOU");
                this.ChildFormClose("C07300_TIHOU");
                this.ChildFormClose("C07100_TIHOU");
                this.ChildFormClose("C07101_TIHOU");
                this.ChildFormClose("C07200_TIHOU");
                this.ChildFormClose("C07201_TIHOU");
                this.ChildFormClose("C07210_TIHOU");
                this.ChildFormClose("C07220_TIHOU");
                this.ChildFormClose("NFUKE1_NOFU");
                this.ChildFormClose("LFUKEN_ITIRAN");
            }

            // Without a city entry, the city-level forms, the city payment slip and the city list
            // are closed.
            if (!CalculateCJIGYO.IsExistCity(_dataManager))
            {
                this.ChildFormClose("C20000_TIHOU");
                this.ChildFormClose("C20001_TIHOU");
                this.ChildFormClose("C22020_TIHOU");
                this.ChildFormClose("C20230_TIHOU");
                this.ChildFormClose("C20300_TIHOU");
                this.ChildFormClose("C20320_TIHOU");
                this.ChildFormClose("C20400_TIHOU");
                this.ChildFormClose("C20410_TIHOU");
                this.ChildFormClose("C20420_TIHOU");
                this.ChildFormClose("C20430_TIHOU");
                this.ChildFormClose("C20500_TIHOU");
                this.ChildFormClose("NSICHO_NOFU");
                this.ChildFormClose("LSICHO_ITIRAN");
            }

            // The split-corporation forms for the prefecture close when the split condition does
            // not hold.
            if (!CalculateCKKISO.IsBunkatuHojinPrefecture(this._dataManager))
            {
                this.ChildFormClose("C06003_TIHOU");
                this.ChildFormClose("C06005_TIHOU");
            }

            if (!CalculateCKKISO.IsBunkatuHojinCity(this._dataManager))
            {
                this.ChildFormClose("C20001_TIHOU");
            }

            // When the condition is false, all sixteen forms of both numbering groups close. When
            // it is true, the block near the end may close part of them.
            if (!CalculateCKYOTU.IsGaikeiHyojun(this._dataManager))
            {
                this.ChildFormClose("C06520_TIHOU");
                this.ChildFormClose("C06522_TIHOU");
                this.ChildFormClose("C06523_TIHOU");
                this.ChildFormClose("C06524_TIHOU");
                this.ChildFormClose("C06530_TIHOU");
                this.ChildFormClose("C06532_TIHOU");
                this.ChildFormClose("C06540_TIHOU");
                this.ChildFormClose("C06550_TIHOU");
                this.ChildFormClose("C06561_TIHOU");
                this.ChildFormClose("C06521_TIHOU");
                this.ChildFormClose("C06525_TIHOU");
                this.ChildFormClose("C06531_TIHOU");
                this.ChildFormClose("C06533_TIHOU");
                this.ChildFormClose("C06541_TIHOU");
                this.ChildFormClose("C06551_TIHOU");
                this.ChildFormClose("C06562_TIHOU");
            }

            if (!CalculateCKKISO.IsExistTokyoTokubetuku(this._dataManager))
            {
                this.ChildFormClose("C06430_TIHOU");
            }

            // SearchChildForm is checked first, so IsSyotokuwariTyoka is evaluated only when that
            // form is actually open.
            if (this.SearchChildForm("C06140_TIHOU") != null && !PrefectureDistributionCalculator.IsSyotokuwariTyoka(this._dataManager))
            {
                this.ChildFormClose("C06140_TIHOU");
            }

            // These checks compare the stored strings exactly, so any other value keeps the forms
            // open.
            if (this._dataManager["CKKISO_T_1_1_11"].S == "なし")
            {
                this.ChildFormClose("C07100_TIHOU");
                this.ChildFormClose("C07200_TIHOU");
            }
            if (this._dataManager["CKKISO_T_1_1_10"].S == "東京都なし")
            {
                this.ChildFormClose("C07101_TIHOU");
                this.ChildFormClose("C07201_TIHOU");
            }
            if (this._dataManager["CKKISO_T_1_1_4"].S == "非該当" || this._dataManager["CKYOTU_T_12_1_1"].I == 1)
            {
                this.ChildFormClose("C07220_TIHOU");
            }

            if (this._dataManager["CKKISO_T_1_1_7"].S == "非該当" || this._dataManager["CKYOTU_T_12_1_2"].I == 1)
            {
                this.ChildFormClose("C20420_TIHOU");
            }
            // Closes C20430_TIHOU when no row of C200001 has C700 other than 1. This happens, for
            // example, when every row has C700 = 1 or the table has no rows.
            if (this._dataManager.T.Tables["C200001"].Select("C700 <> 1").Length == 0)
            {
                this.ChildFormClose("C20430_TIHOU");
            }
            //連結法人の場合、非連結にチェック
            if (this._dataManager["CKYOTU_T_13_1_2"].I == 1)
            {
                //表紙
                this.ChildFormClose("C06002_TIHOU");
                //（別表１）
                this.ChildFormClose("C06003_TIHOU");
                // The two flags select which of the two parallel form sets close. When
                // CKYOTU_T_13_1_2 is 1, this set closes: C06002, C06003, C06500 and the other
                // even-numbered forms.
                this.ChildFormClose("C06500_TIHOU");
                this.ChildFormClose("C06520_TIHOU");
                this.ChildFormClose("C06522_TIHOU");
                this.ChildFormClose("C06530_TIHOU");
                this.ChildFormClose("C06532_TIHOU");
                this.ChildFormClose("C06540_TIHOU");
                this.ChildFormClose("C06550_TIHOU");
                this.ChildFormClose("C06561_TIHOU");
                this.ChildFormClose("C06600_TIHOU");
                this.ChildFormClose("C06601_TIHOU");
                //（適用額明細書）
                this.ChildFormClose("C06900_TIHOU");
                //（別表６（１５）の２）
                this.ChildFormClose("C06100_TIHOU");
                this.ChildFormClose("C06110_TIHOU");
                //（別表６（３５））
                this.ChildFormClose("C06120_TIHOU");
                //（別表１１（１））
                this.ChildFormClose("C10000_TIHOU");
                this.ChildFormClose("C10001_TIHOU");
            }
            //個別法人の場合、連結にチェック
            if (this._dataManager["CKYOTU_T_13_1_1"].I == 1)
            {
                //表紙
                this.ChildFormClose("C06004_TIHOU");
                //（別表１）
                this.ChildFormClose("C06005_TIHOU");
                // When CKYOTU_T_13_1_1 is 1, the counterpart set closes: C06004, C06005, C06501
                // and the other odd-numbered forms. If both flags are 1, both sets close.
                this.ChildFormClose("C06501_TIHOU");
                this.ChildFormClose("C06521_TIHOU");
                this.ChildFormClose("C06525_TIHOU");
                this.ChildFormClose("C06531_TIHOU");
                this.ChildFormClose("C06533_TIHOU");
                this.ChildFormClose("C06541_TIHOU");
                this.ChildFormClose("C06551_TIHOU");
                this.ChildFormClose("C06562_TIHOU");
                this.ChildFormClose("C06602_TIHOU");
                this.ChildFormClose("C06603_TIHOU");
                //（適用額明細書）
                this.ChildFormClose("C06901_TIHOU");
                //（別表６（１５）の２）
                this.ChildFormClose("C06101_TIHOU");
                this.ChildFormClose("C06111_TIHOU");
                //（別表６（３５））
                this.ChildFormClose("C06121_TIHOU");
                //（別表１１（１））
                this.ChildFormClose("C10003_TIHOU");
                this.ChildFormClose("C10004_TIHOU");
            }
            //外形標準課税専用の書式を制御
            if (CalculateCKYOTU.IsGaikeiHyojun(this._dataManager))
            {
                // Even when the condition holds, CKYOTU_T_10_1_1 = 1 closes seven of its forms.
                // Their counterparts, such as C06521_TIHOU, stay open.
                if (this._dataManager["CKYOTU_T_10_1_1"].I == 1)
                {
                    this.ChildFormClose("C06520_TIHOU");
                    this.ChildFormClose("C06522_TIHOU");
                    this.ChildFormClose("C06530_TIHOU");
                    this.ChildFormClose("C06532_TIHOU");
                    this.ChildFormClose("C06540_TIHOU");
                    this.ChildFormClose("C06550_TIHOU");
                    this.ChildFormClose("C06561_TIHOU");
                }
            }
        }

        /// <summary>
        /// Base defaults are set first, then defaults taken from the MainMenu table. X_ZEIRISHIKBN
        /// is set to "0" before DefaultZeirishiSet runs.
        /// </summary>
        protected override void DefaultValueSet()
        {
            base.DefaultValueSet();
            DefaultValueSetProc(this._dataManager.T.Tables["MainMenu"], null);
            this._dataManager["X_ZEIRISHIKBN"].SS = "0";
            FormZeirishiMaster.DefaultZeirishiSet(this._dataManager);
        }

        /// <summary>
        /// These overrides are empty and do not call the base, so the base implementations of these
        /// two steps never run for this form.
        /// </summary>
        protected override void IniFileMove() { }
        protected override void OldListMove() { }
    }
}
