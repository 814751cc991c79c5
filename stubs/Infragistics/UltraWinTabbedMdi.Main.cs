// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: Infragistics.Win.UltraWinTabbedMdi, the tabs over the main window's MDI children. The
// children stay ordinary MDI windows; each opened child is shown maximized, as a tab page would be.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public partial class TabGroupSettings
    {
        public UIElementButtonStyle ButtonStyle { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public partial class TabSettings
    {
        public Appearance ActiveTabAppearance { get; set; } = new Appearance();
        public Appearance HotTrackTabAppearance { get; set; } = new Appearance();
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
    }

    public partial class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;

        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public TabGroupSettings TabGroupSettings { get; } = new TabGroupSettings();
        public TabSettings TabSettings { get; } = new TabSettings();
        /// <summary>Tabbed display on/off: on, each activated child fills the client area.</summary>
        public bool Enabled { get; set; } = true;

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (Enabled && child != null && child.WindowState != FormWindowState.Maximized) child.WindowState = FormWindowState.Maximized;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { Default, None, Tab, HeaderArea }
    public enum TabStyle { Default, Flat, VisualStudio2005 }
}
