// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the shared types of Infragistics.Win (appearances, enums, UI elements and their filters).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum GradientStyle
    {
        Default, Vertical, Horizontal, ForwardDiagonal, VerticalReflect, HorizontalReflect, VerticalBump, RadialOut,
        GlassTop20, GlassTop20Bright, GlassTop25, GlassTop37, GlassTop50, GlassBottom37,
        GlassSolidAgainstBackholdAsPercentage, VerticalWithGlassLeft50
    }

    public enum GradientAlignment { Default, Element }

    public enum HAlign { Default, Left, Center, Right }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum Alpha { Default, Opaque }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted }

    public enum UIElementButtonStyle { Default, Button3D, Flat, FlatBorderless, Office2007RibbonToggleButton, VisualStudio2005Button }

    public enum ImageBackgroundStyle { Default, Stretched }

    public enum TextRenderingMode { Default, GDI, GDIPlus }

    public enum ToolTipImage { Default }

    /// <summary>Header look; the stand-in paints every style the same flat gradient way.</summary>
    public enum HeaderStyle { Default, WindowsXPCommand }

    /// <summary>Font settings of an appearance; Default leaves the control's font as it is.</summary>
    public partial class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public float SizeInPoints { get; set; }
        public string BoldAsString { get => Bold.ToString(); set => Bold = Appearance.Parse<DefaultableBoolean>(value); }

        /// <summary>The font these settings make from <paramref name="baseFont"/>.</summary>
        public Font Apply(Font baseFont)
        {
            if (Bold == DefaultableBoolean.Default && SizeInPoints <= 0) return baseFont;
            FontStyle style = baseFont.Style;
            if (Bold == DefaultableBoolean.True) style |= FontStyle.Bold;
            else if (Bold == DefaultableBoolean.False) style &= ~FontStyle.Bold;
            return new Font(baseFont.FontFamily, SizeInPoints > 0 ? SizeInPoints : baseFont.SizeInPoints, style, GraphicsUnit.Point);
        }
    }

    /// <summary>Colors, gradient, font and alignment an element is drawn with. Empty colors mean "not set".</summary>
    public partial class Appearance
    {
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColor2 { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color ForeColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public Color BorderColor3DBase { get; set; } = Color.Empty;
        public FontData FontData { get; } = new FontData();
        public Color BorderColor2 { get; set; } = Color.Empty;
        public GradientAlignment BackGradientAlignment { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = Parse<HAlign>(value); }
        public string TextVAlignAsString { get => TextVAlign.ToString(); set => TextVAlign = Parse<VAlign>(value); }
        public Alpha ThemedElementAlpha { get; set; }
        public Image ImageBackground { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }

        internal static T Parse<T>(string value) where T : struct
        {
            T result;
            return Enum.TryParse(value, true, out result) ? result : default(T);
        }

        /// <summary>Text flags for the alignment set here, <paramref name="h"/>/<paramref name="v"/> where Default.</summary>
        public System.Windows.Forms.TextFormatFlags TextFlags(HAlign h, VAlign v)
        {
            h = TextHAlign == HAlign.Default ? h : TextHAlign;
            v = TextVAlign == VAlign.Default ? v : TextVAlign;
            var f = System.Windows.Forms.TextFormatFlags.WordBreak;
            f |= h == HAlign.Center ? System.Windows.Forms.TextFormatFlags.HorizontalCenter : h == HAlign.Right ? System.Windows.Forms.TextFormatFlags.Right : 0;
            f |= v == VAlign.Middle ? System.Windows.Forms.TextFormatFlags.VerticalCenter : v == VAlign.Bottom ? System.Windows.Forms.TextFormatFlags.Bottom : 0;
            return f;
        }

        /// <summary>Fills <paramref name="rect"/> with the back color, as a gradient where one is set.</summary>
        public bool FillBackground(Graphics g, Rectangle rect)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return false;
            if (ImageBackground != null)
            {
                if (ImageBackgroundStyle == ImageBackgroundStyle.Stretched) g.DrawImage(ImageBackground, rect);
                else g.DrawImage(ImageBackground, rect.X + (rect.Width - ImageBackground.Width) / 2, rect.Y + (rect.Height - ImageBackground.Height) / 2);
            }
            if (BackColor.IsEmpty) return ImageBackground != null;
            if (BackColor2.IsEmpty || BackGradientStyle == GradientStyle.Default)
            {
                using (var b = new SolidBrush(BackColor)) g.FillRectangle(b, rect);
                return true;
            }
            var mode = BackGradientStyle == GradientStyle.Horizontal || BackGradientStyle == GradientStyle.HorizontalReflect
                ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            using (var b = new LinearGradientBrush(rect, BackColor, BackColor2, mode)) g.FillRectangle(b, rect);
            return true;
        }
    }

    /// <summary>The phases of drawing one element that a draw filter may take over.</summary>
    [Flags]
    public enum DrawPhase { None = 0, AfterDrawElement = 2 }

    /// <summary>Pens handed out while drawing, kept until the drawing ends.</summary>
    public partial class DrawCache : IDisposable
    {
        public enum PenType { StrokePen }

        private readonly Dictionary<Color, Pen> pens = new Dictionary<Color, Pen>();

        public Pen GetPen(PenType type, Color color)
        {
            Pen pen;
            if (!pens.TryGetValue(color, out pen)) pens[color] = pen = new Pen(color);
            return pen;
        }

        public void Dispose()
        {
            foreach (Pen p in pens.Values) p.Dispose();
            pens.Clear();
        }
    }

    /// <summary>What a draw filter gets: the element being drawn and where to draw it.</summary>
    public partial struct UIElementDrawParams
    {
        private readonly DrawCache cache;

        public UIElementDrawParams(UIElement element, Graphics graphics, DrawCache cache)
        {
            Element = element;
            Graphics = graphics;
            this.cache = cache;
        }

        public UIElement Element { get; }
        public Graphics Graphics { get; }

        public Pen GetPen(DrawCache.PenType penType, Color color)
        {
            return cache.GetPen(penType, color);
        }
    }

    /// <summary>Lets the owner redraw elements on top of, or instead of, the control's own drawing.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>Lets the owner change the child elements a control makes for an element.</summary>
    public interface IUIElementCreationFilter
    {
        bool BeforeCreateChildElements(UIElement parent);
        void AfterCreateChildElements(UIElement parent);
    }

    /// <summary>
    /// A rectangle of a control that is drawn on its own. The control makes a tree of these for what it
    /// paints; each may carry a context object (a column header, a cell ...).
    /// </summary>
    public partial class UIElement
    {
        public UIElement(UIElement parent, object context = null)
        {
            Parent = parent;
            Context = context;
            if (parent != null) parent.ChildElements.Add(this);
        }

        public UIElement Parent { get; }
        public object Context { get; }
        public Rectangle Rect { get; set; }
        public List<UIElement> ChildElements { get; } = new List<UIElement>();

        /// <summary>The first element below this one (depth first) of the given type, or null.</summary>
        public UIElement GetDescendant(Type type)
        {
            foreach (UIElement child in ChildElements)
            {
                if (type.IsInstanceOfType(child)) return child;
                UIElement found = child.GetDescendant(type);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The context of the given type of this element or the nearest parent that has one.</summary>
        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.Parent)
                if (e.Context != null && type.IsInstanceOfType(e.Context)) return e.Context;
            return null;
        }

        /// <summary>The deepest element at <paramref name="point"/>: a child containing it, else this one.</summary>
        public virtual UIElement ElementFromPoint(Point point)
        {
            foreach (UIElement child in ChildElements)
                if (child.Rect.Contains(point)) return child.ElementFromPoint(point);
            return Rect.Contains(point) ? this : null;
        }

        /// <summary>Runs the creation filter around the making of the child elements.</summary>
        public void CreateChildElements(IUIElementCreationFilter filter, Action<UIElement> create)
        {
            ChildElements.Clear();
            if (filter == null || !filter.BeforeCreateChildElements(this)) create(this);
            filter?.AfterCreateChildElements(this);
        }

        /// <summary>
        /// Draws this element and its children with <paramref name="draw"/>, letting the draw filter
        /// draw over it after its children (AfterDrawElement).
        /// </summary>
        public void Draw(Graphics g, IUIElementDrawFilter filter, DrawCache cache, Action<UIElement, Graphics> draw)
        {
            var p = new UIElementDrawParams(this, g, cache);
            DrawPhase phases = filter != null ? filter.GetPhasesToFilter(ref p) : DrawPhase.None;
            draw(this, g);
            foreach (UIElement child in ChildElements) child.Draw(g, filter, cache, draw);
            if ((phases & DrawPhase.AfterDrawElement) != 0) filter.DrawElement(DrawPhase.AfterDrawElement, ref p);
        }
    }

    public partial class ScrollbarIntersectionUIElement : UIElement
    {
        public ScrollbarIntersectionUIElement(UIElement parent) : base(parent) { }
    }

    public partial class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, string text) : base(parent) { Text = text; }
        public string Text { get; set; }
    }

    public partial class CheckEditorCheckBoxUIElement : UIElement
    {
        public CheckEditorCheckBoxUIElement(UIElement parent) : base(parent) { }
    }

    public partial class CheckIndicatorUIElement : UIElement
    {
        public CheckIndicatorUIElement(UIElement parent, bool isChecked) : base(parent) { Checked = isChecked; }
        public bool Checked { get; }
    }

    public partial class EditorWithComboUIElement : UIElement
    {
        public EditorWithComboUIElement(UIElement parent) : base(parent) { }
    }

    public partial class EditorWithComboDropDownButtonUIElement : UIElement
    {
        public EditorWithComboDropDownButtonUIElement(UIElement parent) : base(parent) { }
    }

    public partial class EditorWithTextUIElement : UIElement
    {
        public EditorWithTextUIElement(UIElement parent) : base(parent) { }
    }

    public static partial class ResourceUtility
    {
        /// <summary>The screen DPI rounded to the nearest step of 24 (96, 120, 144, 168, 192 ...).</summary>
        public static int GetApproximateDPI()
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                return (int)Math.Round(g.DpiX / 24f) * 24;
        }
    }
}
