/*
 * Lists every row of the "C060001" table, ordered by VIEWIDX, in the grid built by the designer,
 * and opens PDF help on F1; row edit state and row adding are left at their defaults.
 */
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;       
            
namespace Hand.Fendevio.Hojin32
{
    public partial class Table_LFUKEN : FormMDIBase
    {
            
        public Table_LFUKEN()
        {
            InitializeComponent();            

        }

        /// <summary>
        /// The parameterless constructor does not assign D, so DBReDraw needs this one.
        /// </summary>
        public Table_LFUKEN(DataManager dataManager_)
        {
            InitializeComponent();
            D = dataManager_;

        }


        ///データベースの値を再表示する
        public override void DBReDraw()
        {   
            // An empty filter selects all rows; the grid's rows are replaced on each redraw.
            rowList1.meisai.DataRows = D.T.Tables["C060001"].Select("", "VIEWIDX");
        }

        #region 明細行の編集状態に関する制御

        ///行編集状態変更処理
        protected override RowEditState ChangeRowEditStateEx()
        {

            // Returned unchanged, with its default settings.
            RowEditState RowSet = new RowEditState();


            return RowSet;

                   
        }

        #endregion

        ///明細行追加
        /// <param name="index_"></param>
        /// <param name="tableId_"></param>
        /// <param name="fieldNo_"></param>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
   
        }

        private void Table_LFUKEN_KeyDown(object sender, KeyEventArgs e)
        {

            if (Keys.F1 == e.KeyCode)
            {
                // Only F1 is handled; other keys pass through untouched.
                ShowHelp.ShowPDFHelp(766);
            }

        }
    }
}
