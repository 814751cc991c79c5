// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: what the main window and the data-list dialogs use of Infragistics.Win.UltraWinToolbars
// besides the toolbars themselves (state buttons, batch updates, tooltips, designer settings).
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>The tool of a tool event.</summary>
    public partial class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public partial class ToolClickEventArgs
    {
        /// <summary>A click is a tool event of the clicked tool.</summary>
        public static explicit operator ToolEventArgs(ToolClickEventArgs e) { return new ToolEventArgs(e.Tool); }
    }

    public partial class SharedProps
    {
        public string ToolTipText { get; set; }
    }

    /// <summary>A tool that stays pressed until clicked again; Checked flips before ToolClick is raised.</summary>
    public partial class StateButtonTool : ToolBase
    {
        private bool isChecked;

        public StateButtonTool(string key) : base(key) { }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; }
        }

        internal override ToolStripItem CreateItem(bool inMenu)
        {
            if (inMenu)
            {
                var menuItem = new ToolStripMenuItem { Checked = isChecked };
                menuItem.Click += delegate { Checked = !Checked; menuItem.Checked = Checked; };
                return menuItem;
            }
            var button = new ToolStripButton { Checked = isChecked };
            button.Click += delegate { Checked = !Checked; button.Checked = Checked; };
            return button;
        }
    }

    public partial class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public partial class ToolbarSettings
    {
        public DefaultableBoolean ShowToolTips { get; set; }
    }

    public partial class UltraToolbarsManager
    {
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();

        /// <summary>Changes of tools and toolbars wait for EndUpdate before the toolbars are made again.</summary>
        public void BeginUpdate() { initDepth++; }
        public void EndUpdate() { if (--initDepth == 0) Rebuild(); }
    }
}
