/*
 * Answers, for a statutory product's form, whether each per-division calculation style is
 * selected. Each of the three checks ignores its division and data arguments and returns false, so
 * this program never selects any of these styles.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.MahoujinShared32
{
    /// <summary>
    /// 法定製品の帳票（法人税額等の計算書の区分別様式）の選択判定。MahoujinShared.IsSelectHotei が
    /// 製品が法定のときだけ呼ぶ。区分別の集計データ（"1"～"3"）は法定製品のデータにあり、この
    /// プログラムのデータには無いので、これらの様式は選択されない。
    /// </summary>
    public static class HoteiTempData
    {
        /// <summary>合計の様式</summary>
        public static bool Gokei_Check(string kubun_, DataManager dm_)
        {
            return false;
        }

        /// <summary>配賦計数の様式</summary>
        public static bool Hikju_Check(string kubun_, DataManager dm_)
        {
            return false;
        }

        /// <summary>配当の様式</summary>
        public static bool Haito_Check(string kubun_, DataManager dm_)
        {
            return false;
        }
    }
}
