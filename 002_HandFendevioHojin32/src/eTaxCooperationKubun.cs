/*
 * NotUse is the zero value, so an unset field of this type reads as NotUse.
 */
namespace Hand.Fendevio.Hojin32
{
    /// <summary>e-Tax と連携するか（基本情報 K01000_T_1_1_40）</summary>
    public enum eTaxCooperationKubun
    {
        NotUse = 0,
        Use = 1,
    }
}
