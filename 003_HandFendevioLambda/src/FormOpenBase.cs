/*
 * A data-list dialog with a folder tree on the left and the files of the chosen folder on the
 * right. Choices from the OK button, the Open tool or a double-click all go through one decision
 * step that asks the virtual SelectDatasProc whether the dialog may close; derived forms override
 * it, and FormDeleteBase uses it to confirm and delete the chosen files. Search, options and list
 * printing are handed to delegates or overrides that the owner supplies, and each one ends by
 * redrawing the list. FormSearchBase supplies the keyword and field used to build the search
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データ一覧のダイアログの基底（開く・削除・ステータス変更・繰越元の選択）：左にフォルダーの木、右に
    /// そのフォルダーのデータの一覧。選んだファイルを SelectDatas に返す。
    /// </summary>
    public class FormOpenBase : FormBase
    {
        /// <summary>
        /// Delegate types for callbacks that the owner sets through the properties below; each
        /// callback is checked for null before it is called.
        /// </summary>
        public delegate string RootDirectoryResetHandler();
        public delegate bool InvokeUltraSettingReset();
        public delegate void InvokeOptionSet();
        public delegate void InvokeDockPaneReset();
        public delegate void InvokeSearchFormShow();
        public delegate void InvokeOptionFormShow();

        /// <summary>作業用ディレクトリが無いとき、設定を初期値に戻す</summary>
        public event RootDirectoryResetHandler RootDirectoryReset;

        protected UltraToolbarsManager ultraToolbarsManager1;
        protected UserControlDataList userControlDataList1;
        protected UserControlFolderTree userControlFolderTree;
        protected readonly Button buttonOK = new Button { Text = "OK", Width = 90 };
        protected readonly Button buttonCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Width = 90, AutoSize = true };

        public FormOpenBase()
        {
            // Docking is laid out from the last-added control back to the first. The button bar
            // therefore takes the bottom edge, the tree takes the left of what remains, and the
            // list, added first, fills the rest.
            userControlDataList1 = new UserControlDataList { Dock = DockStyle.Fill, Name = "userControlDataList1" };
            // 木は左の列だけ（一覧と同じ大きさを与えるダイアログでも、一覧が残りを使う）
            userControlFolderTree = new UserControlFolderTree { Dock = DockStyle.Left, Width = 220, MaximumSize = new System.Drawing.Size(240, 0), Name = "userControlFolderTree", DataListControl = userControlDataList1 };
            // With RightToLeft flow, Cancel, added first, sits at the far right and OK sits to its
            // left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { buttonCancel, buttonOK });
            Controls.Add(userControlDataList1);
            Controls.Add(userControlFolderTree);
            Controls.Add(buttons);
            ultraToolbarsManager1 = new UltraToolbarsManager { DockWithinContainer = this };
            UltraToolbar toolbar = ultraToolbarsManager1.Toolbars.AddToolbar("DataListToolBar");
            // Each pair is a tool key and its caption. The key is what ToolbarsManager_ToolClick
            // switches on.
            foreach (string[] tool in new[] { new[] { "Open", "開く(&O)" }, new[] { "検索", "検索" }, new[] { "一覧印刷", "一覧印刷" }, new[] { "設定", "設定" }, new[] { "ヘルプ", "ヘルプ" } })
            {
                ButtonTool button = new ButtonTool(tool[0]);
                button.SharedProps.Caption = tool[1];
                // The tool is registered on the manager first, so that AddTool can refer to it by
                // key on the next line.
                ultraToolbarsManager1.Tools.Add(button);
                toolbar.Tools.AddTool(tool[0]);
            }
            ultraToolbarsManager1.ToolClick += ToolbarsManager_ToolClick;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            StartPosition = FormStartPosition.CenterParent;
            buttonOK.Click += delegate { Decide(); };
            userControlDataList1.DoubleClickDataSelected += delegate { Decide(); };
            // If the owner supplies no reset handler, the tree falls back to the current
            // WorkDirectory.
            userControlFolderTree.RootDirectoryReset += delegate { return RootDirectoryReset != null ? RootDirectoryReset() : WorkDirectory; };
            userControlDataList1.SystemFilter.FilterItems[0].AddCheck += delegate (MahoujinData data_)
            {
                // A row passes unless the edition filter applies. That happens only when
                // old-edition data is hidden, a DataManager exists and its Edition is non-zero.
                // With Edition 5, only data whose X_Nendo is "5" is listed.
                return IsShowOldBanData || DataManager == null || DataManager.Edition == 0 || data_.ItItem("X_Nendo") == DataManager.Edition.ToString();
            };
        }

        public DataManager DataManager { get; set; }
        /// <summary>一覧にするデータのディレクトリ</summary>
        public string WorkDirectory { get; set; }
        /// <summary>選ばれたデータのファイル（OK のとき）</summary>
        public List<string> SelectDatas { get { return userControlDataList1.SelectDatas; } }
        public DialogPropertyEditBase PropertyDialog { get; set; }
        /// <summary>ステータスを変えられる一覧か</summary>
        public bool IsStatusEditable { get; set; }
        /// <summary>前の年度版のデータも一覧に出すか（繰越の元を選ぶとき）</summary>
        public bool IsShowOldBanData { get; set; }
        public InvokeUltraSettingReset UltraSettingReset { get; set; }
        public InvokeOptionSet OptionSet { get; set; }
        public InvokeDockPaneReset DockPaneReset { get; set; }
        public InvokeSearchFormShow SearchFormShow { get; set; }
        public InvokeOptionFormShow OptionFormShow { get; set; }

        /// <summary>一覧に読んだデータのヘッダー</summary>
        public MahoujinData GetFendevioData(string fileName_)
        {
            return userControlDataList1.GetMahoujinData(fileName_);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The directory is passed to the tree at load, not in the constructor, so a
            // WorkDirectory set after construction and before ShowDialog is the one that gets
            // used.
            userControlFolderTree.WorkDirectory = WorkDirectory;
        }

        void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "Open":
                    Decide();
                    break;
                case "検索":
                    if (SearchFormShow != null) { SearchFormShow(); }
                    break;
                case "一覧印刷":
                    DataListPreview(DataListSet());
                    break;
                case "設定":
                    if (OptionFormShow != null) { OptionFormShow(); }
                    break;
            }
        }

        /// <summary>
        /// Shared by OK, the Open tool and double-click. With nothing selected, or when
        /// SelectDatasProc refuses, DialogResult stays unset and the dialog remains open.
        /// </summary>
        void Decide()
        {
            if (SelectDatas.Count == 0 || !SelectDatasProc()) { return; }
            DialogResult = DialogResult.OK;
        }

        /// <summary>選んだデータへの処理（一覧を閉じてよければ true）。開く・繰越は呼び出し元が処理する</summary>
        protected virtual bool SelectDatasProc()
        {
            return true;
        }

        /// <summary>検索：番号・名称に語を含むデータだけを一覧に出す</summary>
        protected void SearchFormShowProc(FormSearchBase searchForm_)
        {
            searchForm_.MessageMan = MessageMan;
            if (searchForm_.ShowDialog(this) != DialogResult.OK) { return; }
            FilterItem item = new FilterItem { Key = "Search", Caption = searchForm_.Keyword };
            // Keyword is already trimmed, so a blank entry gives an item with no details.
            // Regex.Escape passes characters such as "." or "(" in escaped form, not as pattern
            // syntax.
            if (searchForm_.Keyword != "")
            {
                item.FilterDetails.Add(new FilterDetail { Enabled = true, DataType = FilterDataType.String, FilterType = StringFilterType.次の値を含む, ITTagName = searchForm_.ITTagName, CheckString = Regex.Escape(searchForm_.Keyword) });
            }
            userControlDataList1.SystemFilter.Select(item);
            userControlDataList1.Redraw();
        }

        /// <summary>設定を開き、閉じたら一覧を読み直す</summary>
        protected void OptionFormShowProc(FormOptionSettingBase optionSetting_)
        {
            optionSetting_.MessageMan = MessageMan;
            // Without an owner handler, the reset is reported as succeeded (true).
            optionSetting_.UltraSettingReset = new FormOptionSettingBase.InvokeUltraSettingReset(delegate { return UltraSettingReset == null || UltraSettingReset(); });
            optionSetting_.DockPaneReset = new FormOptionSettingBase.InvokeDockPaneReset(delegate { if (DockPaneReset != null) { DockPaneReset(); } });
            // The work directory is locked whenever the DataManager has a non-empty FilePath.
            optionSetting_.WorkDirectoryLock = DataManager != null && !string.IsNullOrEmpty(DataManager.FilePath);
            optionSetting_.ShowDialog(this);
            // OptionSet and the redraw run whatever the options dialog returned, including Cancel.
            if (OptionSet != null) { OptionSet(); }
            userControlDataList1.Redraw();
        }

        /// <summary>一覧（番号・名称・ステータス・ファイル）の表</summary>
        DataSet DataListSet()
        {
            DataSet ds = new DataSet("DATLST");
            DataTable table = ds.Tables.Add("DATLST");
            foreach (string column in new[] { "X_Number", "NAME", "X_STATUS", "FILENAME" }) { table.Columns.Add(column); }
            // One row is added per listed file, with the columns in the order declared above.
            foreach (string fileName in userControlDataList1.Datas)
            {
                MahoujinData data;
                // A file whose header cannot be read is left out of the table; the exception is
                // not passed on.
                try { data = GetFendevioData(fileName); } catch (Exception) { continue; }
                table.Rows.Add(data.ItItem("X_Number"), data.ItItem(LambdaMainProperty.NameField), data.ItItem("X_STATUS"), fileName);
            }
            return ds;
        }

        /// <summary>一覧の印刷プレビュー（派生フォームが印刷を知っている）</summary>
        protected virtual void DataListPreview(DataSet _dataSet)
        {
        }
    }

    /// <summary>データの削除：選んだデータのファイルを確認の上で削除する</summary>
    public class FormDeleteBase : FormOpenBase
    {
        public FormDeleteBase()
        {
            Text = "データの削除";
        }

        protected override bool SelectDatasProc()
        {
            // Builds one indented "number － name" line per selected file for the confirmation
            // text.
            string list = string.Join(Environment.NewLine, SelectDatas.Select(f => "　　" + GetFendevioData(f).ItItem("X_Number") + "　－　" + GetFendevioData(f).ItItem(LambdaMainProperty.NameField)));
            if (MessageBox.Show(this, "次のデータを削除します。" + Environment.NewLine + list, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                // Returning false on Cancel keeps the list open with the selection unchanged.
                return false;
            }
            foreach (string fileName in SelectDatas)
            {
                // Files for which IsInUseFile is true are skipped, and the method still returns
                // true, so the dialog closes.
                if (Utility.IsInUseFile(fileName)) { continue; }
                System.IO.File.Delete(fileName);
            }
            return true;
        }
    }

    /// <summary>検索：一覧を絞り込む語と、その語を探す欄（番号・名称）</summary>
    public class FormSearchBase : FormBase
    {
        readonly TextBox textKeyword = new TextBox { Width = 260 };
        readonly ComboBox comboField = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };

        public FormSearchBase()
        {
            Text = "検索";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // The item order matters: index 1 ("番号") maps to X_Number in ITTagName, and any other
            // index maps to the name field.
            comboField.Items.AddRange(new object[] { "名称", "番号" });
            comboField.SelectedIndex = 0;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, AutoSize = true };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            panel.Controls.AddRange(new Control[] { comboField, textKeyword, ok, cancel });
            Controls.Add(panel);
            ClientSize = new System.Drawing.Size(420, 80);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Trimmed, so "  abc " becomes "abc" and an all-blank entry becomes "".
        /// </summary>
        public string Keyword { get { return textKeyword.Text.Trim(); } }
        public string ITTagName { get { return comboField.SelectedIndex == 1 ? "X_Number" : LambdaMainProperty.NameField; } }
    }
}
