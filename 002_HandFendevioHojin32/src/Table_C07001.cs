/*
 * Window for one table screen built on Table_C07001Base. Both constructors run the designer setup,
 * which fills rowList1's detail and fixed cells from the class resources and adds one extra text
 * box. F1 opens a PDF help page, and disposal releases the designer container before the base
 * class.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace Hand.Fendevio.Hojin32
{
    #region Table_C07001   <in jp>  別表7(1)  </in>
    /// <summary>
    /// Table_C07001   別表7(1)
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    public class Table_C07001 : Table_C07001Base
    {
        /// <summary>
        /// InitializeComponent here never assigns this container, so it can stay null, hence the
        /// null check in Dispose.
        /// </summary>
        System.ComponentModel.IContainer components;

        public Table_C07001() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent configures rowList1 and DummyScrollControl without creating them, so
        /// it must run after the base constructor.
        /// </summary>
        public Table_C07001(DataManager dataManager_) : base(dataManager_)
        {
            InitializeComponent();
        }

        #region Dispose
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region  OnKeyDown

        /// <summary>
        /// キーイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp( 735 );
                // Handled is set before the base call, so base handlers see F1 as already
                // processed.
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer で管理されるコントロールの部分です。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C07001));
            this.laTextBox1 = new laTextBox();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.FooterWidth = ((short)(802));
            this.rowList1.HeaderWidth = ((short)(802));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells1")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells2")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells3")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells4")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells5")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells6")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells7")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells8")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells9")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells10")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells11")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells12")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells13")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells14")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells15")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells16")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells17")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells18")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells19")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells20")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells21")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells22")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells23")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells24")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells25")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells26")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells27")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells28")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells29")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells30")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells31")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells32")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells33")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells34")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells35")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells36")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells37")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells38")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells39")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells40")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells41")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells42")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells43")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells44")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells45")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells46")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells47")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells48")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells49")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells50")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells51")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells52")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells53")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells54")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells55")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells56")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells57")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells58")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells59")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells60")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells61")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells62")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells63")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells64")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells65")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells66")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells67")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells68")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells69")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells92")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells93")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells94")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells95")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells96")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells97")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells98")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells99")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells100")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells101")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells102")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells103")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells104")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells105")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells106")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells107")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells108")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells109")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells110")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells111")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells112")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells113")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells114")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells115")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells116")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells117")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells118")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells119")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells120")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells121")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells122")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells123")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells124")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells125")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells126")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells127")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells128")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells129")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells130")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells131")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells132")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells133")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells134")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells135")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells136")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells137")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells138")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells139")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells140")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells141")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells142")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells143")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells144")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells145")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells146")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells147")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells148")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells149")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells150")));
            this.rowList1.Size = new System.Drawing.Size(802, 827);
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(0, 1);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(635, 541);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 12;
            // 
            // Table_C07001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(930, 827);
            this.Controls.Add(this.laTextBox1);
            this.Name = "Table_C07001";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Added at (635, 541) with no cell or data item bound.
        /// </summary>
        private laTextBox laTextBox1;
        #endregion
    }
    #endregion // Table_C07001
}
