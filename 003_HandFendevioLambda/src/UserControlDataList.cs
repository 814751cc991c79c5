/*
 * Shows data files as rows of a grid, lets the user pick them, and keeps column widths and a
 * folder tree beside it. Setting CurrentDirectory fills Datas with the matching files and calls
 * Redraw. Redraw rebuilds the columns, reads each file's header through GetMahoujinData, keeps
 * only the files SystemFilter accepts, and tags each row with the full path. Selection or checkbox
 * changes refresh SelectDatas through CollectSelectDatas. DataListColumnSettings supplies widths
 * as columns are added and writes the grid's current widths back. UserControlFolderTree lists
 * WorkDirectory and its direct subfolders, and pushes the selected folder into a data list's
 * CurrentDirectory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.KaikeiImport;
using Hand.Fendevio.VelsaLia;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データの一覧：CurrentDirectory（または Datas）のデータファイルをヘッダー（番号・名称・ステータス…）で並べ、
    /// SystemFilter の選んだ条件に合うものだけを出す。選んだ（チェックした）ファイルが SelectDatas。
    /// 一覧は ultraGridDataList、列の幅は dataListColumnSettings1（GridSetting*.xml に保存）。
    /// </summary>
    public class UserControlDataList : UserControl
    {
        public delegate void DoubleClickDataSelectedHandler(object sender);

        /// <summary>一覧のデータがダブルクリックされた</summary>
        public event DoubleClickDataSelectedHandler DoubleClickDataSelected;

        /// <summary>データの一覧（行の Tag がファイル名）</summary>
        public UltraGrid ultraGridDataList = new UltraGrid { Dock = DockStyle.Fill };
        /// <summary>一覧の列の幅の設定</summary>
        public DataListColumnSettings dataListColumnSettings1 = new DataListColumnSettings();
        /// <summary>
        /// Header cache keyed by full path. Redraw clears it, so each redraw reads every listed
        /// file afresh, while GetMahoujinData calls between redraws reuse it.
        /// </summary>
        readonly Dictionary<string, MahoujinData> headers = new Dictionary<string, MahoujinData>();
        string currentDirectory;
        string fileExtention;

        public UserControlDataList()
        {
            ultraGridDataList.AllowUserToAddRows = false;
            ultraGridDataList.AllowUserToDeleteRows = false;
            ultraGridDataList.RowHeadersVisible = false;
            ultraGridDataList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Redraw adds the columns by hand, so the grid must not create its own.
            ultraGridDataList.AutoGenerateColumns = false;
            Controls.Add(ultraGridDataList);
            dataListColumnSettings1.Grid = ultraGridDataList;
            // These optional columns start unused; a caller sets IsUse before the next Redraw for
            // them to appear. Redraw passes their Format strings to Utility.FieldFormatDecode for
            // each row.
            Check = new ColumnSetting { Key = "Check", Caption = "選択", IsUse = false };
            HojinKubun = new ColumnSetting { Key = "HojinKubun", Caption = "法人区分", IsUse = false, Format = "<X_HOJINKUBUN=0:普通,1:公益,2:協同組合>" };
            Nendo = new ColumnSetting { Key = "Nendo", Caption = "年度版", IsUse = false, Format = "<X_Nendo>" };
            Junbi = new ColumnSetting { Key = "Junbi", Caption = "準備", IsUse = false };
            SystemFilter = new FilterManager();
            // A single item with key All; SystemFilter.Check decides which files pass.
            SystemFilter.FilterItems.Add(new FilterItem { Key = "All", Caption = "すべてのデータ" });
            Datas = new List<string>();
            SelectDatas = new List<string>();
            ultraGridDataList.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e)
            {
                // The double-click is reported only on a data row (the header has RowIndex -1),
                // and only when something is already selected.
                if (e.RowIndex >= 0 && DoubleClickDataSelected != null && SelectDatas.Count > 0) { DoubleClickDataSelected(this); }
            };
            // Without the checkbox column the selection is the highlighted rows. With it, checked
            // cells count instead, and they are collected on CellValueChanged below.
            ultraGridDataList.SelectionChanged += delegate { if (!Check.IsUse) { CollectSelectDatas(); } };
            ultraGridDataList.CurrentCellDirtyStateChanged += delegate
            {
                // Committing at once makes a checkbox click raise CellValueChanged immediately,
                // instead of when the cell loses focus.
                if (ultraGridDataList.IsCurrentCellDirty) { ultraGridDataList.CommitEdit(DataGridViewDataErrorContexts.Commit); }
            };
            // Mono は CurrentCellDirtyStateChanged を起こさず、クリックしたチェックを欄を離れるまで確定しない（一覧はクリック前の値を描き、
            // 最後にチェックしたデータが選ばれない）：チェックはクリックで確定する
            ultraGridDataList.CellContentClick += delegate
            {
                if (ultraGridDataList.CurrentCell is DataGridViewCheckBoxCell) { ultraGridDataList.CommitEdit(DataGridViewDataErrorContexts.Commit); }
            };
            ultraGridDataList.CellValueChanged += delegate { if (Check.IsUse) { CollectSelectDatas(); } };
        }

        /// <summary>チェック欄（複数のデータを選ぶ）</summary>
        public ColumnSetting Check { get; private set; }
        /// <summary>法人区分の欄</summary>
        public ColumnSetting HojinKubun { get; private set; }
        /// <summary>年度版の欄</summary>
        public ColumnSetting Nendo { get; private set; }
        /// <summary>準備の欄（Format の項目を Caption の見出しで出す）</summary>
        public ColumnSetting Junbi { get; private set; }
        /// <summary>一覧の絞り込み（FilterItems[0] はすべてのデータ）</summary>
        public FilterManager SystemFilter { get; private set; }
        public DataManager DataManager { get; set; }
        /// <summary>一覧にするファイル</summary>
        public List<string> Datas { get; set; }
        /// <summary>選ばれたファイル</summary>
        public List<string> SelectDatas { get; set; }
        public bool MultiSelect { get { return ultraGridDataList.MultiSelect; } set { ultraGridDataList.MultiSelect = value; } }
        public bool PropertyPanelVisible { get; set; }
        public bool IsUseButtonPanel { get; set; }
        public bool IsUseContextMenu { get; set; }
        /// <summary>減価償却データの連動の一覧</summary>
        public bool IsGenkaDataImport { get; set; }
        /// <summary>他のユーザーが開いているデータも一覧に出す</summary>
        public bool IsInUseReadable { get; set; }
        /// <summary>データの置き場所</summary>
        public object Storage { get; set; }
        public bool ToolTipVisible { get { return ultraGridDataList.ShowCellToolTips; } set { ultraGridDataList.ShowCellToolTips = value; } }

        /// <summary>一覧にするファイルの拡張子（未設定ならこのプログラムのデータ）</summary>
        public string FileExtention
        {
            get { return fileExtention; }
            set { fileExtention = value; }
        }

        /// <summary>一覧にするディレクトリ（設定すると、その中のデータファイルを並べ直す）</summary>
        public string CurrentDirectory
        {
            get { return currentDirectory; }
            set
            {
                currentDirectory = value;
                // An unset or empty FileExtention falls back to the program's own data extension.
                string extention = string.IsNullOrEmpty(fileExtention) ? LambdaMainProperty.Extention : fileExtention;
                // Only files ending with the extension are taken, sorted by path; a null, empty or
                // missing directory gives an empty list. Example: a folder holding b and a data
                // files lists a before b.
                Datas = !string.IsNullOrEmpty(value) && Directory.Exists(value)
                    ? Directory.GetFiles(value, "*" + extention).OrderBy(f => f).ToList() : new List<string>();
                Redraw();
            }
        }

        /// <summary>ファイルのヘッダー（一覧に読んだもの）</summary>
        public MahoujinData GetMahoujinData(string fileName_)
        {
            MahoujinData data;
            // The header is read only on a cache miss. If SetFileInfo throws, the exception
            // propagates and nothing is cached, and Redraw skips that file.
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
            DataGridView grid = ultraGridDataList;
            // Layout is suspended for the rebuild and resumed in finally, even if something throws
            // outside the per-file catch.
            grid.SuspendLayout();
            try
            {
                headers.Clear();
                grid.Rows.Clear();
                grid.Columns.Clear();
                // The columns added here and the values added per row below must keep the same
                // order and the same IsUse conditions, or values land in the wrong columns.
                if (Check.IsUse) { grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = Check.Key, HeaderText = Check.Caption, Width = 50 }); }
                AddColumn("Number", "番号", 90);
                AddColumn("Name", "名称", 280);
                if (HojinKubun.IsUse) { AddColumn(HojinKubun.Key, HojinKubun.Caption, 80); }
                if (Nendo.IsUse) { AddColumn(Nendo.Key, Nendo.Caption, 60); }
                AddColumn("Status", "ステータス", 80);
                if (Junbi.IsUse) { AddColumn(Junbi.Key, Junbi.Caption, 90); }
                AddColumn("LastWriteTime", "更新日時", 140);
                AddColumn("FileName", "ファイル", 240);
                // Files deleted since Datas was filled are skipped silently, as are files whose
                // header cannot be read.
                foreach (string fileName in Datas.Where(File.Exists))
                {
                    MahoujinData data;
                    try { data = GetMahoujinData(fileName); }
                    catch (Exception) { continue; }
                    if (!SystemFilter.Check(data)) { continue; }
                    List<object> values = new List<object>();
                    // A new row starts unchecked.
                    if (Check.IsUse) { values.Add(false); }
                    values.Add(data.ItItem("X_Number"));
                    values.Add(data.ItItem(LambdaMainProperty.NameField));
                    if (HojinKubun.IsUse) { values.Add(Utility.FieldFormatDecode(data, HojinKubun.Format)); }
                    if (Nendo.IsUse) { values.Add(Utility.FieldFormatDecode(data, Nendo.Format)); }
                    values.Add(data.ItItem("X_STATUS"));
                    if (Junbi.IsUse) { values.Add(Utility.FieldFormatDecode(data, Junbi.Format)); }
                    values.Add(data.LastWriteTime);
                    values.Add(Path.GetFileName(fileName));
                    // Rows.Add returns the new row's index. The Tag keeps the full path, while the
                    // FileName column shows only the name.
                    DataGridViewRow row = grid.Rows[grid.Rows.Add(values.ToArray())];
                    row.Tag = fileName;
                    foreach (DataGridViewCell cell in row.Cells) { cell.ToolTipText = fileName; }
                }
                grid.ClearSelection();
                // With no row selected and no current cell, CollectSelectDatas below leaves
                // SelectDatas empty in both modes until the user picks again.
                grid.CurrentCell = null;
            }
            finally
            {
                grid.ResumeLayout();
            }
            CollectSelectDatas();
        }

        void AddColumn(string key_, string caption_, int width_)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn { Name = key_, HeaderText = caption_, ReadOnly = true };
            // A saved positive width for this key takes precedence over width_.
            column.Width = dataListColumnSettings1.GetWidth(key_, width_);
            ultraGridDataList.Columns.Add(column);
        }

        void CollectSelectDatas()
        {
            IEnumerable<DataGridViewRow> rows = ((DataGridView)ultraGridDataList).Rows.Cast<DataGridViewRow>();
            // true.Equals matches only a boxed true, so an unchecked or null cell is left out.
            rows = Check.IsUse ? rows.Where(r => true.Equals(r.Cells[Check.Key].Value)) : rows.Where(r => r.Selected);
            // The result follows the rows' display order and holds full paths taken from the Tag.
            SelectDatas = rows.OrderBy(r => r.Index).Select(r => (string)r.Tag).ToList();
        }
    }

    /// <summary>
    /// データ一覧の列の幅：LoadColumnSetting で読んだ幅を一覧の列に使い、SaveColumnSetting で今の幅を書く
    /// （ColumnSettingForSave の形、無い・空のファイルは既定の幅）。
    /// </summary>
    public class DataListColumnSettings
    {
        /// <summary>
        /// Widths by column key; the dictionary holds both widths loaded from a file and widths
        /// taken from the grid when saving.
        /// </summary>
        readonly Dictionary<string, int> widths = new Dictionary<string, int>();

        /// <summary>幅を書き出す一覧</summary>
        public UltraGrid Grid { get; set; }

        /// <summary>読んだ幅を捨てて既定の幅にする</summary>
        public void Initialize()
        {
            widths.Clear();
        }

        /// <summary>列 key_ の幅（読んだ幅が無ければ default_）</summary>
        public int GetWidth(string key_, int default_)
        {
            int width;
            // Zero or negative stored widths fall back to default_. Example: a stored 0 for Name
            // gives the caller's 280.
            return widths.TryGetValue(key_, out width) && width > 0 ? width : default_;
        }

        public void LoadColumnSetting(string fileName_)
        {
            FileInfo info = new FileInfo(fileName_);
            // A missing or zero-length file leaves the current widths as they are.
            if (!info.Exists || info.Length == 0) { return; }
            ColumnSettingForSave setting = new ColumnSettingForSave { FileName = fileName_ };
            if (!setting.Load<ColumnSettingForSave>(ref setting)) { return; }
            // Loaded widths overwrite entries with the same key and keep the others.
            foreach (ColumnSettingForSaveItem item in setting.Items) { widths[item.Key] = item.Width; }
        }

        public void SaveColumnSetting(string fileName_)
        {
            if (Grid != null)
            {
                // The grid's widths replace the loaded ones. Widths for keys not shown in the grid
                // now are still written, so hiding an optional column keeps its width.
                foreach (DataGridViewColumn column in Grid.Columns) { widths[column.Name] = column.Width; }
            }
            ColumnSettingForSave setting = new ColumnSettingForSave { FileName = fileName_ };
            foreach (KeyValuePair<string, int> pair in widths)
            {
                setting.Items.Add(new ColumnSettingForSaveItem { Key = pair.Key, Width = pair.Value });
            }
            setting.Save<ColumnSettingForSave>();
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

        /// <summary>
        /// HideSelection is off so the chosen folder stays highlighted when the tree loses focus.
        /// </summary>
        readonly TreeView treeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        string workDirectory;

        public UserControlFolderTree()
        {
            Controls.Add(treeView);
            RootNodeCaption = "作業用フォルダ";
            treeView.AfterSelect += delegate (object sender, TreeViewEventArgs e)
            {
                // Every node's Tag is a full directory path, set when the tree is built.
                SelectDirectory = (string)e.Node.Tag;
                if (DataListControl != null) { DataListControl.CurrentDirectory = SelectDirectory; }
            };
        }

        public UserControlDataList DataListControl { get; set; }
        public string RootNodeCaption { get; set; }
        /// <summary>メッセージ管理</summary>
        public MessageManager MessageMan { get; set; }
        /// <summary>フォルダーの作成・名前の変更・削除ができるか（この木ではできない）</summary>
        public bool IsDirectoryEditable { get; set; }
        public bool IsDeleteMode { get; set; }
        /// <summary>旧データのフォルダーの木か</summary>
        public bool IsOldWorkDirectory { get; set; }
        /// <summary>読み取り専用のフォルダーか</summary>
        public bool IsReadOnlyDirectory { get; set; }
        public string SelectDirectory { get; set; }

        public string WorkDirectory
        {
            get { return workDirectory; }
            // Setting WorkDirectory always rebuilds the tree, even when the value is unchanged.
            set { workDirectory = value; SelectNodeInitialize(); }
        }

        /// <summary>木を作り直し、WorkDirectory を選ぶ</summary>
        public void SelectNodeInitialize()
        {
            treeView.Nodes.Clear();
            if (string.IsNullOrEmpty(workDirectory) || !Directory.Exists(workDirectory))
            {
                // Without a handler, an unusable WorkDirectory leaves the tree empty and
                // SelectDirectory unchanged.
                if (RootDirectoryReset == null) { return; }
                // The returned directory is stored in the field directly, so the setter does not
                // rebuild recursively. If that directory does not exist either, the tree stays
                // empty.
                workDirectory = RootDirectoryReset();
                if (!Directory.Exists(workDirectory)) { return; }
            }
            TreeNode root = treeView.Nodes.Add(RootNodeCaption);
            root.Tag = workDirectory;
            // Only the direct subfolders are listed, sorted by path; deeper levels are not shown.
            foreach (string dir in Directory.GetDirectories(workDirectory).OrderBy(d => d))
            {
                root.Nodes.Add(Path.GetFileName(dir)).Tag = dir;
            }
            root.Expand();
            // Selecting the new root raises AfterSelect, which sets SelectDirectory and makes
            // DataListControl list WorkDirectory.
            treeView.SelectedNode = root;
        }
    }
}
