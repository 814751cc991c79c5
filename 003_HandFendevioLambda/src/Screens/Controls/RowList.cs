/*
 * Lays out a three-part table: a header row, a detail part inside a scrolling panel, and a footer
 * row, all created in the constructor and placed in OnLayout. The cell lists, the data rows and
 * the current row number pass straight through to the contained parts. OnLayout picks one of two
 * arrangements: side by side when the header fills the full height and the header and footer
 * widths leave room between them, otherwise stacked top to bottom with the detail area scrolling
 * in the middle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 明細表：見出し（header）、明細（meisai、scrollArea の中で縦に繰り返す）、合計（footer）の三段。
    /// 見出しが左に立つ明細表（IsHeaderBeside）では見出し・明細（一件ずつ列として横に繰り返す）・合計が左から右に並ぶ。
    /// </summary>
    public class RowList : UserControl
    {
        public RowList()
        {
            header = new Row();
            // The detail part is given this control as its RowList, so it holds a reference back
            // to the table that contains it.
            meisai = new Rows { RowList = this };
            footer = new Row();
            scrollArea = new Panel { AutoScroll = true };
            // Only the detail part goes inside the auto-scrolling panel, so it scrolls while the
            // header and footer stay where they are.
            scrollArea.Controls.Add(meisai);
            Controls.Add(scrollArea);
            Controls.Add(header);
            Controls.Add(footer);
        }

        public Row header;
        public Rows meisai;
        public Row footer;
        public Panel scrollArea;

        /// <summary>
        /// Each of these returns the matching part's own Cells or FixedCells list.
        /// </summary>
        public List<Cell> HeaderCells { get { return header.Cells; } }
        public List<FixedCell> HeaderFixedCells { get { return header.FixedCells; } }
        public List<Cell> MeisaiCells { get { return meisai.Cells; } }
        public List<FixedCell> MeisaiFixedCells { get { return meisai.FixedCells; } }
        public List<Cell> FooterCells { get { return footer.Cells; } }
        public List<FixedCell> FooterFixedCells { get { return footer.FixedCells; } }

        /// <summary>
        /// OnLayout and IsHeaderBeside read these four sizes, together with the control's own Width
        /// and Height, to place the parts.
        /// </summary>
        public int HeaderHeight { get; set; }
        public int HeaderWidth { get; set; }
        public int FooterHeight { get; set; }
        public int FooterWidth { get; set; }
        public Color AlternatingRowColor { get; set; }
        public int ColumnCursorHeight { get; set; }
        public int RowCursorWidth { get; set; }
        public bool ShowColumnCursor { get; set; }
        public bool ShowRowCursor { get; set; }
        public MeisaiType GridType { get; set; }
        /// <summary>明細テーブルに最初に作る行の数</summary>
        public int DesignRowCount { get; set; }

        public DataRow[] DataRows
        {
            get { return meisai.DataRows; }
            set { meisai.DataRows = value; }
        }

        public int CurrentRowNum
        {
            get { return meisai.CurrentRowNum; }
            set { meisai.CurrentRowNum = value; }
        }

        /// <summary>見出しが明細の左に立つ（見出しが明細表の高さを占め、見出しと合計の幅が明細表の幅に満たない）なら true：明細は右へ並び、合計は右端に立つ</summary>
        internal bool IsHeaderBeside { get { return HeaderHeight >= Height && HeaderWidth + FooterWidth < Width; } }

        /// <summary>三つの行（見出し・明細・合計）</summary>
        internal IEnumerable<Row> Parts
        {
            // The parts are yielded in the order header, detail, footer, so a search over Parts
            // finds a field in the header before the same field in the detail or footer.
            get { yield return header; yield return meisai; yield return footer; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (Row row in Parts)
            {
                // Every layout pass gives all three parts the control's font and a light gray
                // background, so values set directly on a part are replaced here.
                row.Font = Font;
                row.BackColor = Color.LightGray;
            }
            // Example: Width 500, Height 300, HeaderHeight 300, HeaderWidth 100, FooterWidth 80
            // gives 180 < 500, so the header spans x 0 to 100, the footer starts at x 420 and the
            // scroll area is 320 wide at x 100.
            if (IsHeaderBeside)
            {
                header.Bounds = new Rectangle(0, 0, HeaderWidth, Height);
                footer.Bounds = new Rectangle(Width - FooterWidth, 0, FooterWidth, Height);
                scrollArea.Bounds = new Rectangle(HeaderWidth, 0, Width - HeaderWidth - FooterWidth, Height);
                return;
            }
            // Heights are clamped so the parts never exceed the control; with Height 200,
            // HeaderHeight 30 and FooterHeight 250, the footer gets min(250, 170) = 170 and the
            // scroll area gets 0.
            int headerHeight = Math.Min(HeaderHeight, Height);
            int footerHeight = Math.Min(FooterHeight, Height - headerHeight);
            header.Bounds = new Rectangle(0, 0, Width, headerHeight);
            footer.Bounds = new Rectangle(0, Height - footerHeight, Width, footerHeight);
            scrollArea.Bounds = new Rectangle(0, headerHeight, Width, Height - headerHeight - footerHeight);
            int width = 0;
            // The detail's needed width is one pixel past the right edge of its rightmost cell,
            // counting both movable and fixed cells.
            foreach (Cell c in meisai.Cells) { width = Math.Max(width, c.Bounds.Right + 1); }
            foreach (FixedCell c in meisai.FixedCells) { width = Math.Max(width, c.Bounds.Right + 1); }
            // The detail is widened but never narrowed here, so the scroll panel can scroll
            // sideways when the cells are wider than the control; the side-by-side branch returns
            // before this step.
            meisai.Width = Math.Max(meisai.Width, width);
        }
    }
}
