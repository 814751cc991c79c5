// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the page of controls shared by every tab (kept out of the tab strip) and the appearances of
// Infragistics.Win.UltraWinTabControl that the schedule-menu dialog sets.
namespace Infragistics.Win.UltraWinTabControl
{
    /// <summary>Holds controls shown on every tab; it is not a tab of its own.</summary>
    public partial class UltraTabSharedControlsPage : UltraTabPageControl { }

    public partial class UltraTabControl
    {
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public Appearance SelectedTabAppearance { get; set; } = new Appearance();
        public Appearance TabHeaderAreaAppearance { get; set; } = new Appearance();
    }
}
