// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the print preview control of Infragistics.Win.Printing (used by the print preview dialog),
// built on System.Windows.Forms.PrintPreviewControl, which renders the document through
// System.Drawing.Printing's PreviewPrintController.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinScrollBar
{
    /// <summary>How the preview scrolls: a whole page (item) at a time.</summary>
    public enum ScrollMode { Item }
}

namespace Infragistics.Win.Printing
{
    /// <summary>Preview of a PrintDocument; Settings gives the pages shown side by side.</summary>
    public partial class UltraPrintPreviewControl : PrintPreviewControl, ISupportInitialize
    {
        public UltraPrintPreviewControl()
        {
            Settings = new PreviewSettings(this);
        }

        public PreviewSettings Settings { get; }

        /// <summary>Zero-based number of the first page shown.</summary>
        public int CurrentPage { get { return StartPage; } set { StartPage = value; } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Pages across and down, and the scroll mode.</summary>
        public partial class PreviewSettings
        {
            readonly PrintPreviewControl owner;

            internal PreviewSettings(PrintPreviewControl owner_) { owner = owner_; }

            public int Columns { get { return owner.Columns; } set { owner.Columns = value; } }
            public int Rows { get { return owner.Rows; } set { owner.Rows = value; } }
            public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
        }
    }
}
