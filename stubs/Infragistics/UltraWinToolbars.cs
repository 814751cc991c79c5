// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the toolbars manager of Infragistics.Win.UltraWinToolbars. Its toolbars are shown as
// System.Windows.Forms.ToolStrips at the top of DockWithinContainer; clicking a tool raises ToolClick
// with that tool. Keys are compared without regard to case.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public partial class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool, object listToolItem)
        {
            Tool = tool;
            ListToolItem = listToolItem;
        }

        public ToolBase Tool { get; }
        public object ListToolItem { get; }
    }

    /// <summary>Settings shared by every instance of one tool.</summary>
    public partial class SharedProps
    {
        private string caption;
        private bool visible = true, enabled = true;
        internal event EventHandler Changed;

        public string Caption { get => caption; set { caption = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Category { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Settings of one instance of a tool on a toolbar or menu.</summary>
    public partial class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>A tool: the one in the manager's Tools, or an instance of it on a toolbar or menu.</summary>
    public abstract partial class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps { Caption = key };
        }

        public string Key { get; }
        public SharedProps SharedProps { get; private set; }
        public InstanceProps InstanceProps { get; private set; } = new InstanceProps();
        internal ToolsCollection Owner;

        /// <summary>A new instance of this tool, sharing its SharedProps.</summary>
        internal ToolBase CreateInstance()
        {
            var copy = (ToolBase)MemberwiseClone();
            copy.InstanceProps = new InstanceProps();
            return copy;
        }

        /// <summary>Called when the tool joins the manager's Tools.</summary>
        internal virtual void Attach(UltraToolbarsManager manager) { }

        internal abstract ToolStripItem CreateItem(bool inMenu);
    }

    public partial class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }

        internal override ToolStripItem CreateItem(bool inMenu) => inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
    }

    public partial class LabelTool : ToolBase
    {
        public LabelTool(string key) : base(key) { }

        internal override ToolStripItem CreateItem(bool inMenu) => new ToolStripLabel();
    }

    public partial class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }

        /// <summary>The tools of the menu; shared by every instance of the menu.</summary>
        public ToolsCollection Tools { get; private set; }

        internal override void Attach(UltraToolbarsManager manager)
        {
            if (Tools == null) Tools = new ToolsCollection(manager, false);
        }

        internal override ToolStripItem CreateItem(bool inMenu) => inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
    }

    /// <summary>
    /// Tools by key. The manager's collection holds the tools themselves (Add); a toolbar's or menu's
    /// holds instances of them (AddTool).
    /// </summary>
    public partial class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> tools = new List<ToolBase>();
        private readonly UltraToolbarsManager manager;
        private readonly bool isRoot;

        internal ToolsCollection(UltraToolbarsManager manager, bool isRoot)
        {
            this.manager = manager;
            this.isRoot = isRoot;
        }

        public int Count => tools.Count;
        public ToolBase this[int index] => tools[index];
        public ToolBase this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new KeyNotFoundException(key);
                return tools[i];
            }
        }

        public int IndexOf(string key) => tools.FindIndex(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => IndexOf(key) >= 0;

        public void Add(ToolBase tool)
        {
            if (Exists(tool.Key)) throw new ArgumentException("Key already exists: " + tool.Key);
            if (isRoot) tool.Attach(manager);
            tool.Owner = this;
            tools.Add(tool);
            // a tool of the manager's own collection is shown only once a toolbar or menu holds an instance of it
            if (!isRoot) manager?.Rebuild();
        }

        /// <summary>Adds an instance of the manager's tool <paramref name="key"/> and returns it.</summary>
        public ToolBase AddTool(string key)
        {
            ToolBase instance = manager.Tools[key].CreateInstance();
            instance.Owner = this;
            tools.Add(instance);
            manager.Rebuild();
            return instance;
        }

        public IEnumerator<ToolBase> GetEnumerator() => tools.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public partial class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
        public DefaultableBoolean FillEntireRow { get; set; }
        public Appearance Appearance { get; } = new Appearance();
    }

    /// <summary>A toolbar: instances of tools, docked at a row and column of the top dock area.</summary>
    public partial class UltraToolbar
    {
        private readonly UltraToolbarsManager manager;
        private bool visible = true;
        private int dockedRow, dockedColumn;

        internal UltraToolbar(UltraToolbarsManager manager, string key)
        {
            this.manager = manager;
            Key = key;
            Text = key;
            Tools = new ToolsCollection(manager, false);
        }

        public string Key { get; }
        public string Text { get; set; }
        public ToolsCollection Tools { get; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public bool Visible { get => visible; set { visible = value; manager.Rebuild(); } }
        public int DockedRow { get => dockedRow; set { dockedRow = value; manager.Rebuild(); } }
        public int DockedColumn { get => dockedColumn; set { dockedColumn = value; manager.Rebuild(); } }
    }

    public partial class ToolbarsCollection : IEnumerable<UltraToolbar>
    {
        private readonly List<UltraToolbar> toolbars = new List<UltraToolbar>();
        private readonly UltraToolbarsManager manager;

        internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

        public int Count => toolbars.Count;
        public UltraToolbar this[int index] => toolbars[index];
        public UltraToolbar this[string key]
        {
            get
            {
                UltraToolbar t = toolbars.Find(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (t == null) throw new KeyNotFoundException(key);
                return t;
            }
        }

        public bool Exists(string key) => toolbars.Exists(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));

        /// <summary>Adds an empty toolbar on a new row below the others.</summary>
        public UltraToolbar AddToolbar(string key)
        {
            if (Exists(key)) throw new ArgumentException("Key already exists: " + key);
            var t = new UltraToolbar(manager, key);
            toolbars.Add(t);
            t.DockedRow = toolbars.Count == 1 ? 0 : toolbars.Max(x => x.DockedRow) + 1;
            return t;
        }

        public IEnumerator<UltraToolbar> GetEnumerator() => toolbars.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Holds the tools and toolbars and shows the toolbars in DockWithinContainer.</summary>
    public partial class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control container;
        private ToolStripPanel panel;
        private int initDepth;
        private readonly List<KeyValuePair<ToolBase, ToolStripItem>> items = new List<KeyValuePair<ToolBase, ToolStripItem>>();

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(this, true);
            Toolbars = new ToolbarsCollection(this);
        }

        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public ToolsCollection Tools { get; }
        public ToolbarsCollection Toolbars { get; }

        public event ToolClickEventHandler ToolClick;

        /// <summary>The form or control at whose top the toolbars are shown.</summary>
        public Control DockWithinContainer
        {
            get => container;
            set
            {
                if (panel != null) { panel.Parent = null; panel.Dispose(); panel = null; }
                container = value;
                Rebuild();
            }
        }

        public void BeginInit() => initDepth++;
        public void EndInit() { if (--initDepth == 0) Rebuild(); }

        protected virtual void OnToolClick(ToolClickEventArgs e) => ToolClick?.Invoke(this, e);

        /// <summary>Makes the ToolStrips again from the toolbars.</summary>
        internal void Rebuild()
        {
            if (initDepth > 0 || container == null) return;
            if (panel == null)
            {
                panel = new ToolStripPanel { Dock = DockStyle.Top };
                container.Controls.Add(panel);
            }
            foreach (var pair in items) pair.Key.SharedProps.Changed -= SharedPropsChanged;
            items.Clear();
            panel.SuspendLayout();
            foreach (Control c in panel.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (UltraToolbar bar in Toolbars.Where(b => b.Visible).OrderBy(b => b.DockedRow).ThenBy(b => b.DockedColumn))
            {
                // Stretch: a toolbar fills its row, and tools that do not fit go to its overflow button
                var strip = new ToolStrip { Text = bar.Text, GripStyle = ToolStripGripStyle.Hidden, Stretch = true };
                if (!bar.Settings.Appearance.BackColor.IsEmpty) strip.BackColor = bar.Settings.Appearance.BackColor;
                AddItems(strip.Items, bar.Tools, false);
                panel.Join(strip, bar.DockedRow);
            }
            panel.ResumeLayout();
        }

        private void AddItems(ToolStripItemCollection target, ToolsCollection tools, bool inMenu)
        {
            foreach (ToolBase tool in tools)
            {
                if (tool.InstanceProps.IsFirstInGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                ToolStripItem item = tool.CreateItem(inMenu);
                var popup = tool as PopupMenuTool;
                if (popup?.Tools != null) AddItems(((ToolStripDropDownItem)item).DropDownItems, popup.Tools, true);
                else item.Click += (s, e) => OnToolClick(new ToolClickEventArgs(tool, null));
                items.Add(new KeyValuePair<ToolBase, ToolStripItem>(tool, item));
                tool.SharedProps.Changed += SharedPropsChanged;
                Show(tool, item);
                target.Add(item);
            }
        }

        private static void Show(ToolBase tool, ToolStripItem item)
        {
            item.Text = tool.SharedProps.Caption;
            item.Available = tool.SharedProps.Visible;
            item.Enabled = tool.SharedProps.Enabled;
        }

        private void SharedPropsChanged(object sender, EventArgs e)
        {
            foreach (var pair in items)
                if (pair.Key.SharedProps == sender) Show(pair.Key, pair.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) panel?.Dispose();
            base.Dispose(disposing);
        }
    }
}
