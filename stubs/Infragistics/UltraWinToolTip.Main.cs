// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the on/off switch of the tooltip manager (the main window's tooltip setting).
namespace Infragistics.Win.UltraWinToolTip
{
    public partial class UltraToolTipManager
    {
        /// <summary>Tooltips show only while enabled.</summary>
        public bool Enabled { get { return toolTip.Active; } set { toolTip.Active = value; } }
    }
}
