namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>
    /// Stands in for the maker's MyNumber settings (FendevioCipher library, not available): the data
    /// and log folders, and the settings file they are kept in.
    /// </summary>
    public partial class MynumberConfigManager
    {
        public MynumberConfigSetting Setting { get; } = new MynumberConfigSetting();
        public string GetfileName { get; set; } = "";
    }

    /// <summary>マイナンバー設定: データフォルダとログフォルダ。</summary>
    public partial class MynumberConfigSetting
    {
        public string DataDirectory { get; set; } = "";
        public string LogDirectory { get; set; } = "";
    }
}
