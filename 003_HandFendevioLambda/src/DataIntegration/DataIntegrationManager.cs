/*
 * Loads two external libraries from the application folder at run time and drives a cloud data
 * exchange through reflection. LoadAssembly or LoadAssemblyDenshi runs first: it creates the
 * library object held in dicInstance and wires that object's dialog and toolbar events back to
 * private methods here. SetFieldCellsInfo builds a per-field descriptor table from temporary
 * forms. DataIntegrationProcess then runs the checks, the login dialog and the data list dialog
 * against that shared object. ToolbarVersionup adds a logout toolbar whose visibility follows the
 * library's IsLogin state, and Dispose passes disposal on to the loaded object.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;
using System.Windows.Forms;
using System.Reflection;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda.Controls;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;

namespace Hand.Fendevio.Lambda.DataIntegration
{
    /// <summary>
    /// データ連動管理クラス
    /// </summary>
    public class DataIntegrationManager : IDisposable
    {
        #region デリゲート定義
        /// <summary></summary>
        public delegate bool InvokeDataCheck01(DataManager dm_);

        /// <summary></summary>
        public delegate void InvokeDataCheck03(DataManager dm_, object dicInstance_);
        #endregion

        #region フィールド定義
        /// <summary></summary>
        Assembly dicDispAssembly = null;
        /// <summary></summary>
        object dicInstance = null;
        /// <summary></summary>
        bool isDebug = false;
        /// <summary></summary>
        string dicDllFileName = "DataIntegrationForCloud.dll";
        /// <summary></summary>
        string dicDispDllFileName = "DataIntegrationForCloudDisp.dll";
        /// <summary></summary>
        ProductType product = ProductType.無し;
        /// <summary></summary>
        MessageManager messageManagerLambda;
        /// <summary></summary>
        UltraToolbarsManager ultraToolbarsManager;
        /// <summary></summary>
        Dictionary<string, object> fieldCellInfoDic = null;
        /// <summary></summary>
        FormMainBase formMainBase;
        /// <summary></summary>
        bool isTargetAccounting;
        /// <summary></summary>
        bool isTargetMynumber;
        /// <summary></summary>
        bool isDataIntegration;
        #endregion

        #region イベント定義
        /// <summary></summary>
        public InvokeDataCheck01 DataCheck01 = null;

        /// <summary></summary>
        public InvokeDataCheck03 DataCheck03 = null; 
        #endregion

        #region コンストラクタ
        /// <summary></summary>
        public DataIntegrationManager(ProductType product_, bool isDebug_, MessageManager messageManagerLambda_, UltraToolbarsManager ultraToolbarsManager_)
        {
            // Only stores its arguments; no library is loaded until a load method runs. Until then
            // dicInstance is null, so SetProperty and InvokeMethod calls on it do nothing.
            product = product_;
            isDebug = isDebug_;
            messageManagerLambda = messageManagerLambda_;
            ultraToolbarsManager = ultraToolbarsManager_;
        } 
        #endregion

        #region プロパティ
        /// <summary>ルートフォームセット</summary>
        public FormMainBase MainFormBase
        {
            // Parent window for the login and data list dialogs. Set it before
            // DataIntegrationProcess, or those dialogs get a null parent.
            set { formMainBase = value; }
        }

        /// <summary></summary>
        public bool IsTarget
        {
            // True when either target flag is set. LoadAssembly and ToolbarVersionup return at
            // once when both are false.
            get { return isTargetAccounting || isTargetMynumber; }
        }

        /// <summary></summary>
        public bool IsDataIntegration
        {
            // Set to true only after a load method has created the library object and wired its
            // events; nothing here resets it to false.
            get { return isDataIntegration; }
        }
        #endregion

        #region メソッド
        /// <summary>アセンブリロード</summary>
        public void LoadAssembly()
        {
            if (!IsTarget)
            {
                return;
            }

            // ass stays null until the first library has loaded, and the catch blocks use this to
            // choose which file name to report.
            Assembly ass = null;
            try
            {
                //DLLよみこみ
                ass = Assembly.LoadFile(Path.Combine(Application.StartupPath, dicDllFileName));
                // The display library is loaded separately, handed to the created object as a
                // constructor argument, and kept for later creation of dialogs and field
                // descriptors.
                dicDispAssembly = Assembly.LoadFile(Path.Combine(Application.StartupPath, dicDispDllFileName));

                // The constructor is matched by these arguments in this order: debug flag, common
                // directory, proxy flag, display assembly, product as int, toolbars manager. A
                // failure to create lands in the catch blocks below.
                dicInstance = UtilityDynamicDll.CreateInstance(ass, "Hand.Fendevio.DataIntegrationForCloud.DataIntegrationForCloud"
                    , new object[] { isDebug, FendevioCommonConfigManager.GetInstance().CommonDirectory, ConfigManager.GetInstance().Setting.IsUseProxyServer, dicDispAssembly, (int)product, ultraToolbarsManager });
                // Each subscription binds a library event to a non-public method of this class
                // found by name. Renaming ShowDialogProxyPassword, ShowDialogLogin or
                // VisibleLogoutToolbar therefore makes loading fail at run time.
                UtilityDynamicDll.AddEvent(dicInstance, "ShowDialogProxy", this, "ShowDialogProxyPassword");
                UtilityDynamicDll.AddEvent(dicInstance, "ShowDialogLogin", this, "ShowDialogLogin");
                UtilityDynamicDll.AddEvent(dicInstance, "VisibleLogoutToolbar", this, "VisibleLogoutToolbar");

                // Reached only when both loads, the creation and all three subscriptions
                // succeeded; any exception skips it.
                isDataIntegration = true;


            }
            catch (BadImageFormatException)
            {
                // The file exists but cannot be loaded as an assembly image by this process.
                messageManagerLambda.MessageShow("M236");
            }
            catch (FileNotFoundException)
            {
                // A null ass means the first library was missing; otherwise the display library
                // name is reported.
                messageManagerLambda.MessageShow("M237", ass == null ? dicDllFileName : dicDispDllFileName);
            }
            catch (Exception ex)
            {
                // Any other failure, including creation or event wiring after both loads, reports
                // the display library name together with the exception chain formatted by
                // GetExceptionDetailString.
                messageManagerLambda.MessageShow("M238", ass == null ? dicDllFileName : dicDispDllFileName, UtilityDynamicDll.GetExceptionDetailString(ex));
            }
        }

        /// <summary></summary>
        public void LoadAssemblyDenshi()
        { 
             // Loads the same way as LoadAssembly, but skips the IsTarget check and shows no
             // message. Any exception is swallowed and isDataIntegration is left unchanged.
             Assembly ass = null;
            try
            {
                //DLLよみこみ
                ass = Assembly.LoadFile(Path.Combine(Application.StartupPath, dicDllFileName));
                dicDispAssembly = Assembly.LoadFile(Path.Combine(Application.StartupPath, dicDispDllFileName));

                dicInstance = UtilityDynamicDll.CreateInstance(ass, "Hand.Fendevio.DataIntegrationForCloud.DataIntegrationForCloud"
                    , new object[] { isDebug, FendevioCommonConfigManager.GetInstance().CommonDirectory, ConfigManager.GetInstance().Setting.IsUseProxyServer, dicDispAssembly, (int)product, ultraToolbarsManager });
                UtilityDynamicDll.AddEvent(dicInstance, "ShowDialogProxy", this, "ShowDialogProxyPassword");
                UtilityDynamicDll.AddEvent(dicInstance, "ShowDialogLogin", this, "ShowDialogLogin");
                // The toolbar event goes to VisibleLogoutToolbarDenshi, which does nothing, so on
                // this path the library cannot show the logout toolbar.
                UtilityDynamicDll.AddEvent(dicInstance, "VisibleLogoutToolbar", this, "VisibleLogoutToolbarDenshi");

                isDataIntegration = true;
            }catch(Exception)
            {
            }
        }

        /// <summary>データ連動用ツールバー作成</summary>
        public void ToolbarVersionup(UltraToolbarsManager ultraToolbarsManager_)
        {
            if (!IsTarget)
            {
                return;
            }

            // The accounting tool is created once under the debug category and attached to the
            // debug popup menu, which must already exist. Later calls reuse the existing tool and
            // only make it visible.
            if (isTargetAccounting)
            {
                //ツール生成
                ButtonTool tool;
                if (!ultraToolbarsManager_.Tools.Exists("会計データ連動"))
                {
                    tool = new ButtonTool("会計データ連動");
                    tool.SharedProps.Caption = "会計データ連動";
                    tool.SharedProps.Category = "デバッグ";
                    ultraToolbarsManager_.Tools.Add(tool);

                    //デバッグメニューに追加
                    ((PopupMenuTool)ultraToolbarsManager_.Tools["デバッグ"]).Tools.AddTool("会計データ連動");
                }
                else
                {
                    tool = (ButtonTool)ultraToolbarsManager_.Tools["会計データ連動"];
                }
                tool.SharedProps.Visible = true;
            }



            //ツール生成
            ButtonTool toolLogout;
            // The Logout tool is added only when absent, so repeated calls reuse the same tool.
            if (!ultraToolbarsManager_.Tools.Exists("Logout"))
            {
                toolLogout = new ButtonTool("Logout");
                toolLogout.SharedProps.Caption = "ログアウト";
                toolLogout.SharedProps.Visible = true;
                ultraToolbarsManager_.Tools.Add(toolLogout);
            }

            //ツールバー作成
            UltraToolbar ultraToolbar;
            // The toolbar is created, locked against docking, floating, hiding and customizing,
            // and given its colors only on the first call; later calls just fetch it.
            if (!ultraToolbarsManager_.Toolbars.Exists("LogoutToolbar"))
            {
                ultraToolbarsManager_.Toolbars.AddToolbar("LogoutToolbar");

                ultraToolbar = ultraToolbarsManager_.Toolbars["LogoutToolbar"];
                ultraToolbar.Settings.AllowCustomize = DefaultableBoolean.False;
                ultraToolbar.Settings.AllowDockBottom = DefaultableBoolean.False;
                ultraToolbar.Settings.AllowDockLeft = DefaultableBoolean.False;
                ultraToolbar.Settings.AllowDockRight = DefaultableBoolean.False;
                ultraToolbar.Settings.AllowDockTop = DefaultableBoolean.False;
                ultraToolbar.Settings.AllowFloating = DefaultableBoolean.False;
                ultraToolbar.Settings.AllowHiding = DefaultableBoolean.False;
                ultraToolbar.Settings.Appearance.BackColor = Color.LightGreen;
                ultraToolbar.Settings.Appearance.BackColor2 = Color.LimeGreen;
                ultraToolbar.Settings.Appearance.BackGradientStyle = GradientStyle.GlassSolidAgainstBackholdAsPercentage;
                ultraToolbar.Settings.FillEntireRow = DefaultableBoolean.False;
                ultraToolbar.Text = "ログアウトツールバー";
                ultraToolbar.Tools.AddTool("Logout");

                // Places the new toolbar directly right of FileToolBar, which must exist, by
                // shifting toolbars further right on the same row one column over. Example:
                // FileToolBar at row 0 column 1 and others at columns 2 and 3; those move to 3 and
                // 4, and the logout toolbar takes column 2.
                int row = ultraToolbarsManager_.Toolbars["FileToolBar"].DockedRow;
                int col = ultraToolbarsManager_.Toolbars["FileToolBar"].DockedColumn;
                foreach (UltraToolbar tb in ultraToolbarsManager_.Toolbars)
                {
                    if (tb.DockedRow == row && tb.DockedColumn > col)
                    {
                        ++tb.DockedColumn;
                    }
                }
                ultraToolbarsManager_.Toolbars["LogoutToolBar"].DockedRow = row;
                ultraToolbarsManager_.Toolbars["LogoutToolBar"].DockedColumn = col + 1;
            }
            else
            {
                ultraToolbar = ultraToolbarsManager_.Toolbars["LogoutToolbar"];
            }
            // Hidden again on every call. DataIntegrationProcess, Logout and the library's
            // VisibleLogoutToolbar event change it later.
            ultraToolbar.Visible = false;
        }

        /// <summary></summary>
        public void SetProductInfo(string productID_, string version_)
        {
            // Passes product identification to the loaded object; SetProperty converts each value
            // to the property's declared type.
            UtilityDynamicDll.SetProperty(dicInstance, "ProductID", productID_);
            UtilityDynamicDll.SetProperty(dicInstance, "ProductVersion", version_);
        }

        /// <summary></summary>
        public void SetProductInfoDenshi(string productID_, string version_, string xbrlVersion_)
        {
            // Same as SetProductInfo, plus the XBRLVersion property.
            UtilityDynamicDll.SetProperty(dicInstance, "ProductID", productID_);
            UtilityDynamicDll.SetProperty(dicInstance, "ProductVersion", version_);
            UtilityDynamicDll.SetProperty(dicInstance, "XBRLVersion", xbrlVersion_);
        }


        /// <summary>項目定義情報を作成する</summary>
        public void SetFieldCellsInfo(Assembly assembly_, string namespace_, string[] formNames_, DataManager dm_)
        {
            // Each call replaces the table, so descriptors from an earlier call are dropped.
            fieldCellInfoDic = new Dictionary<string, object>();
            foreach (string formName in formNames_)
            {
                // The type name is built from the namespace and form name, so namespace A.B and
                // form X give A.B.Table_X, constructed with dm_ as its only argument.
                object instance = UtilityDynamicDll.CreateInstance(assembly_, string.Format("{0}.Table_{1}", namespace_, formName), new object[] { dm_ });
                try
                {
                    // Only the control tree is read. The finally block disposes the form even if
                    // the walk throws.
                    GetCellsInfo((instance as FormMDIBase).Controls);
                }
                finally
                {
                    if (instance != null)
                    {
                        // Dispose is invoked by reflection on the concrete type of the created
                        // form.
                        instance.GetType().GetMethod("Dispose").Invoke(instance, null);
                    }
                }

            }
        }

        /// <summary></summary>
        private void GetCellsInfo(Control.ControlCollection controls_)
        {
            // Row and RowList controls hand over their cells directly and are not searched
            // further; any other control is searched recursively for nested rows.
            foreach (Control c in controls_)
            {
                if (c is Row)
                {
                    Row row = (Row)c;
                    foreach (Cell cell in row.Cells)
                    {
                        AddCellInfo(cell);
                    }
                }
                else if (c is RowList)
                {
                    RowList rowList = (RowList)c;
                    // HeaderCells, MeisaiCells and FooterCells are collected in that order.
                    // Because the first cell per field name wins, this order decides which
                    // duplicate is kept.
                    foreach (Cell cell in rowList.HeaderCells)
                    {
                        AddCellInfo(cell);
                    }
                    foreach (Cell cell in rowList.MeisaiCells)
                    {
                        AddCellInfo(cell);
                    }
                    foreach (Cell cell in rowList.FooterCells)
                    {
                        AddCellInfo(cell);
                    }
                }
                else
                {
                    GetCellsInfo(c.Controls);
                }
            }
        }

        /// <summary></summary>
        private void AddCellInfo(Cell cell_)
        {
            // Only cells with attribute 上書計算 get a descriptor; all others are ignored.
            if (cell_.Attribute == FieldAttribute.上書計算)
            {
                // A duplicate field name keeps the descriptor of the first cell seen.
                if (!fieldCellInfoDic.ContainsKey(cell_.FieldName))
                {
                    // The last argument is a line count: MaxLine for multiline cells and 1
                    // otherwise, so a single-line cell with MaxLine 5 still passes 1. If the
                    // display library is not loaded, CreateInstance returns null and the field is
                    // skipped.
                    object instance = UtilityDynamicDll.CreateInstance(dicDispAssembly, "Hand.Fendevio.DataIntegrationForCloudDisp.DataSelect.FieldCellInfo"
                        , new object[] { cell_.Attribute, cell_.ValueType, cell_.MaxInt, cell_.MaxDec, cell_.MultiLine ? cell_.MaxLine : (short)1 });
                    if (instance != null)
                    {
                        fieldCellInfoDic.Add(cell_.FieldName, instance);
                    }
                }
            }
        }

        /// <summary>データ連動処理</summary>
        public void DataIntegrationProcess(DataManager dm_, UltraToolbarsManager ultraToolbarsManager_)
        {
            // With a product set, read-only data is refused with M239 before any login, and a
            // DataCheck01 handler that returns false stops the process. Without a product, only
            // login and the data list run.
            if (product != ProductType.無し)
            {
                if (dm_.IsReadOnly)
                {
                    messageManagerLambda.MessageShow("M239");
                    return;
                }
                // データ受入確認前のチェック
                if (DataCheck01 != null && !DataCheck01(dm_))
                {
                    return;
                }

                // The list opens only after a successful login or when a session already exists.
                if (Login(ultraToolbarsManager_))
                {
                    // データ受入確認前のチェック
                    if (DataCheck03 != null)
                    {
                        // DataCheck03 receives the library object itself as well as the data,
                        // before the list is shown.
                        DataCheck03(dm_, dicInstance);
                    }
                    DataList(dm_);
                }

                // Runs whether or not login succeeded, so afterwards the toolbar matches the
                // library's IsLogin state.
                if (ultraToolbarsManager_.Toolbars.Exists("LogoutToolbar"))
                {
                    ultraToolbarsManager_.Toolbars["LogoutToolbar"].Visible = (bool)UtilityDynamicDll.GetProperty(dicInstance, "IsLogin");
                }
            }
            else
            {
                if (Login(ultraToolbarsManager_))
                {
                    DataList(dm_);
                }
            }
        }

        /// <summary>プロクシログイン</summary>
        private string[] ShowDialogProxyPassword()
        {
            // Called by the loaded library through its ShowDialogProxy event. Returns null on
            // cancel; otherwise the user name is at index 0 and the password at index 1.
            string[] result = null;
            using (DialogProxyPassword form = new DialogProxyPassword())
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    result = new string[2];
                    result[0] = form.UserName;
                    result[1] = form.Password;
                }
            }
            return result;
        }

        /// <summary>ログインダイアログ</summary>
        private bool ShowDialogLogin(bool isStart2StepAuth_, object dicInstance_, Assembly dicDispAssembly_, Form parentForm_)
        {
            // Reached through the ShowDialogLogin event as well as from Login. The caller supplies
            // the library instance, display assembly and parent form, and the form is built by
            // reflection from that assembly.
            object login = UtilityDynamicDll.CreateInstance(dicDispAssembly_, "Hand.Fendevio.DataIntegrationForCloudDisp.Login.FormLogin"
                , new object[] { dicInstance_, LambdaMainProperty.ProgramIcon, isStart2StepAuth_ });
            try
            {
                // True only on OK. A null form instance yields DialogResult.None and therefore
                // false.
                return UtilityDynamicDll.ShowDialog(login, parentForm_) == DialogResult.OK;
            }
            finally
            {
                // Disposed by reflection in finally whether the dialog returned or threw;
                // InvokeMethod ignores a null instance.
                UtilityDynamicDll.InvokeMethod(login, "Dispose", null);
            }
        }

        /// <summary>データ連動　デバック用ログアウトツールバー表示</summary>
        void VisibleLogoutToolbar(object ultraToolbarsManager_)
        {
            ((UltraToolbarsManager)ultraToolbarsManager_).Toolbars["LogoutToolbar"].Visible = true;
        }

        /// <summary>データ連動　ログアウトツールバー表示（電子申告では表示しない）</summary>
        void VisibleLogoutToolbarDenshi(object ultraToolbarsManager_)
        {
            // Handles the same event on the LoadAssemblyDenshi path and does nothing, so the
            // library's request to show the logout toolbar has no effect there.
            return;
        }

        /// <summary>データ連動　ログイン</summary>
        private bool Login(UltraToolbarsManager ultraToolbarsManager_)
        {
            // Pushes the current proxy setting before each login, so a setting changed after
            // loading is used.
            UtilityDynamicDll.SetProperty(dicInstance, "IsUseProxyServer", ConfigManager.GetInstance().Setting.IsUseProxyServer);

            bool result = false;
            // The dialog appears only when the library reports no active session. An existing
            // session counts as success without a prompt.
            if (!(bool)UtilityDynamicDll.GetProperty(dicInstance, "IsLogin"))
            {
                // Passes false for isStart2StepAuth_, together with this class's library object,
                // display assembly and main form.
                result = ShowDialogLogin(false, dicInstance, dicDispAssembly, formMainBase);
            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>データ連動　データ一覧</summary>
        private void DataList(DataManager dm_)
        {
            // The list form receives the library object, the program icon and the data manager.
            object dataList = UtilityDynamicDll.CreateInstance(dicDispAssembly, "Hand.Fendevio.DataIntegrationForCloudDisp.DataSelect.FormDataList"
                , new object[] { dicInstance, LambdaMainProperty.ProgramIcon, dm_ });
            try
            {
                // The descriptor table from SetFieldCellsInfo is passed only when a product is
                // set; it stays null until that method has run.
                if (product != ProductType.無し)
                {
                    UtilityDynamicDll.SetProperty(dataList, "FieldCellInfoDic", fieldCellInfoDic);
                }
                UtilityDynamicDll.ShowDialog(dataList, formMainBase);
            }
            finally
            {
                // Disposed by reflection in finally, whatever the dialog did.
                UtilityDynamicDll.InvokeMethod(dataList, "Dispose", null);
            }
        }

        /// <summary>データ連動　ログアウト</summary>
        public void Logout(UltraToolbarsManager ultraToolbarsManager_)
        {
            // For product builds the toolbar is hidden first; then the session is ended in the
            // library, which does nothing while dicInstance is null.
            if (product != ProductType.無し)
            {
                if (ultraToolbarsManager_.Toolbars.Exists("LogoutToolbar"))
                {
                    ultraToolbarsManager_.Toolbars["LogoutToolbar"].Visible = false;
                }
            }
            UtilityDynamicDll.InvokeMethod(dicInstance, "Logout", null);
        }
        #endregion

        #region IDisposable メンバー

        /// <summary></summary>
        private void Dispose(bool disposing_)
        {
            // The disposed flag lets repeated Dispose calls reach the library object at most once.
            if (!this.disposed)
            {
                // The library object is disposed only on the explicit path. From the finalizer it
                // is left alone, since it may already have been finalized.
                if (disposing_)
                {
                    UtilityDynamicDll.InvokeMethod(dicInstance, "Dispose", null);
                }
            }
            disposed = true;
        }

        /// <summary></summary>
        private bool disposed = false;

        /// <summary></summary>
        public virtual void Dispose()
        {
            Dispose(true);
            // Cleanup has already run, so the finalizer is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary></summary>
        ~DataIntegrationManager()
        {
            // Passes false, so only the disposed flag is set.
            Dispose(false);
        }
        #endregion
    }
}
