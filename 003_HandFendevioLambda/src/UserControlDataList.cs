using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.KaikeiImport;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データの一覧：CurrentDirectory（または Datas）のデータファイルをヘッダー（番号・名称・ステータス…）で並べ、
    /// SystemFilter の選んだ条件に合うものだけを出す。選んだ（チェックした）ファイルが SelectDatas。
    /// </summary>
    public class UserControlDataList : UserControl
    {
        public delegate void DoubleClickDataSelectedHandler(object sender);

        /// <summary>一覧のデータがダブルクリックされた</summary>
        public event DoubleClickDataSelectedHandler DoubleClickDataSelected;

        readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        readonly Dictionary<string, MahoujinData> headers = new Dictionary<string, MahoujinData>();
        string currentDirectory;

        public UserControlDataList()
        {
            Controls.Add(listView);
            Check = new ColumnSetting { Key = "Check", Caption = "選択", IsUse = false };
            HojinKubun = new ColumnSetting { Key = "X_HOJINKUBUN", Caption = "法人区分", IsUse = false, Format = "<X_HOJINKUBUN=0:普通,1:公益,2:協同組合>" };
            SystemFilter = new FilterManager();
            SystemFilter.FilterItems.Add(new FilterItem { Key = "All", Caption = "すべてのデータ" });
            Datas = new List<string>();
            SelectDatas = new List<string>();
            listView.DoubleClick += delegate { if (DoubleClickDataSelected != null && SelectDatas.Count > 0) { DoubleClickDataSelected(this); } };
            listView.SelectedIndexChanged += delegate { if (!Check.IsUse) { CollectSelectDatas(); } };
            listView.ItemChecked += delegate { if (Check.IsUse) { CollectSelectDatas(); } };
        }

        /// <summary>チェック欄（複数のデータを選ぶ）</summary>
        public ColumnSetting Check { get; private set; }
        /// <summary>法人区分の欄</summary>
        public ColumnSetting HojinKubun { get; private set; }
        /// <summary>一覧の絞り込み（FilterItems[0] はすべてのデータ）</summary>
        public FilterManager SystemFilter { get; private set; }
        public DataManager DataManager { get; set; }
        /// <summary>一覧にするファイル</summary>
        public List<string> Datas { get; set; }
        /// <summary>選ばれたファイル</summary>
        public List<string> SelectDatas { get; set; }
        public bool MultiSelect { get { return listView.MultiSelect; } set { listView.MultiSelect = value; } }
        public bool PropertyPanelVisible { get; set; }
        public bool IsUseButtonPanel { get; set; }
        public bool ToolTipVisible { get { return listView.ShowItemToolTips; } set { listView.ShowItemToolTips = value; } }

        /// <summary>一覧にするディレクトリ（設定すると、その中のデータファイルを並べ直す）</summary>
        public string CurrentDirectory
        {
            get { return currentDirectory; }
            set
            {
                currentDirectory = value;
                Datas = !string.IsNullOrEmpty(value) && Directory.Exists(value)
                    ? Directory.GetFiles(value, "*" + LambdaMainProperty.Extention).OrderBy(f => f).ToList() : new List<string>();
                Redraw();
            }
        }

        /// <summary>ファイルのヘッダー（一覧に読んだもの）</summary>
        public MahoujinData GetMahoujinData(string fileName_)
        {
            MahoujinData data;
            if (!headers.TryGetValue(fileName_, out data))
            {
                data = new MahoujinData();
                data.SetFileInfo(new FileInfo(fileName_));
                headers[fileName_] = data;
            }
            return data;
        }

        /// <summary>Datas を読み直して、絞り込みに合うものを並べる</summary>
        public void Redraw()
        {
            listView.BeginUpdate();
            try
            {
                headers.Clear();
                listView.Items.Clear();
                listView.Columns.Clear();
                listView.CheckBoxes = Check.IsUse;
                listView.Columns.Add("番号", 90);
                listView.Columns.Add("名称", 280);
                if (HojinKubun.IsUse) { listView.Columns.Add(HojinKubun.Caption, 80); }
                listView.Columns.Add("ステータス", 80);
                listView.Columns.Add("更新日時", 140);
                listView.Columns.Add("ファイル", 240);
                foreach (string fileName in Datas.Where(File.Exists))
                {
                    MahoujinData data;
                    try { data = GetMahoujinData(fileName); }
                    catch (Exception) { continue; }
                    if (!SystemFilter.Check(data)) { continue; }
                    ListViewItem item = listView.Items.Add(data.ItItem("X_Number"));
                    item.SubItems.Add(data.ItItem(LambdaMainProperty.NameField));
                    if (HojinKubun.IsUse) { item.SubItems.Add(Utility.FieldFormatDecode(data, HojinKubun.Format)); }
                    item.SubItems.Add(data.ItItem("X_STATUS"));
                    item.SubItems.Add(data.LastWriteTime);
                    item.SubItems.Add(Path.GetFileName(fileName));
                    item.ToolTipText = fileName;
                    item.Tag = fileName;
                }
            }
            finally
            {
                listView.EndUpdate();
            }
            CollectSelectDatas();
        }

        void CollectSelectDatas()
        {
            IEnumerable<ListViewItem> items = Check.IsUse ? listView.CheckedItems.Cast<ListViewItem>() : listView.SelectedItems.Cast<ListViewItem>();
            SelectDatas = items.Select(i => (string)i.Tag).ToList();
        }
    }

    /// <summary>
    /// データのフォルダー：WorkDirectory とその下のフォルダーの木。選んだフォルダーを DataListControl に一覧させる。
    /// </summary>
    public class UserControlFolderTree : UserControl
    {
        public delegate string RootDirectoryResetHandler();

        /// <summary>WorkDirectory が無いとき、設定を初期値に戻して新しいディレクトリを返す</summary>
        public event RootDirectoryResetHandler RootDirectoryReset;

        readonly TreeView treeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        string workDirectory;

        public UserControlFolderTree()
        {
            Controls.Add(treeView);
            RootNodeCaption = "作業用フォルダ";
            treeView.AfterSelect += delegate (object sender, TreeViewEventArgs e)
            {
                SelectDirectory = (string)e.Node.Tag;
                if (DataListControl != null) { DataListControl.CurrentDirectory = SelectDirectory; }
            };
        }

        public UserControlDataList DataListControl { get; set; }
        public string RootNodeCaption { get; set; }
        public string SelectDirectory { get; set; }

        public string WorkDirectory
        {
            get { return workDirectory; }
            set { workDirectory = value; SelectNodeInitialize(); }
        }

        /// <summary>木を作り直し、WorkDirectory を選ぶ</summary>
        public void SelectNodeInitialize()
        {
            treeView.Nodes.Clear();
            if (string.IsNullOrEmpty(workDirectory) || !Directory.Exists(workDirectory))
            {
                if (RootDirectoryReset == null) { return; }
                workDirectory = RootDirectoryReset();
                if (!Directory.Exists(workDirectory)) { return; }
            }
            TreeNode root = treeView.Nodes.Add(RootNodeCaption);
            root.Tag = workDirectory;
            foreach (string dir in Directory.GetDirectories(workDirectory).OrderBy(d => d))
            {
                root.Nodes.Add(Path.GetFileName(dir)).Tag = dir;
            }
            root.Expand();
            treeView.SelectedNode = root;
        }
    }
}
