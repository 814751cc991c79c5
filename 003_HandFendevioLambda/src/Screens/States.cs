/*
 * Holds the flags the main screen's menu reads to enable row editing, an empty cell-edit state,
 * and the kinds of row edit.
 */
namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 行編集（挿入・削除・コピー・貼り付け・移動）のできる状態。メイン画面のメニューに渡す。
    /// </summary>
    public class RowEditState
    {
        /// <summary>縦の明細の行か</summary>
        public bool IsLength { get; set; }
        /// <summary>横の明細の列か</summary>
        public bool IsSide { get; set; }
        public bool IsInsert { get; set; }
        public bool IsDelete { get; set; }
        public bool IsCopy { get; set; }
        public bool IsPaste { get; set; }
        /// <summary>上へ移動できるか</summary>
        public bool IsTop { get; set; }
        /// <summary>下へ移動できるか</summary>
        public bool IsBottom { get; set; }
    }

    /// <summary>
    /// セル編集のできる状態。メイン画面のメニューに渡す。
    /// </summary>
    public class CellEditState
    {
    }

    /// <summary>
    /// 行編集の種類
    /// </summary>
    public enum DBEditType
    {
        Insert,
        Delete,
        Copy,
        Paste,
        MoveUp,
        MoveDown,
        /// <summary>
        /// The aliases below share the values of Delete, MoveUp or MoveDown. A switch can therefore
        /// have only one case per value, and ToString of an aliased value may print any of its
        /// names.
        /// </summary>
        DeleteRow = Delete,
        MoveUpRow = MoveUp,
        MoveDownRow = MoveDown,
        Up = MoveUp,
        UP = MoveUp,
        RowUp = MoveUp,
        BACK = MoveUp,
        DOWN = MoveDown,
        RowDown = MoveDown,
    }
}
