/*
 * Validates personal numbers typed into the input grid. CheckInputData walks the rows, skips blank
 * cells, and stops at the first number IsValidNumber rejects, selecting that row and warning.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>
    /// マイナンバー入力のグリッド。個人番号の列（キー "mynumber"、会員サイトとやり取りする名前と同じ）に入った番号が
    /// 12桁で検査用数字が合っているかを CheckInputData で確かめる。
    /// </summary>
    public class MynumberGrid : UltraGrid
    {
        /// <summary>個人番号の列のキー</summary>
        public const string NUMBER_COLUMN = "mynumber";

        /// <summary>
        /// 入力に誤りが無ければ true。誤った番号があれば知らせ、その行を選んで false。
        /// </summary>
        public bool CheckInputData()
        {
            // A grid without the number column has nothing to check and passes.
            if (!DisplayLayout.Bands[0].Columns.Any(c => c.Key == NUMBER_COLUMN)) { return true; }
            foreach (UltraGridRow row in Rows)
            {
                string number = Convert.ToString(row.Cells[NUMBER_COLUMN].Value);
                // Convert.ToString turns null and DBNull into "", so blank cells are accepted.
                if (number == "" || IsValidNumber(number)) { continue; }
                ActiveRow = row;
                // row.Index is 0-based and the message counts from 1, e.g. index 2 is reported as
                // row 3.
                MessageManager.SimpleMessageShow("マイナンバー入力", (row.Index + 1) + "行目の個人番号が正しくありません。",
                    "個人番号は12桁の数字で、最後の1桁は検査用数字です。", "", MessageIconType.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 個人番号（12桁）の検査用数字が合うか：上位11桁を下の桁から P1..P11、重み Qn = n+1（n≦6）・n-5（n≧7）として、
        /// 11 - Σ(Pn×Qn) mod 11（余りが1以下なら0）が最後の桁。
        /// </summary>
        public static bool IsValidNumber(string number_)
        {
            if (number_.Length != 12 || !number_.All(c => c >= '0' && c <= '9')) { return false; }
            int sum = 0;
            for (int n = 1; n <= 11; n++)
            {
                sum += (number_[11 - n] - '0') * (n <= 6 ? n + 1 : n - 5);
            }
            int remainder = sum % 11;
            // Example: for 123456789018 the weighted sum of the first 11 digits is 212, 212 mod 11
            // is 3, and 11 - 3 = 8 matches the last digit.
            return number_[11] - '0' == (remainder <= 1 ? 0 : 11 - remainder);
        }
    }
}
