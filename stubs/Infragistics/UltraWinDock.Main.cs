// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the dock manager of Infragistics.Win.UltraWinDock used by the main window. The panes are
// plain panels docked to the form's edges; the settings objects only keep what the designer sets.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public partial class DockSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public partial class NavigatorSettings
    {
        public Appearance ItemDescriptionAreaAppearance { get; set; } = new Appearance();
        public Appearance SelectedItemAppearance { get; set; } = new Appearance();
        public string MdiListCaption { get; set; } = "";
    }

    /// <summary>Keeps the docking settings of the form's panes (the panes dock themselves).</summary>
    public partial class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) : this() { container?.Add(this); }

        public DockSettings DefaultGroupSettings { get; } = new DockSettings();
        public DockSettings DefaultPaneSettings { get; } = new DockSettings();
        public NavigatorSettings NavigatorSettings { get; } = new NavigatorSettings();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A pane's content area.</summary>
    public partial class DockableWindow : Panel { }

    /// <summary>The strip along a form's edge that holds docked panes.</summary>
    public partial class WindowDockingArea : Panel { }

    /// <summary>The tab strip of unpinned panes along one edge (empty while every pane is pinned).</summary>
    public partial class UnpinnedTabArea : Panel { }

    /// <summary>The fly-out area of an unpinned pane.</summary>
    public partial class AutoHideControl : Panel { }
}
