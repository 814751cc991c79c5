/*
 * Event data that a row or screen raises when focus moves between cells, when an input box width
 * is decided, and before a value is calculated. Each object carries the field number involved. A
 * handler sets Handled to take over, and for the width and value events it may also replace Width
 * or Value.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// セル移動イベント：移動元のフィールド番号と押されたキー。Handled で既定の移動を止める。
    /// </summary>
    public class MoveEventArgs : EventArgs
    {
        public MoveEventArgs(string fno_, KeyEventArgs keyEventArgs_)
        {
            FNo = fno_;
            KeyEventArgs = keyEventArgs_;
        }
        public string FNo { get; private set; }
        public KeyEventArgs KeyEventArgs { get; private set; }
        public bool Handled { get; set; }
    }

    /// <summary>
    /// 入力域の幅決定イベント：Handled のとき Width を使う。
    /// </summary>
    public class SizeChangeEventArgs : EventArgs
    {
        public SizeChangeEventArgs(string fno_, int width_)
        {
            FNo = fno_;
            Width = width_;
        }
        public string FNo { get; private set; }
        /// <summary>
        /// Starts as the cell's width; Row.EnterCell reads it back only when Handled is true.
        /// </summary>
        public int Width { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>
    /// 計算前イベント：入力された値（Value）。Handled で入力を取り消す。
    /// </summary>
    public class CalcEventArgs : EventArgs
    {
        public CalcEventArgs(string fno_, string value_)
        {
            FNo = fno_;
            Value = value_;
        }
        public string FNo { get; private set; }
        /// <summary>
        /// Settable so that a handler can change the entered text.
        /// </summary>
        public string Value { get; set; }
        public bool Handled { get; set; }
    }

}
