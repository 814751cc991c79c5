using Microsoft.VisualBasic;

namespace Hand.Fendevio.VB10.Compatible
{
    /// <summary>
    /// Visual Basic の文字列関数を string の拡張メソッドとして呼ぶ。
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>Strings.StrConv と同じ（全角／半角などの変換）</summary>
        public static string StrConv(this string str_, VbStrConv conversion_)
        {
            return Strings.StrConv(str_, conversion_, 0);
        }
    }
}
