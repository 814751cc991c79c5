using System;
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
        static ConfigManager instance;
        ConfigSerializeClass setting = new ConfigSerializeClass();

        public static ConfigManager GetInstance()
        {
            if (instance == null)
            {
                instance = new ConfigManager();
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
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                    Application.CompanyName, Application.ProductName, "Lambda.setting");
            }
        }

        void Load()
        {
            setting.FileName = FileName;
            setting.Load<ConfigSerializeClass>(ref setting);
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(setting.FileName));
            setting.Save<ConfigSerializeClass>();
        }
    }

    /// <summary>設定ファイルの内容。</summary>
    public class ConfigSerializeClass : SerializableClass
    {
        public bool IsDebugMode { get; set; }
        public bool IsTooltipShow { get; set; } = true;
        public bool IsRealTimeCalc { get; set; } = true;
        public bool IsUseProxyServer { get; set; }
        /// <summary>データ一覧で選んだフォルダ。</summary>
        public string SelectDirectory { get; set; } = "";
        /// <summary>申告作成の設定。</summary>
        public HoteiSetting HoteiSetting { get; set; } = new HoteiSetting();
    }
}
