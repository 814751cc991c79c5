using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// データ一覧の検索（法人税・地方税）：語と、その語を探す欄（名称・番号）を選ぶ。
    /// </summary>
    public class FormSearch : FormSearchBase
    {
    }
}
