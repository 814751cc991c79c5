// Stand-in for the Infragistics control library (no registry serves it), written from the project's
// callers: the tree of Infragistics.Win.UltraWinTree, built on System.Windows.Forms.TreeView.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public partial class UltraTree : TreeView, ISupportInitialize
    {
        private Size expansionIndicatorSize = new Size(9, 9);

        /// <summary>Size of the +/- buttons; the row height grows to hold them.</summary>
        public Size ExpansionIndicatorSize
        {
            get => expansionIndicatorSize;
            set
            {
                expansionIndicatorSize = value;
                int min = value.Height + 7;
                if (ItemHeight < min) ItemHeight = min;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
