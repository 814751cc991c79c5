/*
 * Shows the form's grid of rows from table H173101, ordered by VIEWIDX, and handles F1 help and
 * the width of the C16 input area. After the base class enters or recalculates a cell, it passes
 * the active row index to each open MDI child whose type is listed in LinkageFormTypes (only
 * Table_H17312). After a recalculation it also closes the H17312_HIREN child form once no row has
 * a non-empty C1. Most incoming linkage calls do nothing; only SetSelectedIndexLinkage moves the
 * current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 届出書等の提出（H173101）
    /// </summary>
    public partial class Table_H17310 : FormMDIBase, IMdiFormLinkage
    {
        public Table_H17310()
            : base()
        {
            InitializeComponent();
        }
        public Table_H17310(DataManager dm)
            : base()
        {
            InitializeComponent();
            this.D = dm;
        }

        /// <summary>
        /// 帳票再描画
        /// </summary>
        public override void DBReDraw()
        {
            // Rows are prepared first, using DesignRowCount (10 in the designer), so the Select
            // below reads them.
            this.D.CreateInitDBRows("H173101", this.rowList1.DesignRowCount);
            // An empty filter returns every row, so VIEWIDX alone sets the display order.
            this.rowList1.meisai.DataRows = this.D.T.Tables["H173101"].Select("", "VIEWIDX");
            // 明細リストの幅調整
            this.rowList1.meisai.Width += (Int32)Math.Round(15 * ControlsManager.GetInstance().AdjustmentWidth, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// キー入力処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F1 ヘルプ
            if (e.KeyCode == Keys.F1)
            {
                ShowHelp.ShowPDFHelp(563);
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// GI発生時の画面サイズ調整
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_InputAreaSizeChange(SizeChangeEventArgs e)
        {
            // 3点目の都道府県名等
            if ("H17310_D_1_C16" == e.FNo)
            {
                // Rounding goes away from zero, so a factor of 1.75 gives 38 * 1.75 = 66.5, which
                // becomes 67 rather than 66.
                e.Width = (Int32)Math.Round(38 * Hand.Fendevio.Lambda.Controls.ControlsManager.GetInstance().AdjustmentWidth, MidpointRounding.AwayFromZero);
                e.Handled = true;
            }
        }
        /// <summary>
        /// セル移動処理
        /// </summary>
        /// <param name="sender"></param>
        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);

            // Runs after the base handler, so linked forms get the row index only once base
            // processing is done.
            ExecuteEditRowLinkage();
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);
            CloseFormIfNoName();

            ExecuteEditRowLinkage();
        }

        /// <summary>
        /// 1点目未入力の場合、連動帳票を閉じます。
        /// </summary>
        public void CloseFormIfNoName()
        {
            // Only acts when an MDI parent hosts this form.
            if ((null == base.MdiParentForm) == false)
            {
                // Counts the rows whose C1 is not empty; zero matches closes the linked form.
                if (0 == this.D.T.Tables["H173101"].Select("C1 <> ''").Length)
                {
                    base.MdiParentForm.ChildFormClose("H17312_HIREN");
                }
            }
        }

        /// <summary>
        /// Copies MdiChildren into a list, keeps the forms that MatchLinkageForm accepts, and calls
        /// EditRowLinkage on each with the active row index.
        /// </summary>
        private void ExecuteEditRowLinkage() {
            // 全子フォームインスタンス
            List<Form> list_child_form = new List<Form>(((FormMain)base.MdiParent).MdiChildren);
            // この帳票を連動するフォームのリストを作成し順に処理
            foreach (Form f in list_child_form.FindAll(new Predicate<Form>(this.MatchLinkageForm)))
            {
                ((IMdiFormLinkage)f).EditRowLinkage(this.GetActiveRowIndex());
            }
        }
        private bool MatchLinkageForm(Form form)
        {
            // Contains compares exact Type objects, so a subclass of a listed type does not match.
            return ((form is IMdiFormLinkage) && (this as IMdiFormLinkage).LinkageFormTypes.Contains(form.GetType()));
        }
        #region IMdiFormLinkage メンバ
        // 連動するフォームの型リスト
        public List<Type> LinkageFormTypes
        {
            // A new list is built on each get.
            get { return new List<Type>(new Type[] { typeof(Table_H17312) }); }
        }
        public int GetCurrentIndex()
        {
            return 0;
        }
        public void BeforeEditRowLinkage()
        {
        }
        public void EditRowLinkage(int index)
        {
        }

        /// <summary>
        /// ヘッダー行から行移動したら、連動帳票の表示行指定する
        /// </summary>
        /// <param name="index"></param>
        public void SetSelectedIndexLinkage(string index, string columnName) {
            int num;
            // A non-numeric index, or a Row that is not a Rows, leaves the current row unchanged.
            if (int.TryParse(index, out num) && (this.Row as Rows) != null) {
                (this.Row as Rows).CurrentRowNum = num;
            }
        }

        public void CalculatedLinkage(DataRow row)
        {
            // 全行計算のため、特に更新する必要無し
        }
        #endregion
    }
}
