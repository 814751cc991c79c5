// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the tooltip manager of Infragistics.Win.UltraWinToolTip, shown through
// System.Windows.Forms.ToolTip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>Text, title and on/off state of one control's tooltip.</summary>
    public partial class UltraToolTipInfo
    {
        private string toolTipText;
        private string toolTipTitle;
        private DefaultableBoolean enabled;
        internal UltraToolTipManager Manager;
        internal Control Owner;

        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            this.toolTipText = toolTipText;
            this.toolTipTitle = toolTipTitle;
            this.enabled = enabled;
            ToolTipImage = toolTipImage;
        }

        public string ToolTipText { get => toolTipText; set { toolTipText = value; Changed(); } }
        public string ToolTipTitle { get => toolTipTitle; set { toolTipTitle = value; Changed(); } }
        public DefaultableBoolean Enabled { get => enabled; set { enabled = value; Changed(); } }
        /// <summary>
        /// This stub stores the image but never draws it, unlike Infragistics, which shows the
        /// chosen image in the tooltip beside its text.
        /// </summary>
        public ToolTipImage ToolTipImage { get; set; }

        private void Changed() => Manager?.Refresh(Owner);
    }

    /// <summary>Keeps one UltraToolTipInfo per control and shows it with a ToolTip.</summary>
    public partial class UltraToolTipManager : Component
    {
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager()
        {
            toolTip.Popup += (s, e) =>
            {
                UltraToolTipInfo info;
                toolTip.ToolTipTitle = e.AssociatedControl != null && infos.TryGetValue(e.AssociatedControl, out info) ? info.ToolTipTitle ?? "" : "";
            };
        }

        public UltraToolTipManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>The control's tooltip, made empty on first use; changes to it show at once.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            UltraToolTipInfo info;
            if (!infos.TryGetValue(control, out info)) SetUltraToolTip(control, info = new UltraToolTipInfo());
            return info;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            UltraToolTipInfo old;
            if (infos.TryGetValue(control, out old) && old != info) old.Manager = null;
            infos[control] = info;
            info.Manager = this;
            info.Owner = control;
            Refresh(control);
        }

        internal void Refresh(Control control)
        {
            UltraToolTipInfo info;
            if (control == null || !infos.TryGetValue(control, out info)) return;
            bool show = info.Enabled != DefaultableBoolean.False && !string.IsNullOrEmpty(info.ToolTipText);
            toolTip.SetToolTip(control, show ? info.ToolTipText : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
