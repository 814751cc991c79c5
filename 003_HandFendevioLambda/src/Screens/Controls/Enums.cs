/*
 * Defines the value lists that cells and detail lists use, and maps colour indexes to drawing
 * colours. LaColor passes the enum name to Color.FromName and keeps the result only when it is a
 * known colour. Text colour otherwise falls back to black. Background colour otherwise falls back
 * to white for the indexes listed in its switch, or to LemonChiffon for every other index.
 */
using System;
using System.Drawing;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 明細（RowList）の種類。画面の描き方はどの種類でも同じ（見出し・明細・合計の三段）。
    /// </summary>
    public enum MeisaiType
    {
        BlindType, Bottom, C, Color, Conveni, Custom, DATAROW_WITH_DGV, Data, DataGridType, Default, DefaultIntegral, DesignType, Detail, EntireRow, FirstShowingBrowse, Five_Add, Fixed, FixedHeader, Free, General, Grid, Grid1, GridMultiRow, Grid_81_42, H2N, HEADER, Header, HeaderAndMeisaiAndFooter, INPUT, IN_TABLE, Input, Kitei, Leaf, List, MENU_MULTY, MI_TYPE, Matrix, Meisai, MeisaiList, Mixed, Multi, MultiRowGrid, NORMAL, New, NoPrintFix, Nomal, None, Normal, NotMeisai, Other, Plane, Plural, REGULAR, ROW, ROWLIST_GRIDTYPE_2, RadioButton, Read, ReadOnly, RowList, RowScroll, SCROLLING, SelectMode, ShinsaKyoukaKensaSheet, Square, Standard, Stretch, TYPE_ROW, Table, Text, Title, Type0, Type1, TypeB, V_SCROLL, VarArrow, VariableRow, Vertical, VerticalGrid, logicalSubtract, normal, soubi, tableControl, ひな形, キー選択型, ダブルクリックで展開, ヘッダでスクロールしない, ロウ明細, 一覧編集, 単, 大, 指定行数, 明細なし, 移動回数, 繰り返し表, 雛形以下同様に行数分繰り返し, ｸﾛｽｶｰｿﾙ
    }

    /// <summary>
    /// 計算セルの色の番号
    /// </summary>
    public enum LaColorIndex
    {
        Black, Blue, Calc, Calc1, Calc2, CalcMust, Calculate, Clear, Color2, ColorCD, ColorWithout, Cyan, ExNormal, FIELD_1, FrmForeColor, GREEN, Goukei, Gray, Green, HAN_KICHI, IN, INPUT, INPUTABLE_COLOR, INPUT_DENBUNSHI_ONLY, INPUT_ENABLE, Input, Input2, LaAutomatic, LaWhite, LightGray, LightGray1, NOT0, NoColor, Opaque, OrangeRed, OuterColor, Red, SiteKin, Sum, W5, White, Yellow, sourceColumn, その他, 合計, 色１, 貸借
    }

    /// <summary>
    /// セルの値の種類
    /// </summary>
    public enum ValueType
    {
        /// <summary>数値</summary>
        整数値_000,
        /// <summary>文字列</summary>
        文字列,
        /// <summary>
        /// Text and CHAR hold the same value as 文字列, so comparing against any one of the three
        /// matches all of them.
        /// </summary>
        Text = 文字列,
        CHAR = 文字列,
    }

    internal static class LaColor
    {
        /// <summary>文字の色：色の名前の番号はその色、その他は黒</summary>
        public static Color ToForeColor(LaColorIndex index_)
        {
            // For example, Blue gives Blue, while Calc is not a colour name and gives Black.
            Color color = Color.FromName(index_.ToString());
            return color.IsKnownColor ? color : Color.Black;
        }

        /// <summary>
        /// 色の番号を色にする。色の名前の番号はその色、その他は計算セルの淡い黄色。
        /// </summary>
        public static Color ToColor(LaColorIndex index_)
        {
            string name = index_.ToString();
            // Trailing '1' and '2' characters are removed first, so LightGray1 maps to LightGray;
            // Calc1 becomes "Calc", which is still unknown.
            Color color = Color.FromName(name.TrimEnd('1', '2'));
            // Gray is shown as the lighter Gainsboro; every other known name is kept as it is.
            if (color.IsKnownColor) { return color == Color.Gray ? Color.Gainsboro : color; }
            // Only indexes whose trimmed name is not a known colour reach this point.
            switch (index_)
            {
                case LaColorIndex.White:
                case LaColorIndex.LaWhite:
                case LaColorIndex.NoColor:
                case LaColorIndex.Clear:
                case LaColorIndex.Opaque:
                    return Color.White;
                default:
                    return Color.LemonChiffon;
            }
        }
    }
}
