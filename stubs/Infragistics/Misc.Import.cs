// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: what the import wizards (FormXBRLImport, FormGenkaImport) set on Infragistics.Win.Misc's
// button and label.
using System.Drawing;

namespace Infragistics.Win.Misc
{
    public partial class UltraButton
    {
        /// <summary>The size the button's image is drawn at.</summary>
        public Size ImageSize { get; set; }
    }

    public partial class UltraLabel
    {
        /// <summary>The label's own back color (behind its appearance).</summary>
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public UIElementBorderStyle BorderStyleOuter
        {
            get => BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid;
            set => BorderStyle = value == UIElementBorderStyle.Solid || value == UIElementBorderStyle.Dotted
                ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
        }
    }
}
