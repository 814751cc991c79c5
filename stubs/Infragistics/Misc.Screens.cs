// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the border style of Infragistics.Win.Misc.UltraGroupBox that the screens' dialogs set.
namespace Infragistics.Win.Misc
{
    /// <summary>How a group box draws its border.</summary>
    public enum GroupBoxBorderStyle
    {
        Default,
        None,
        Rectangular,
        Rectangular3D,
        RectangularIndented3D,
        RectangularSolid,
        BoxContainerBottom,
    }

    public partial class UltraGroupBox
    {
        /// <summary>The border: None draws no frame (the content fills the box).</summary>
        public GroupBoxBorderStyle BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; Invalidate(); }
        }
        GroupBoxBorderStyle borderStyle;

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (borderStyle != GroupBoxBorderStyle.None) { base.OnPaint(e); }
        }
    }
}
