/*
 * Holds one shared settings object created lazily. GetInstance builds the ConfigManager once,
 * points a ConfigSerializeClass at Lambda.setting under the roaming application-data folder plus
 * the company and product names, and loads it through SerializableClass. Callers read and change
 * Setting directly and call Save to write it back; Save first creates the folder. The nested
 * classes set their defaults in initializers. WorkDirectory and OldFendevioDataDirectory fall back
 * to folders computed when first read, and H16Setting adds an item for an unknown form ID on
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The program's settings, kept in Lambda.setting (XML) in the user's application-data folder
    /// of this product. A missing or unreadable file gives the defaults.
    /// </summary>
    public class ConfigManager
    {
        /// <summary>
        /// Once set, this field is never replaced, so every caller shares the same Setting object.
        /// </summary>
        static ConfigManager instance;
        ConfigSerializeClass setting = new ConfigSerializeClass();

        public static ConfigManager GetInstance()
        {
            if (instance == null)
            {
                instance = new ConfigManager();
                // Load runs before the instance is returned, so the first caller already sees the
                // file's values.
                instance.Load();
            }
            return instance;
        }

        public ConfigSerializeClass Setting { get { return setting; } }
        public ProductType ProductType { get { return LambdaMainProperty.ProductType; } }

        string FileName
        {
            get
            {
                // Computed on each use from Application.CompanyName and ProductName, which come
                // from the entry assembly's attributes.
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    Application.CompanyName, Application.ProductName, "Lambda.setting");
            }
        }

        void Load()
        {
            setting.FileName = FileName;
            // FileName is assigned first, and the field is passed by ref so the call can replace
            // the object held in setting.
            setting.Load<ConfigSerializeClass>(ref setting);
        }

        public void Save()
        {
            // CreateDirectory does nothing when the folder exists, and it lets the first save
            // succeed when the product folder is missing.
            Directory.CreateDirectory(Path.GetDirectoryName(setting.FileName));
            setting.Save<ConfigSerializeClass>();
        }
    }

    /// <summary>設定ファイルの内容。</summary>
    public class ConfigSerializeClass : SerializableClass
    {
        public bool IsDebugMode { get; set; }
        /// <summary>
        /// Tooltips and real-time calculation default to on; the other flags default to false.
        /// </summary>
        public bool IsTooltipShow { get; set; } = true;
        public bool IsRealTimeCalc { get; set; } = true;
        public bool IsUseProxyServer { get; set; }
        /// <summary>デバッグモードでつなぐ会員サイト（テスト用）。</summary>
        public string CloudURL { get; set; } = "";
        /// <summary>データ一覧で選んだフォルダ。</summary>
        public string SelectDirectory { get; set; } = "";
        /// <summary>データを開く・保存するときに最後に使ったフォルダ。</summary>
        public string CurrentDirectory { get; set; } = "";
        /// <summary>申告作成の設定。</summary>
        public HoteiSetting HoteiSetting { get; set; } = new HoteiSetting();
        /// <summary>法人税の設定（減価償却データの連動）。</summary>
        public HojinSetting HojinSetting { get; set; } = new HojinSetting();
        /// <summary>計算セルの色。</summary>
        public Controls.LaColorIndex ColorIndex { get; set; } = Controls.LaColorIndex.Calc;
        /// <summary>出力先のフォルダ。</summary>
        public string OutputDirectory { get; set; } = "";
        /// <summary>書き出し（財務諸表インポートログなど）の保存先フォルダ。</summary>
        public string DataExportDirectory { get; set; } = "";
        /// <summary>最近開いたデータ (新しい順、最大 10 件)。</summary>
        public List<string> OpenFileLog { get; set; } = new List<string>();

        /// <summary>
        /// Null or empty means not configured, which the matching getters turn into a default
        /// folder.
        /// </summary>
        string workDirectory;
        string oldFendevioDataDirectory;

        /// <summary>作業フォルダ (データの置き場所)。未設定なら既定のフォルダ。</summary>
        public string WorkDirectory
        {
            // Reading an unset value calls WorkDirectoryReset. That stores the default path and
            // creates the folder, so this getter has side effects on disk and on the field.
            get { return string.IsNullOrEmpty(workDirectory) ? WorkDirectoryReset() : workDirectory; }
            set { workDirectory = value; }
        }

        /// <summary>旧データ (繰越元) のフォルダ。未設定なら既定のフォルダ。</summary>
        public string OldFendevioDataDirectory
        {
            get { return string.IsNullOrEmpty(oldFendevioDataDirectory) ? OldFendevioDataDirectoryReset() : oldFendevioDataDirectory; }
            set { oldFendevioDataDirectory = value; }
        }

        /// <summary>作業フォルダを既定 (マイドキュメントの下、無ければ作る) に戻し、そのパスを返す。</summary>
        public string WorkDirectoryReset()
        {
            // For example, with MyDocuments at D:\Docs and a product name of P, the path is
            // D:\Docs\P.
            workDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Application.ProductName);
            Directory.CreateDirectory(workDirectory);
            return workDirectory;
        }

        /// <summary>旧データのフォルダを既定 (マイドキュメント) に戻し、そのパスを返す。</summary>
        public string OldFendevioDataDirectoryReset()
        {
            // Unlike WorkDirectoryReset, this creates no folder; it only stores and returns the
            // MyDocuments path.
            oldFendevioDataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            return oldFendevioDataDirectory;
        }

        /// <summary>開いた・保存したデータを最近のデータの先頭にする。</summary>
        public void OpenFileLogAdd(string path_)
        {
            // Removing first means a path already in the list moves to the front instead of
            // appearing twice.
            OpenFileLog.Remove(path_);
            OpenFileLog.Insert(0, path_);
            // For example, a list of 10 plus the new path has 11 entries, and RemoveRange(10, 1)
            // drops the oldest one.
            if (OpenFileLog.Count > 10) { OpenFileLog.RemoveRange(10, OpenFileLog.Count - 10); }
        }
    }

    /// <summary>法人税の設定：減価償却データの連動。</summary>
    public class HojinSetting
    {
        /// <summary>連動する減価償却データのフォルダ。</summary>
        public string GenkaDataDirectory { get; set; } = "";
        /// <summary>連動の画面で最後に使ったフォルダ。</summary>
        public string GenkaDataCurrentDirectory { get; set; } = "";
        /// <summary>事業年度・申告区分が一致するデータのみ表示する。</summary>
        public bool IsMatchData { get; set; }
        /// <summary>連動する別表十六ごとの設定。</summary>
        public H16Setting H16Setting { get; set; } = new H16Setting();
    }

    /// <summary>別表十六ごとの連動の設定（帳票 ID で引く。無ければ作る）。</summary>
    public class H16Setting
    {
        public List<H16SettingItem> Settings { get; set; } = new List<H16SettingItem>();

        public H16SettingItem this[string formId_]
        {
            get
            {
                // Find compares FormId with ==, which is case-sensitive. A missing ID adds a new
                // item with default values to Settings, so even a read grows the list that is
                // serialized.
                H16SettingItem item = Settings.Find(x => x.FormId == formId_);
                if (item == null)
                {
                    item = new H16SettingItem { FormId = formId_ };
                    Settings.Add(item);
                }
                return item;
            }
        }
    }

    /// <summary>別表十六の連動の設定。</summary>
    public class H16SettingItem
    {
        /// <summary>印字する資産</summary>
        public enum PrintPatternType { All }
        /// <summary>合計の印字</summary>
        public enum SumPrintType { All, Jyu }
        /// <summary>種類の印字</summary>
        public enum SyuruiPrintType { All }

        /// <summary>帳票 ID (H16010 ...)</summary>
        public string FormId { get; set; } = "";
        /// <summary>
        /// PrintPattern and SyuruiPrint have only the value All, and SumPrint also starts at All,
        /// the zero value of each enum.
        /// </summary>
        public PrintPatternType PrintPattern { get; set; }
        /// <summary>複数枚に分けて印字する</summary>
        public bool IsSeveralPrint { get; set; }
        /// <summary>除却した資産を印字しない</summary>
        public bool IsNotPrintJyokyaku { get; set; }
        public SumPrintType SumPrint { get; set; }
        public SyuruiPrintType SyuruiPrint { get; set; }
    }
}
