// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the list view of Infragistics.Win.UltraWinListView (Dialog_NoufushoDenso's list of warnings),
// built on System.Windows.Forms.ListView in its Details view: a main column, sub-item columns and groups.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : ListView, ISupportInitialize
    {
        public UltraListView()
        {
            base.View = System.Windows.Forms.View.Details;
            Columns.Add(MainColumn);
            SubItemColumns = new SubItemColumnsCollection(this);
            Groups = new GroupsCollection(this);
            ViewSettingsDetails = new ViewSettingsDetailsClass(this);
        }

        /// <summary>The first column: the items' own text.</summary>
        public UltraListViewMainColumn MainColumn { get; } = new UltraListViewMainColumn();
        public SubItemColumnsCollection SubItemColumns { get; }
        public new GroupsCollection Groups { get; }
        public ViewSettingsDetailsClass ViewSettingsDetails { get; }

        public new UltraListViewStyle View
        {
            get { return base.View == System.Windows.Forms.View.Details ? UltraListViewStyle.Details : UltraListViewStyle.Default; }
            set { base.View = value == UltraListViewStyle.Details ? System.Windows.Forms.View.Details : System.Windows.Forms.View.LargeIcon; }
        }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        /// <summary>The columns after the main column, in order.</summary>
        public class SubItemColumnsCollection : List<UltraListViewSubItemColumn>
        {
            readonly ListView owner;
            internal SubItemColumnsCollection(ListView owner_) { owner = owner_; }

            public new void AddRange(IEnumerable<UltraListViewSubItemColumn> columns_)
            {
                foreach (UltraListViewSubItemColumn c in columns_) { Add(c); owner.Columns.Add(c); }
            }
        }

        /// <summary>The groups, found by their Key.</summary>
        public class GroupsCollection : List<UltraListViewGroup>
        {
            readonly ListView owner;
            internal GroupsCollection(ListView owner_) { owner = owner_; }

            public new void AddRange(IEnumerable<UltraListViewGroup> groups_)
            {
                foreach (UltraListViewGroup g in groups_) { Add(g); owner.Groups.Add(g.Group); }
            }

            public UltraListViewGroup this[string key_] => Find(g => g.Key == key_);
        }

        public class ViewSettingsDetailsClass
        {
            readonly ListView owner;
            internal ViewSettingsDetailsClass(ListView owner_) { owner = owner_; }
            public bool FullRowSelect { get { return owner.FullRowSelect; } set { owner.FullRowSelect = value; } }
        }
    }

    /// <summary>The main column; as an item's value, its Text is what the item shows.</summary>
    public class UltraListViewMainColumn : ColumnHeader
    {
        public override string ToString() => Text;
    }

    public class UltraListViewSubItemColumn : ColumnHeader
    {
        public UltraListViewSubItemColumn(string key_) { Name = key_; }
        public string Key { get { return Name; } set { Name = value; } }
    }

    /// <summary>A group of items, found in UltraListView.Groups by its Key.</summary>
    public class UltraListViewGroup
    {
        internal readonly ListViewGroup Group = new ListViewGroup();
        public string Key { get { return Group.Name; } set { Group.Name = value; } }
        public string Text { get { return Group.Header; } set { Group.Header = value; } }
    }

    public class UltraListViewSubItem : ListViewItem.ListViewSubItem
    {
        public object Value { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
    }

    /// <summary>An item: the main column's text from value_, then one text per sub-item column.</summary>
    public class UltraListViewItem : ListViewItem
    {
        public UltraListViewItem(object value_, UltraListViewSubItem[] subItems_) : base(value_ == null ? "" : value_.ToString())
        {
            foreach (UltraListViewSubItem s in subItems_) { SubItems.Add(s); }
        }

        public Appearance Appearance { get; } = new Appearance();

        public new UltraListViewGroup Group
        {
            get { return group; }
            set { group = value; base.Group = value == null ? null : value.Group; }
        }
        UltraListViewGroup group;
    }
}
