using System;
using System.IO;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// Stands in for the maker's MyNumber settings (FendevioCipher library, not available): the data
    /// and log folders, and the settings file they are kept in (MynumberConfig.setting in the common
    /// folder; a missing or unreadable file gives the defaults).
    /// </summary>
    public partial class MynumberConfigManager
    {
        static readonly MynumberConfigManager instance = new MynumberConfigManager();
        MynumberConfigSetting setting = new MynumberConfigSetting();

        public static MynumberConfigManager GetInstance()
        {
            return instance;
        }

        public MynumberConfigSetting Setting { get { return setting; } }

        /// <summary>設定ファイルのパス</summary>
        public string GetfileName
        {
            get { return Path.Combine(MahoujinCommonConfigManager.GetInstance().CommonDirectory, "MynumberConfig.setting"); }
        }

        /// <summary>設定ファイルを読み直す（無ければ今の値のまま）。</summary>
        public void Load()
        {
            setting.FileName = GetfileName;
            setting.Load<MynumberConfigSetting>(ref setting);
        }

        /// <summary>設定ファイルに書く（共通設定の Save(bool) と同じく、書けなければ例外を呼び出し元へ）。</summary>
        public void Save(bool flg)
        {
            setting.FileName = GetfileName;
            setting.Save<MynumberConfigSetting>();
        }
    }

    /// <summary>マイナンバー設定: データフォルダとログフォルダ、開いている暗号化ファイル。</summary>
    public partial class MynumberConfigSetting : SerializableClass
    {
        string dataDirectory = "";

        /// <summary>暗号化ファイルのフォルダ。未設定ならマイドキュメントの下の「マイナンバー」。</summary>
        public string DataDirectory
        {
            get
            {
                return string.IsNullOrEmpty(dataDirectory)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "マイナンバー") : dataDirectory;
            }
            set { dataDirectory = value; }
        }

        public string LogDirectory { get; set; } = "";
        /// <summary>開いている暗号化ファイル（ステータスバーに出す）</summary>
        public string OpenFilePath { get; set; } = "";
    }
}
