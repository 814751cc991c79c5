using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// HTEKIY の画面
    /// </summary>
    public partial class Table_HTEKIY : FormMDIBase
    {
        public Table_HTEKIY()
        {
            InitializeComponent();
        }

        public Table_HTEKIY(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        /// <summary>
        /// データの再表示
        /// </summary>
        public override void DBReDraw()
        {
            D.CreateInitDBRows("HTEKIY1", rowList1.DesignRowCount);
            rowList1.meisai.DataRows = D.T.Tables["HTEKIY1"].Select("", "VIEWIDX");
        }

        /// <summary>
        /// 行の条項のセルに入ったら、措置法の条項及び区分番号の検索を開き、選んだ条項をその行（表示順）に写す
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);
            if (GetActiveFldNo() != "HTEKIY_D_1_C1" || !Row.IsMoveCell("HTEKIY_D_1_C1")) { return; }
            using (Dialog_TekiyoGakuMeisai dialog = new Dialog_TekiyoGakuMeisai(D, System.Convert.ToInt32(GetActiveRow()["VIEWIDX"])))
            {
                if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    D.ForcedInvokeCalculate("HTEKIY");
                    ReDraw();
                }
            }
        }
    }
}
