// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: what the debug window (FormDebug) uses of Infragistics.Win.UltraWinTabControl: the tab's
// place in Tabs, selecting a tab through it, and the view style (drawing is the TabControl's own).
namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }

    public partial class UltraTabControl
    {
        public ViewStyle ViewStyle { get; set; }
    }

    public partial class UltraTab
    {
        /// <summary>The tab's place in its control's Tabs (-1 before it is added).</summary>
        public int Index
        {
            get
            {
                if (Control == null) return -1;
                for (int i = 0; i < Control.Tabs.Count; i++)
                {
                    if (Control.Tabs[i] == this) return i;
                }
                return -1;
            }
        }

        /// <summary>Whether the tab is the selected one; setting true selects it.</summary>
        public bool Selected
        {
            get { return Control != null && Control.SelectedTab == this; }
            set { if (value && Control != null) Control.SelectedTab = this; }
        }
    }
}
