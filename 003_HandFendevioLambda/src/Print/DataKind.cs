/*
 * Numeric codes for layout items. DataKind decides where an item's value comes from and DrawCode
 * how it is drawn, and each gives one value several alias names, all of which behave identically.
 */
namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票レイアウトの項目のデータ種類。値の取り方を決める。
    /// 帳票ごとに呼び名が違うため、同じ種類に複数の名前がある。
    /// </summary>
    public enum DataKind
    {
        /// <summary>レイアウトに書かれた固定文字</summary>
        定数 = 0, Plain = 定数, Constant = 定数,
        /// <summary>データマネージャの項目（文字）</summary>
        Text = 1, テキスト = Text, Key = Text, Single = Text, 汎用帳票項目 = Text, v計算式データ = Text,
        /// <summary>
        /// Every name here equals Text (1), so DrawItem reads each as a single data-manager value.
        /// </summary>
        GokeiData = Text, TOTLE = Text, 枠外 = Text,
        /// <summary>データマネージャの項目（数値）</summary>
        Number = 2,
        /// <summary>枠付きの文字（１字ずつ枠に入れる項目）</summary>
        Corp = 3,
        /// <summary>明細行の列（DataRows の行から取る）</summary>
        Data = 4, データv = Data, DetailData = Data, Variable = Data, v明細 = Data, Table = Data, Array = Data,
        /// <summary>
        /// Every name here equals Data (4), so DrawItem looks the value up in DataRows and skips
        /// the item when no row exists.
        /// </summary>
        PAGE = Data, 帳票オリジナル項目 = Data, 枠内 = Data, _計 = Data, _数字 = Data,
        /// <summary>明細の空き行に印字する項目</summary>
        v追加行 = 5,
        /// <summary>頁単位情報（頁番号など）</summary>
        EachPage = 6,
    }

    /// <summary>
    /// 項目の描画コード。文字として描くか、数値として描くか、記号を描くか。
    /// </summary>
    public enum DrawCode
    {
        /// <summary>文字列</summary>
        文字列 = 0, String = 文字列, txt = 文字列, _初期化 = 文字列,
        /// <summary>数値（編集書式で描く）</summary>
        数値 = 1, Text = 数値, Column = 数値, Print = 数値, SEIGYO = 数値, _印字条件変更 = 数値,
        /// <summary>値が０でなければ丸を描く</summary>
        丸印 = 2,
        /// <summary>値が０でなければレ点を描く</summary>
        レ点 = 3,
    }
}
