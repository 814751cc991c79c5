// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: Infragistics.Win.UltraWinListView.
namespace Infragistics.Win.UltraWinListView
{
    /// <summary>How a list view shows its items.</summary>
    public enum UltraListViewStyle { Default, Details }
}
