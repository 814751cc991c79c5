/*
 * OFF is the zero value, so a default-initialized field reads as OFF.
 */
namespace Hand.Fendevio.Hojin32
{
    /// <summary>2次6月中間の申告か（基本情報 K01000_T_2_1_9：特定同族会社の判定の資料を作る）</summary>
    public enum makeSoziJyouhouKbn
    {
        OFF = 0,
        ON = 1,
    }
}
