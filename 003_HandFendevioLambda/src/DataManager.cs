using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>帳票リストの名前を返す (DataItem.L / LV)。</summary>
    public delegate string GetListNameProc(DataManager owner_, string fieldName_, DataRow row_, ref bool isDenshi_);
    /// <summary>電子申告用リストを返す。</summary>
    public delegate string[,] GetDenshiListProc(DataManager owner_, string fieldName_, DataRow row_);
    /// <summary>電子申告用リストの表示値を返す。</summary>
    public delegate string GetDenshiListViewProc(DataManager owner_, string fieldName_, DataRow row_);
    /// <summary>EnumDataItemProc が各フィールドについて呼ぶ処理。</summary>
    public delegate void DataItemProc(string key_, DataItem item_);

    /// <summary>
    /// One return's data: the single fields (DataItem, by field name) and the detail tables in T
    /// (&lt;ID&gt;&lt;n&gt; with C1.., A_C1.., VIEWIDX). The data file is one DataSet written as XML with its
    /// schema: IT (the X_ fields, first, read alone by MahoujinData), FIELDS (every field), then T's
    /// tables. The tables' structure is the one T holds when New or Open is called.
    /// While InvokeEvent and the setting 即時計算 (IsRealTimeCalc) are on, a change of a field &lt;ID&gt;_T_.. /
    /// &lt;ID&gt;_D_.. or of a row of table &lt;ID&gt;&lt;n&gt; runs the ICalculate of form &lt;ID&gt;; changes made by a
    /// calculation start no other.
    /// </summary>
    public class DataManager : Component
    {
        /// <summary>データ変換 (繰越・修正申告・予定申告) の処理。</summary>
        public delegate void ConvertProc(DataManager D);

        const string IT_TABLE = "IT";
        const string FIELDS_TABLE = "FIELDS";
        static readonly Regex fieldFormRegex = new Regex(@"^([A-Z0-9]{6})_[TD]_");
        static readonly Regex tableFormRegex = new Regex(@"^([A-Z0-9]{6})\d+$");
        static List<Type> calculatorTypes;

        Dictionary<string, DataItem> items = new Dictionary<string, DataItem>();
        /// <summary>行のコピーで写した行の値（列ごと）</summary>
        Dictionary<DataColumn, object> copiedRow;
        Dictionary<string, List<ICalculate>> calculators;
        List<Type> calculatorsTypes;
        DataSet t;
        bool isCalculating;
        bool isLoading;

        public GetListNameProc getListNameProc;
        public GetDenshiListProc getDenshiListProc;
        public GetDenshiListViewProc getDenshiListViewProc;
        /// <summary>別の版・バージョンのファイルを開いたときの変換 (OldT を T へ移し、バージョン毎に調整する)。</summary>
        public ConvertProc convertOpenProc;

        static DataManager()
        {
            // An assembly loaded later (e.g. the program's) adds its calculations to those already found.
            AppDomain.CurrentDomain.AssemblyLoad += delegate(object sender, AssemblyLoadEventArgs e)
            {
                if (calculatorTypes != null) { calculatorTypes = calculatorTypes.Concat(CalculatorTypes(e.LoadedAssembly)).ToList(); }
            };
        }

        public DataManager()
        {
            T = new DataSet("LambdaData");
            OldT = new DataSet("LambdaData");
            InvokeEvent = true;
            FilePath = FileVersion = FileEdition = Ban = Version = "";
            CipherD = new CipherDataManager();
            LinkD = new Hand.Fendevio.MyNumberAPI.LinkDataManager();
        }

        #region プロパティ
        /// <summary>Returns the field's item, made empty on first use.</summary>
        public DataItem this[string fieldName_]
        {
            get
            {
                DataItem item;
                if (!items.TryGetValue(fieldName_, out item))
                {
                    item = new DataItem(this, fieldName_);
                    items.Add(fieldName_, item);
                }
                return item;
            }
        }

        /// <summary>The item of the field named by fieldName_.ToString() (e.g. a FieldNameClass).</summary>
        public DataItem this[object fieldName_]
        {
            get { return this[fieldName_.ToString()]; }
        }

        /// <summary>明細テーブル。</summary>
        public DataSet T
        {
            get { return t; }
            set
            {
                t = value;
                foreach (DataTable table in t.Tables) { table.ColumnChanged += Table_ColumnChanged; }
                t.Tables.CollectionChanged += Tables_CollectionChanged;
            }
        }
        /// <summary>データのテーブルの形 (T として持つ)。</summary>
        public DataSet DataSet
        {
            get { return T; }
            set { T = value; }
        }
        /// <summary>旧版のファイルから読んだテーブル (ConvertOpen が T へ移す)。</summary>
        public DataSet OldT { get; set; }

        public bool Modified { get; set; }
        public bool IsReadOnly { get; set; }
        public bool InvokeEvent { get; set; }
        public string FilePath { get; set; }
        /// <summary>開いたファイルの X_Version と、X_Nendo (平成の年: 31, 32) の年度版の西暦 ("2019", "2020")。</summary>
        public string FileVersion { get; set; }
        public string FileEdition { get; set; }
        /// <summary>開いたファイルの年度版がプログラム (Edition) と違う。</summary>
        public bool IsOldEdition { get; set; }
        /// <summary>プログラムの版 (X_Ban)・バージョン (X_Version)・年度版 (X_Nendo)。</summary>
        public string Ban { get; set; }
        public string Version { get; set; }
        public int Edition { get; set; }
        public ProductType Product { get; set; }
        public CipherDataManager CipherD { get; set; }
        /// <summary>他のユーザーがファイルを開いている。</summary>
        public bool IsInUse { get; set; }
        /// <summary>ロック中のファイル (開いていなければ null)。</summary>
        public FileStream DataFile { get; set; }
        /// <summary>変換処理をスキップする (true の間、開いたデータの変換をしない)。</summary>
        public bool IsHenkanMode { get; set; }
        /// <summary>共通のメッセージ。</summary>
        public MessageManager MessageMan { get; set; }
        /// <summary>プログラム個別のメッセージ (HOJINxxx)。</summary>
        public MessageManager MessageManKobetu { get; set; }
        /// <summary>処理中の進捗ダイアログ (無ければ null)。</summary>
        public DialogProgress2 ProgressDialog2 { get; set; }
        /// <summary>データを開いている (New / Open の後、Close まで)。</summary>
        public bool IsDataAlive { get; private set; }
        /// <summary>まだ保存していない新しいデータのパスの始まり。</summary>
        public string TempFilePath { get { return Path.Combine(Path.GetTempPath(), "LambdaNew"); } }
        /// <summary>保存の前に保存先を聞くか (ConfirmSavePath)。</summary>
        public CurrentDirecotryConfirmType IsSaveSameDirectory { get; set; }
        /// <summary>ファイルをロックできなかった理由 (書き込み権限がなければ ACCESS_DENIED)。</summary>
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }
        /// <summary>開いたときの申告区分 (X_SHINKOKUKBNkubunCD)。新規なら ""。</summary>
        public string InitialShinkokuKubun { get; set; }
        /// <summary>全帳票を再計算する指示 (再計算)：次の ForcedInvokeCalculate が全帳票の計算になる。</summary>
        public bool AllCalculate { get; set; }
        /// <summary>読み込み・保存するデータの形式と、その置き場所。</summary>
        public DBType LoadDBType { get; set; }
        public DBType SaveDBType { get; set; }
        public object StorageForLoad { get; set; }
        public object StorageForSave { get; set; }
        /// <summary>旧版のテーブル (OldT) を今の版へ移す方法。</summary>
        public OldTSetVersionUpType OldTSetVersionUpType { get; set; }
        /// <summary>データを扱う処理の種類。</summary>
        public FendevioOperationType Operation { get; set; }
        /// <summary>データファイルを圧縮するか (デザイナーの設定値。読む処理はなく、ファイルは XML のまま書く)。</summary>
        public bool IsCompress { get; set; }
        /// <summary>
        /// 再計算の要求・計算による変更を再計算から外すか・保存を確かめるファイルの一覧 (デザイナーの設定値。
        /// 読む処理はない)。
        /// </summary>
        public bool RecalculateFlag { get; set; }
        public bool ExcludeReCalcChange { get; set; }
        public List<string> CheckSaveFileDBList { get; set; }
        public List<string> CheckSaveFileTreeList { get; set; }
        #endregion

        #region マイナンバー（デザイナーの設定値）
        /// <summary>マイナンバー・クラウドの注意を出すか (出さないにチェックされると false)。</summary>
        public bool IsCautionAccessAuthority { get; set; } = true;
        public bool IsCautionMynumberPreview2 { get; set; } = true;
        public bool IsCautionMynumberPrint2 { get; set; } = true;
        #endregion

        #region マイナンバー
        List<string[]> listAuthorityErr;
        List<string[]> listNotExistMynumber;
        List<string[]> listBirthErr;
        Dictionary<string, string[]> hash;

        /// <summary>会員サイト（マイナンバークラウド）との連携情報</summary>
        public Hand.Fendevio.MyNumberAPI.LinkDataManager LinkD { get; set; }
        /// <summary>会員サイトとやり取りした番号：ID → {番号（または会員サイトのID）, 削除日, 名称}。null を入れても読むと空。</summary>
        public Dictionary<string, string[]> myHash
        {
            get { return hash ?? (hash = new Dictionary<string, string[]>()); }
            set { hash = value; }
        }
        /// <summary>アクセス権のない人（{名称, 会員サイトのID}、印刷では {帳票名, 名称, 会員サイトのID}）</summary>
        public List<string[]> ListAuthorityErr
        {
            get { return listAuthorityErr ?? (listAuthorityErr = new List<string[]>()); }
            set { listAuthorityErr = value; }
        }
        /// <summary>マイナンバーが会員サイトに未登録の人（{帳票名, 名称, 会員サイトのID}）</summary>
        public List<string[]> ListNotExistMynumber
        {
            get { return listNotExistMynumber ?? (listNotExistMynumber = new List<string[]>()); }
            set { listNotExistMynumber = value; }
        }
        /// <summary>生年月日が存命年齢でない人（{名称, 生年月日}）</summary>
        public List<string[]> ListBirthErr
        {
            get { return listBirthErr ?? (listBirthErr = new List<string[]>()); }
            set { listBirthErr = value; }
        }
        /// <summary>注意を出すか（チェックで「次から表示しない」にすると false）：会員サイトのデータの印刷・プレビュー、ローカルのマイナンバーの印刷・プレビュー</summary>
        public bool IsCautionCloudPrint { get; set; } = true;
        public bool IsCautionCloudPrintPreview { get; set; } = true;
        public bool IsCautionMynumberPrint { get; set; } = true;
        public bool IsCautionMynumberPreview { get; set; } = true;
        /// <summary>会員サイトの動作モード（"0": 会員サイトにも保存できる、"1": ローカルに保存、"": 不明）</summary>
        public string ModeSettei { get; set; }
        /// <summary>会員サイトにこのデータがある（無ければ false）</summary>
        public bool IsExistCloudData { get; set; } = true;
        /// <summary>送受信の数が上限に達した</summary>
        public bool IsOverUploadData { get; set; }
        /// <summary>会員サイトに送る製品ID</summary>
        public string ProductID { get; set; }
        /// <summary>全帳票を再計算する処理（再計算・紐付け解除の後に呼ぶ）</summary>
        public EventHandler calculateAllExecute;
        /// <summary>自動保存のタイマー（Elapsed は FormMainBase.AutoSaveProc）</summary>
        public System.Timers.Timer AutoSaveTimer { get; set; }

        /// <summary>自動保存のタイマーを（止めていたら）また動かす。</summary>
        public void StartTimer()
        {
            if (AutoSaveTimer != null) { AutoSaveTimer.Start(); }
        }
        #endregion

        #region フィールド・テーブル操作
        /// <summary>値を空にする (属性は残す)。</summary>
        public void DeleteValue(string fieldName_)
        {
            this[fieldName_].SS = string.Empty;
        }

        /// <summary>フィールドを値・属性ごと削除する。</summary>
        public void DeleteField(string fieldName_)
        {
            if (IsReadOnly) { return; }
            if (items.Remove(fieldName_)) { Modified = true; }
        }

        /// <summary>Calls proc_ once for every single field held.</summary>
        public void EnumDataItemProc(DataItemProc proc_)
        {
            foreach (KeyValuePair<string, DataItem> pair in items.ToList()) { proc_(pair.Key, pair.Value); }
        }

        /// <summary>
        /// Adds rows to the table until it has count_ rows; new rows get the next VIEWIDX (the first row 1).
        /// These empty rows change no data: no calculation runs and Modified stays.
        /// </summary>
        public void CreateInitDBRows(string tableName_, int count_)
        {
            DataTable table = T.Tables[tableName_];
            int viewIdx = table.Rows.Count + 1;
            bool back = isLoading;
            isLoading = true;
            try
            {
                while (table.Rows.Count < count_)
                {
                    DataRow row = table.NewRow();
                    if (table.Columns.Contains("VIEWIDX")) { row["VIEWIDX"] = viewIdx++; }
                    table.Rows.Add(row);
                }
            }
            finally
            {
                isLoading = back;
            }
        }

        /// <summary>
        /// 帳票 formId_ の単一フィールドにデータがあるか: every field of conditions_ holds exactly its
        /// value, and another field of the form (not a condition, not in excludedFields_) holds data.
        /// </summary>
        public bool IsExistHashData(string formId_, Dictionary<string, string> conditions_)
        {
            return IsExistHashData(formId_, conditions_, new List<string>());
        }

        public bool IsExistHashData(string formId_, Dictionary<string, string> conditions_, List<string> excludedFields_)
        {
            DataItem item;
            if (conditions_.Any(x => (items.TryGetValue(x.Key, out item) ? item.S : "") != x.Value)) { return false; }
            return items.Any(x => x.Key.StartsWith(formId_ + "_") && !conditions_.ContainsKey(x.Key)
                && !excludedFields_.Contains(x.Key) && HasData(x.Value.S));
        }

        /// <summary>明細テーブルに、C 列のどれかにデータを持つ行があるか。</summary>
        public bool IsExistTableData(string tableName_)
        {
            DataTable table = T.Tables[tableName_];
            if (table == null) { return false; }
            List<DataColumn> columns = table.Columns.Cast<DataColumn>().Where(x => x.ColumnName.StartsWith("C")).ToList();
            return table.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && columns.Any(c => HasData(r[c])));
        }

        /// <summary>A value is data unless it is empty or a zero.</summary>
        static bool HasData(object value_)
        {
            string s = Convert.ToString(value_);
            decimal d;
            return s != "" && !(decimal.TryParse(s, out d) && d == 0);
        }

        /// <summary>
        /// 明細行の編集: DeleteRow removes row_ and numbers the VIEWIDX of the rows left in order again
        /// from the first row's number; MoveUpRow / MoveDownRow swap row_'s VIEWIDX with the row above /
        /// below; Copy keeps the values (C..) of row_, Paste writes those kept from a row of the same table
        /// into row_. Then the form's calculation runs, as after a changed row.
        /// </summary>
        public void DBRowEdit(DataRow row_, DBEditType type_)
        {
            if (IsReadOnly) { return; }
            DataTable table = row_.Table;
            if (type_ == DBEditType.Copy)
            {
                copiedRow = table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.StartsWith("C")).ToDictionary(c => c, c => row_[c]);
                return;
            }
            if (type_ == DBEditType.Paste && (copiedRow == null || copiedRow.Keys.First().Table != table)) { return; }
            List<DataRow> rows = table.Select("", "VIEWIDX").ToList();
            bool invokeEvent = InvokeEvent;
            InvokeEvent = false;
            try
            {
                switch (type_)
                {
                    case DBEditType.DeleteRow:
                        int first = Convert.ToInt32(rows[0]["VIEWIDX"]);
                        rows.Remove(row_);
                        table.Rows.Remove(row_);
                        for (int i = 0; i < rows.Count; i++) { rows[i]["VIEWIDX"] = first + i; }
                        break;
                    case DBEditType.MoveUpRow:
                    case DBEditType.MoveDownRow:
                        int other = rows.IndexOf(row_) + (type_ == DBEditType.MoveUpRow ? -1 : 1);
                        if (other < 0 || other >= rows.Count) { return; }
                        object viewIdx = row_["VIEWIDX"];
                        row_["VIEWIDX"] = rows[other]["VIEWIDX"];
                        rows[other]["VIEWIDX"] = viewIdx;
                        break;
                    case DBEditType.Paste:
                        foreach (KeyValuePair<DataColumn, object> value in copiedRow) { row_[value.Key] = value.Value; }
                        break;
                    default:
                        return;
                }
            }
            finally
            {
                InvokeEvent = invokeEvent;
            }
            Modified = true;
            string formId = FormIdOfTable(table.TableName);
            if (formId != null && IsInvokeCalculate) { RunCalculators(formId, EventArgs.Empty); }
        }

        /// <summary>帳票 formId_ の区分 section_ の単一フィールド (&lt;formId_&gt;_T_&lt;section_&gt;_..) を削除する。明細テーブルは残す。</summary>
        public void DeleteFormIdDatasNonDB(string formId_, string section_)
        {
            string prefix = formId_ + "_T_" + section_ + "_";
            foreach (string key in items.Keys.Where(k => k.StartsWith(prefix)).ToList()) { items.Remove(key); }
            Modified = true;
        }

        /// <summary>帳票 ID の全フィールドと明細テーブルの行を削除する。</summary>
        public void DeleteFormIdDatas(List<string> formIds_)
        {
            foreach (string id in formIds_)
            {
                foreach (string key in items.Keys.Where(k => k.StartsWith(id + "_")).ToList())
                {
                    items.Remove(key);
                }
                foreach (DataTable table in T.Tables)
                {
                    if (FormIdOfTable(table.TableName) == id) { table.Rows.Clear(); }
                }
            }
            Modified = true;
        }
        #endregion

        #region 計算
        /// <summary>DataItem calls this after its value or attribute changed.</summary>
        public void OnDataItemChange(DataItem item_, DataItemEventArgs e_)
        {
            Match m = fieldFormRegex.Match(e_.fieldName ?? "");
            if (m.Success && IsInvokeCalculate && !isLoading && !isCalculating)
            {
                RunCalculators(m.Groups[1].Value, e_);
            }
        }

        /// <summary>変更で帳票の計算を起こすか：InvokeEvent で、設定の即時計算（IsRealTimeCalc）が入っている（切ってあれば再計算まで計算しない）。</summary>
        bool IsInvokeCalculate
        {
            get { return InvokeEvent && ConfigManager.GetInstance().Setting.IsRealTimeCalc; }
        }

        /// <summary>Runs the calculations named formName_ whatever InvokeEvent is.</summary>
        public void ForcedInvokeCalculate(string formName_)
        {
            // 全帳票を再計算する指示があれば、一度だけ全帳票の計算（calculateAllExecute）にする
            if (AllCalculate && calculateAllExecute != null)
            {
                AllCalculate = false;
                calculateAllExecute(this, EventArgs.Empty);
                return;
            }
            RunCalculators(formName_, EventArgs.Empty);
        }

        /// <summary>A column of a detail row was entered on a screen: runs each calculation's PreProcedure (IPreProcedure).</summary>
        public void InvokePreProcedure(string formName_, string columnName_, DataRow row_)
        {
            bool back = isCalculating;
            isCalculating = true;
            try
            {
                foreach (IPreProcedure calc in GetCalculators().Values.SelectMany(l => l).OfType<IPreProcedure>())
                {
                    calc.PreProcedure(this, formName_, columnName_, row_);
                }
            }
            finally
            {
                isCalculating = back;
            }
        }

        void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (isLoading) { return; }
            if (!isCalculating) { Modified = true; }
            string formId = FormIdOfTable(e.Column.Table.TableName);
            if (formId != null && IsInvokeCalculate && !isCalculating)
            {
                RunCalculators(formId, e);
            }
        }

        void Tables_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            DataTable table = e.Element as DataTable;
            if (table == null) { return; }
            table.ColumnChanged -= Table_ColumnChanged;
            if (e.Action == CollectionChangeAction.Add) { table.ColumnChanged += Table_ColumnChanged; }
        }

        static string FormIdOfTable(string tableName_)
        {
            Match m = tableFormRegex.Match(tableName_);
            return m.Success ? m.Groups[1].Value : null;
        }

        void RunCalculators(string formName_, EventArgs e_)
        {
            List<ICalculate> list;
            if (!GetCalculators().TryGetValue(formName_, out list)) { return; }
            bool back = isCalculating;
            isCalculating = true;
            try
            {
                foreach (ICalculate calc in list) { calc.Calculate(this, e_); }
            }
            finally
            {
                isCalculating = back;
            }
        }

        /// <summary>The ICalculate classes of the loaded assemblies, one instance each, by FormName; a form's transcriptions
        /// (CalculateC07101Transcription) before its other calculations, which read the rows and fields they write.</summary>
        Dictionary<string, List<ICalculate>> GetCalculators()
        {
            if (calculatorTypes == null)
            {
                calculatorTypes = AppDomain.CurrentDomain.GetAssemblies().SelectMany(CalculatorTypes).ToList();
            }
            if (calculators != null && calculatorsTypes == calculatorTypes) { return calculators; }
            calculatorsTypes = calculatorTypes;
            calculators = new Dictionary<string, List<ICalculate>>();
            foreach (Type type in calculatorsTypes.OrderBy(t => !t.Name.EndsWith("Transcription")))
            {
                ICalculate calc = (ICalculate)Activator.CreateInstance(type);
                string name = calc.FormName ?? "";
                if (!calculators.ContainsKey(name)) { calculators.Add(name, new List<ICalculate>()); }
                calculators[name].Add(calc);
            }
            return calculators;
        }

        static IEnumerable<Type> CalculatorTypes(Assembly asm_)
        {
            Type[] asmTypes;
            if (asm_.IsDynamic) { return Type.EmptyTypes; }
            try { asmTypes = asm_.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { asmTypes = ex.Types.Where(x => x != null).ToArray(); }
            return asmTypes.Where(x => x.IsClass && !x.IsAbstract
                && typeof(ICalculate).IsAssignableFrom(x) && x.GetConstructor(Type.EmptyTypes) != null);
        }
        #endregion

        #region ファイル
        /// <summary>データを閉じる: lets go of the file and empties the fields and rows.</summary>
        public void Close()
        {
            New();
            IsDataAlive = false;
        }

        /// <summary>データを空にする (閉じるのと同じ)。</summary>
        public void Clear()
        {
            Close();
        }

        /// <summary>新規作成: empties the fields and the rows of T, keeping T's tables.</summary>
        public void New()
        {
            UnLock();
            items.Clear();
            isLoading = true;
            try { T.Clear(); OldT = new DataSet(T.DataSetName); }
            finally { isLoading = false; }
            FilePath = "";
            FileVersion = Version;
            FileEdition = EditionYear(Edition.ToString());
            IsOldEdition = false;
            IsReadOnly = false;
            IsInUse = false;
            Modified = false;
            InitialShinkokuKubun = "";
            IsDataAlive = true;
        }

        /// <summary>Reads the file; locks it when isLock_ (another user's lock sets IsInUse).</summary>
        public void Open(string filePath_, bool isLock_)
        {
            Load(filePath_);
            FilePath = filePath_;
            Modified = false;
            if (isLock_) { Lock(filePath_, false); }
        }

        /// <summary>変換の前に読む: reads the file without locking it.</summary>
        public void ConvertPreOpen(string filePath_)
        {
            Open(filePath_, false);
        }

        /// <summary>Reads the automatic-save copy of the file if there is one, else the file itself.</summary>
        public void RecoveryOpen(string filePath_, bool isLock_)
        {
            string temp = TemporaryFilePath(filePath_);
            Load(File.Exists(temp) ? temp : filePath_);
            FilePath = filePath_;
            Modified = true;
            if (isLock_) { Lock(filePath_, false); }
        }

        /// <summary>
        /// Writes the data to filePath_ (or FilePath) and keeps that file locked; the header gets the
        /// program's 版・バージョン・年度版 when they are set.
        /// </summary>
        public void Save(string filePath_ = null)
        {
            string path = filePath_ ?? FilePath;
            if (Version != "")
            {
                this["X_Ban"].ESS = Ban;
                this["X_Version"].ESS = Version;
                this["X_Nendo"].ESS = Edition.ToString();
            }
            DataSet ds = BuildFileDataSet();
            if (DataFile == null || DataFile.Name != Path.GetFullPath(path)) { UnLock(); Lock(path, true); }
            DataFile.SetLength(0);
            ds.WriteXml(DataFile, XmlWriteMode.WriteSchema);
            DataFile.Flush();
            FilePath = path;
            Modified = false;
        }

        /// <summary>
        /// 進捗ダイアログ（progress_、DialogProgressMynumber など）の Worker の中から FilePath に保存する。保存先が無ければ
        /// false。Save(null) は保存先を指定しない Save(string) になる。
        /// </summary>
        public bool Save(object progress_)
        {
            if (FilePath == "") { return false; }
            Save(FilePath);
            return true;
        }

        /// <summary>
        /// ファイルをロックする。A lock held elsewhere sets IsInUse, no write access sets ReadOnlyErrorMode;
        /// either throws when isThrow_.
        /// </summary>
        public void Lock(string filePath_, bool isThrow_)
        {
            UnLock();
            ReadOnlyErrorMode = Win32ErrorCode.Success;
            try
            {
                DataFile = new FileStream(filePath_, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                IsInUse = false;
            }
            catch (IOException)
            {
                IsInUse = true;
                if (isThrow_) { throw; }
            }
            catch (UnauthorizedAccessException)
            {
                ReadOnlyErrorMode = Win32ErrorCode.ACCESS_DENIED;
                if (isThrow_) { throw; }
            }
        }

        /// <summary>
        /// 保存先の確認: asks for the file to save into (a SaveFileDialog in the work folder) when the data
        /// has no file yet, when converting, or when IsSaveSameDirectory says so (一回だけ確認する only for
        /// this once). False when cancelled; else FilePath is the file to save into.
        /// </summary>
        public bool ConfirmSavePath(IWin32Window owner_, bool isConvert_, MahoujinData data_, string caption_)
        {
            bool isNew = FilePath == "" || FilePath.StartsWith(TempFilePath);
            if (!isNew && !isConvert_ && IsSaveSameDirectory != CurrentDirecotryConfirmType.確認する
                && IsSaveSameDirectory != CurrentDirecotryConfirmType.一回だけ確認する) { return true; }
            if (IsSaveSameDirectory == CurrentDirecotryConfirmType.一回だけ確認する) { IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし; }
            string number = data_ == null ? this["X_Number"].S : data_.ItItem("X_Number");
            string name = data_ == null ? this[LambdaMainProperty.NameField].S : data_.ItItem(LambdaMainProperty.NameField);
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = caption_;
                dialog.InitialDirectory = isNew ? ConfigManager.GetInstance().Setting.WorkDirectory : Path.GetDirectoryName(FilePath);
                dialog.FileName = DefaultFileName(number, name);
                dialog.DefaultExt = LambdaMainProperty.Extention;
                dialog.Filter = "データ (*" + LambdaMainProperty.Extention + ")|*" + LambdaMainProperty.Extention;
                if (dialog.ShowDialog(owner_) != DialogResult.OK) { return false; }
                FilePath = dialog.FileName;
            }
            return true;
        }

        /// <summary>名前を付けて保存: the file name is made again from 番号 and 名称, in the same folder.</summary>
        public void RefleshFileName()
        {
            if (FilePath == "") { return; }
            FilePath = Path.Combine(Path.GetDirectoryName(FilePath),
                DefaultFileName(this["X_Number"].S, this[LambdaMainProperty.NameField].S) + LambdaMainProperty.Extention);
        }

        static string DefaultFileName(string number_, string name_)
        {
            return string.Concat((number_ + "_" + name_).Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>自動保存: writes the data, unsaved changes included, to the copy RecoveryOpen reads.</summary>
        public void AutoSave(object state_, System.Timers.ElapsedEventArgs e_)
        {
            if (!IsDataAlive || !Modified || FilePath == "") { return; }
            BuildFileDataSet().WriteXml(TemporaryFilePath(FilePath), XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// マイナンバーの暗号化データの保存の準備・後始末・一時ファイルの削除。The MyNumber data is kept in
        /// CipherD's own file, never in the return's file, so a save of the return has none to prepare or delete.
        /// </summary>
        public void MyNumberBeforeSave() { }
        public void MyNumberBeforeDataDelete() { }
        public void MTemporaryFileDelete() { }

        public void UnLock()
        {
            if (DataFile != null)
            {
                DataFile.Close();
                DataFile = null;
            }
        }

        /// <summary>ファイル filePath_（省けば FilePath）の自動保存の一時ファイルを削除する。</summary>
        public void TemporaryFileDelete(string filePath_ = null)
        {
            string path = filePath_ ?? FilePath;
            string temp = TemporaryFilePath(path);
            if (!string.IsNullOrEmpty(path) && File.Exists(temp)) { File.Delete(temp); }
        }

        /// <summary>年度版 (X_Nendo、平成の年) の西暦: "31" → "2019", "32" → "2020"。</summary>
        static string EditionYear(string nendo_)
        {
            int nendo;
            return int.TryParse(nendo_, out nendo) ? (nendo + 1988).ToString() : nendo_;
        }

        /// <summary>ファイル filePath_ の自動保存の一時ファイル。</summary>
        public static string TemporaryFilePath(string filePath_)
        {
            return filePath_ + ".tmp";
        }

        DataSet BuildFileDataSet()
        {
            DataSet ds = new DataSet(T.DataSetName);
            DataTable it = ds.Tables.Add(IT_TABLE);
            DataRow itRow = it.NewRow();
            foreach (DataItem item in items.Values.Where(x => x.FieldName.StartsWith("X_")).OrderBy(x => x.FieldName))
            {
                it.Columns.Add(item.FieldName);
                itRow[item.FieldName] = item.S;
            }
            it.Rows.Add(itRow);

            DataTable fields = ds.Tables.Add(FIELDS_TABLE);
            fields.Columns.Add("FieldName");
            fields.Columns.Add("Value");
            fields.Columns.Add("Attribute", typeof(byte));
            fields.Columns.Add("Tag");
            fields.Columns.Add("ListTag");
            fields.Columns.Add("ListItems");
            foreach (DataItem item in items.Values)
            {
                fields.Rows.Add(item.FieldName, item.S, (byte)item.A, item.Tag, item.LName, item.LItems);
            }
            foreach (DataTable table in T.Tables) { ds.Tables.Add(table.Copy()); }
            return ds;
        }

        /// <summary>
        /// Fills the fields and tables from the file. A file of another 版/バージョン goes to OldT when T
        /// has tables of its own, and convertOpenProc (ConvertOpen.MatchingVersion) moves it over; else it
        /// replaces T's rows.
        /// </summary>
        void Load(string filePath_)
        {
            DataSet ds = new DataSet();
            using (FileStream fs = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                ds.ReadXml(fs, XmlReadMode.ReadSchema);
            }
            isLoading = true;
            IsReadOnly = false;
            try
            {
                items.Clear();
                foreach (DataRow row in ds.Tables[FIELDS_TABLE].Rows)
                {
                    DataItem item = this[row["FieldName"].ToString()];
                    item.ESS = row["Value"] as string ?? "";
                    item.EAA = (FieldAttribute)(byte)row["Attribute"];
                    item.Tag = row["Tag"] as string;
                    item.LName = row["ListTag"] as string;
                    item.LItems = row["ListItems"] as string;
                }
                ds.Tables.Remove(IT_TABLE);
                ds.Tables.Remove(FIELDS_TABLE);

                InitialShinkokuKubun = this["X_SHINKOKUKBNkubunCD"].S;
                FileVersion = this["X_Version"].S ?? "";
                FileEdition = EditionYear(this["X_Nendo"].S);
                IsOldEdition = Edition != 0 && this["X_Nendo"].S != Edition.ToString();
                bool isOtherVersion = Version != "" && (this["X_Ban"].S != Ban || FileVersion != Version);

                OldT = new DataSet(T.DataSetName);
                T.Clear();
                if (isOtherVersion && T.Tables.Count > 0) { OldT.Merge(ds, false, MissingSchemaAction.Add); }
                else { MatchColumnTypes(ds); T.Merge(ds, false, MissingSchemaAction.Add); }
                if (isOtherVersion && convertOpenProc != null) { convertOpenProc(this); }
            }
            finally
            {
                isLoading = false;
            }
            IsDataAlive = true;
        }

        /// <summary>
        /// A column of the file whose type T's schema has changed since it was saved (a number column made text, ReturnSchema.xsd)
        /// takes T's type, as Merge requires: its values converted, the file's default (0) and a value that does not convert made T's default ("").
        /// </summary>
        void MatchColumnTypes(DataSet ds_)
        {
            foreach (DataTable table in ds_.Tables)
            {
                DataTable own = T.Tables[table.TableName];
                foreach (DataColumn column in table.Columns.Cast<DataColumn>().ToList())
                {
                    DataColumn ownColumn = own == null ? null : own.Columns[column.ColumnName];
                    if (ownColumn == null || ownColumn.DataType == column.DataType) { continue; }
                    DataColumn converted = new DataColumn(column.ColumnName + "_", ownColumn.DataType) { DefaultValue = ownColumn.DefaultValue };
                    table.Columns.Add(converted);
                    foreach (DataRow row in table.Rows)
                    {
                        object value = row[column];
                        try { row[converted] = value is DBNull || value.Equals(column.DefaultValue) ? ownColumn.DefaultValue : Convert.ChangeType(value, ownColumn.DataType); }
                        catch (Exception) { row[converted] = ownColumn.DefaultValue; }
                    }
                    int ordinal = column.Ordinal;
                    table.Columns.Remove(column);
                    converted.ColumnName = column.ColumnName;
                    converted.SetOrdinal(ordinal);
                }
            }
        }
        #endregion
    }
}
