/*
 * UltraTree subclass that, on each layout pass, sets the expansion indicator to 9 pixels scaled by
 * the main window factor; for example, scale 1.5 gives 13 by 13.
 */
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;

namespace Hand.Fendevio.VelsaLia
{
    public partial class HandUltraTree : UltraTree
    {
        public HandUltraTree()
        {
            InitializeComponent();
        }

        private void HandUltraTree_Layout(object sender, LayoutEventArgs e)
        {
            float scaleFactor = CommonUtility.MainWindowScale();
            int s = (int)(9.0 * scaleFactor);
            this.ExpansionIndicatorSize = new Size(s, s);
        }
    }
}
