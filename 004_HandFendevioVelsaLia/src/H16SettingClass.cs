namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// 別表十六の共通設定。Stored in the common settings (MahoujinCommonConfigSerializeClass.H16Settings).
    /// </summary>
    public class H16SettingClass
    {
    }
}
