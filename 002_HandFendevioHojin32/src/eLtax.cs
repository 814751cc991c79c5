/*
 * Both members have fixed numeric values, OFF 0 and ON 1.
 */
namespace Hand.Fendevio.Hojin32
{
    /// <summary>地方税の電子申告（eLTAX）を使うか（X_eLTAX）</summary>
    public enum eLtax
    {
        OFF = 0,
        ON = 1,
    }
}
