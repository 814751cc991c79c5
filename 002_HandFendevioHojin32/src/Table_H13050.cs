/*
 * Drives an MDI form that lists H130501 rows in a grid and customizes keyboard navigation around
 * the combo-box cell H13050_D_1_C2. SetParameter binds the table name, row list, help page and one
 * display column. OnLoad records, for each cell that the combo names as a neighbour, a way back to
 * the combo. FormMDIBase_MovingCell then uses the combo's links or these reverse maps to steer
 * Tab, Return and arrow keys, and leaves other cases to the base handler. GetMoveCell walks the
 * combo's MovePrev or MoveNext chain past cells the grid reports as not movable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// H13050テーブル クラス
    /// </summary>
    public partial class Table_H13050 : FormMDIWithDgv
    {
        /// <summary>前行移動情報（例：Tabで入るセルは移動する前行セルがあります。）</summary>
        private Dictionary<string, Cell> _movePrevs = new Dictionary<string, Cell>();
        /// <summary>次行移動情報（例：Shit+Tabで入るセルは移動する次行セルがあります。）</summary>
        private Dictionary<string, Cell> _moveNexts = new Dictionary<string, Cell>();
        /// <summary>左移動情報</summary>
        private Dictionary<string, Cell> _moveLeft = new Dictionary<string, Cell>();

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dm">データマネージャー</param>
        public Table_H13050(DataManager dm)
            : base(dm)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 業務パラメータ セット処理
        /// </summary>
        protected override void SetParameter()
        {
            this._tableName = "H130501";
            this._rowList = this.rowList1;
            this._helpPageNum = 544;

            this.AddGridColumn(new FormMDIWithDgv.GridColumn("C1", "該　当　号", 100, true));
        }

        /// <summary>
        /// OnLoadイベント
        /// </summary>
        /// <param name="e">イベント情報</param>
        protected override void OnLoad(System.EventArgs e)
        {
            // The base load runs first; the maps below are only filled here, so key routing before
            // load finds no entries.
            base.OnLoad(e);

            // 移動情報の格納
            foreach (Cell cell in this.rowList1.MeisaiCells)
            {
                if (cell.FieldName == "H13050_D_1_C2")
                {
                    if (cell.MovePrev != "")
                    {
                        // If the combo's MovePrev is "X", then forward Tab or Return from X should
                        // land on the combo, so X maps to it. Dictionary.Add throws if the same
                        // target is registered twice.
                        this._moveNexts.Add(cell.MovePrev, cell);
                    }

                    if (cell.MoveNext != "")
                    {
                        this._movePrevs.Add(cell.MoveNext, cell);
                    }

                    if (cell.MoveRight != "")
                    {
                        this._moveLeft.Add(cell.MoveRight, cell);
                    }
                }
            }
        }

        /// <summary>
        /// グリッドの値変換処理
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">設定値</param>
        /// <returns>表示値</returns>
        protected override string CellFormatting(string columnName, string value)
        {
            string ret;

            if (columnName == "C1")
            {
                // A value of "3" is shown as "3号該当"; an empty value stays empty rather than
                // becoming "号該当".
                ret = value == "" ? "" : string.Format("{0}号該当", value);
            }
            else
            {
                ret = base.CellFormatting(columnName, value);
            }

            return ret;
        }

        /// <summary>
        /// 項目移動中
        /// </summary>
        /// <param name="e_">イベント情報</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            if (e_.FNo == "H13050_D_1_C2")
            {
                // Any exception in this routing is swallowed, so e_.Handled keeps its prior value
                // and the base handler may still run.
                try
                {
                    // Routing from the combo applies only while its editor is open; otherwise
                    // Handled is not set and the base handler takes the key.
                    if (this.Row.Editor != null && this.Row.Editor is laComboBox)
                    {
                        Cell cell = ((laComboBox)this.Row.Editor).Cell;
                        string moveFieldname = "";

                        switch (e_.KeyEventArgs.KeyCode)
                        {
                            case Keys.Tab: //falls through
                            case Keys.Return:
                                // Shift reverses direction, so Shift+Tab follows MovePrev and
                                // skips unmovable cells via GetMoveCell.
                                moveFieldname = this.GetMoveCell(cell, this.rowList1.meisai, e_.KeyEventArgs.Shift);
                                break;

                            case Keys.Right:
                                moveFieldname = cell.MoveRight;
                                break;
                        }

                        if (moveFieldname != "")
                        {
                            this.MoveFieldNo(moveFieldname, 0);
                        }

                        // The event is marked handled even when no target was found or the key was
                        // neither Tab, Return nor Right, so the base handler never sees those keys
                        // here.
                        e_.Handled = true;
                    }
                }
                catch
                {
                    // Do Nothing
                }
            }
            else
            {
                try
                {
                    Cell moveCell = null;
                    switch (e_.KeyEventArgs.KeyCode)
                    {
                        case Keys.Tab: //falls through
                        case Keys.Return:
                            if (e_.KeyEventArgs.Shift)
                            {
                                // Shift+Tab from the cell the combo names as MoveNext returns to
                                // the combo.
                                this._movePrevs.TryGetValue(e_.FNo, out moveCell);
                            }
                            else
                            {
                                this._moveNexts.TryGetValue(e_.FNo, out moveCell);
                            }

                            break;

                        case Keys.Left:
                            // Left from the cell the combo names as MoveRight returns to the
                            // combo.
                            this._moveLeft.TryGetValue(e_.FNo, out moveCell);
                            break;
                    }

                    // With no map entry the event stays unhandled and falls through to the base
                    // handler.
                    if (moveCell != null)
                    {
                        this.rowList1.meisai.MoveControl(moveCell);
                        e_.Handled = true;
                    }
                }
                catch
                {
                    // Do Nothing
                }
            }

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// コンボボックスのアイテムから有効な移動先のセルを返す。
        /// </summary>
        /// <param name="cell">セル情報</param>
        /// <param name="rows">rows情報</param>
        /// <param name="isShift">シフトキー押下有無</param>
        /// <returns>移動先のセルID</returns>
        private string GetMoveCell(Cell cell, Rows rows, bool isShift)
        {
            // If the combo's MoveNext is "A", A is not movable and A's MoveNext is "B" which is
            // movable, recursion from A returns "B".
            string id = isShift ? cell.MovePrev : cell.MoveNext;

            foreach (Cell item in rows.Cells)
            {
                if (item.FieldName == id && !rows.IsMoveCell(item.FieldName, 0))
                {
                    id = this.GetMoveCell(item, rows, isShift);
                    break;
                }
            }

            // A name not found among rows.Cells is returned unchanged, as is a movable one.
            return id;
        }
        #endregion
    }
}
