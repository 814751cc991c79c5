// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the scroll bar parts of Infragistics.Win.UltraWinScrollBar, as UI elements a grid reports
// for points on its scroll bars.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
    public partial class ScrollArrowUIElement : UIElement
    {
        public ScrollArrowUIElement(UIElement parent) : base(parent) { }
    }

    public partial class ScrollThumbUIElement : UIElement
    {
        public ScrollThumbUIElement(UIElement parent) : base(parent) { }
    }

    public partial class ScrollTrackSubAreaUIElement : UIElement
    {
        public ScrollTrackSubAreaUIElement(UIElement parent) : base(parent) { }
    }

    internal static partial class ScrollBarElements
    {
        /// <summary>The part of <paramref name="bar"/> (in its parent's coordinates) at <paramref name="point"/>.</summary>
        internal static UIElement PartAt(UIElement parent, ScrollBar bar, Point point)
        {
            Rectangle r = bar.Bounds;
            bool vertical = bar is VScrollBar;
            int length = vertical ? r.Height : r.Width, arrow = vertical ? r.Width : r.Height;
            int pos = vertical ? point.Y - r.Y : point.X - r.X;
            if (pos < arrow || pos >= length - arrow) return new ScrollArrowUIElement(parent) { Rect = r };
            int track = length - 2 * arrow, range = bar.Maximum - bar.Minimum + 1;
            int thumb = range <= 0 ? track : System.Math.Max(8, track * bar.LargeChange / range);
            int scrollable = range - bar.LargeChange;
            int start = arrow + (scrollable <= 0 ? 0 : (track - thumb) * (bar.Value - bar.Minimum) / scrollable);
            if (pos >= start && pos < start + thumb) return new ScrollThumbUIElement(parent) { Rect = r };
            return new ScrollTrackSubAreaUIElement(parent) { Rect = r };
        }
    }
}
