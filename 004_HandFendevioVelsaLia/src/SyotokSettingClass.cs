namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// 所得税の共通設定。Stored in the common settings (MahoujinCommonConfigSerializeClass.SyotokSetting).
    /// </summary>
    public class SyotokSettingClass
    {
    }
}
