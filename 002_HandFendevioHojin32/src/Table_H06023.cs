/*
 * Loads the H060231 rows into the row list and hooks the form's calculation, cursor-move and key
 * events. D is the data manager that every override reads: DBReDraw fills the list from it, the
 * calculate hooks check the rows when field C44 changes, and the move hook links the fixed header
 * cells to the detail columns. The form also disables copy and paste and opens PDF help on F1.
 */
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
    {
    /// <summary> 法人25年度版府県民税 </summary>
    public partial class Table_H06023 : Lambda.FormMDIBase
        {

        public Table_H06023() { InitializeComponent(); }
        /// <summary>
        /// Only this constructor assigns D; the parameterless one above leaves D as the base class
        /// has it.
        /// </summary>
        public Table_H06023(DataManager dataManager_)
            {
            InitializeComponent();
            D = dataManager_;//データマネージャ
            }

        /// <summary> DBからデータを取得し表示する </summary>
        public override void DBReDraw() {
            // Prepares DesignRowCount rows (10 in the designer) before the select, so the list has
            // rows to bind. An empty filter returns every row, sorted by VIEWIDX.
            D.CreateInitDBRows( "H060231", rowList1.DesignRowCount );
            rowList1.meisai.DataRows = D.T.Tables["H060231"].Select( "", "VIEWIDX" );
            }

        public override void FormMDIBase_BeforeCalculate( CalcEventArgs e ) {
            // Checks only when C44 is being set to "0" and the data is editable, and only on the
            // active row.
            if ( e.FNo == "H06023_D_1_C44" && D.IsReadOnly == false && e.Value == "0" ) {
                DataRow row = this.GetActiveRow();
                // && binds tighter than ||, so each attribute/value pair is tested alone. For
                // example, C10 as an Input cell holding 5 raises the message even when C17 is 0.
                if ( ( FieldAttribute ) row["A_C10"] == FieldAttribute.Input && ( decimal ) row["C10"] != 0
                    || ( FieldAttribute ) row["A_C17"] == FieldAttribute.Input && ( decimal ) row["C17"] != 0 ) {
                    D.MessageManKobetu.MessageShow( "HOJIN087", new string[] { this.Text } );
                    }
                }
            // Runs whether or not the message was shown, so the message warns but does not stop
            // the calculation.
            base.FormMDIBase_BeforeCalculate( e );
            }

        public override void FormMDIBase_CalculatedCell( string fno_ ) {
            // 法人基本情報で課税標準の算出方法がグロスアップ３％でないなら、グロスアップ計算明細他を閉じる
            // ２０１９年１０月より
            if ( fno_ == "H06023_D_1_C44" && D.T.Tables["H060231"].Select( "C44 = 1" ).Length <= 0) {
                FormMainBase MainForm = this.MdiParentForm;
                // With no MDI parent there is nothing to close, so the step is skipped.
                if ( MainForm != null ) {
                    MainForm.ChildFormClose( "H06024_HOJIN" );
                    MainForm.ChildFormClose( "H06025_HOJIN" );
                    }
                }
            base.FormMDIBase_CalculatedCell( fno_ );
            }

        /// <summary> コピーと貼付を押せなくする </summary>
        protected override RowEditState ChangeRowEditStateEx() {
            // Keeps every flag the base computes and turns off only copy and paste.
            RowEditState state = base.ChangeRowEditStateEx();
            state.IsCopy = false;
            state.IsPaste = false;

            return state;
        }

        /// <summary>
        /// カーソルの移動時によばれる
        /// </summary>
        public override void FormMDIBase_MovingCell( MoveEventArgs e_ ) {
            try {
                // Right arrow from the eight header cells jumps to detail columns C11–C14 and
                // C19–C22. Setting Handled stops the base handler from moving the cursor a second
                // time.
                if ( e_.KeyEventArgs.KeyCode == Keys.Right ) {
                    switch ( e_.FNo ) {
                        case "H06023_T_1_1_1":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C11", true );
                            e_.Handled = true;
                            break;
                        case "H06023_T_1_1_2":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C12", true );
                            e_.Handled = true;
                            break;
                        case "H06023_T_1_1_3":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C13", true );
                            e_.Handled = true;
                            break;
                        case "H06023_T_1_1_4":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C14", true );
                            e_.Handled = true;
                            break;
                        case "H06023_T_1_2_1":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C19", true );
                            e_.Handled = true;
                            break;
                        case "H06023_T_1_2_2":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C20", true );
                            e_.Handled = true;
                            break;
                        case "H06023_T_1_2_3":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C21", true );
                            e_.Handled = true;
                            break;
                        case "H06023_T_1_2_4":
                            this.MoveFieldNo( this.rowList1, "H06023_D_1_C22", true );
                            e_.Handled = true;
                            break;
                        }
                    }
                else if ( e_.KeyEventArgs.KeyCode == Keys.Left && GetIsFirstRow() == true ) {//左キー
                    switch ( e_.FNo ) {
                        case "H06023_D_1_C11":
                            this.MoveFieldNo( "H06023_T_1_1_1" );
                            break;
                        case "H06023_D_1_C12":
                            this.MoveFieldNo( "H06023_T_1_1_2" );
                            break;
                        case "H06023_D_1_C13":
                            this.MoveFieldNo( "H06023_T_1_1_3" );
                            break;
                        case "H06023_D_1_C14":
                            this.MoveFieldNo( "H06023_T_1_1_4" );
                            break;
                        case "H06023_D_1_C19":
                            this.MoveFieldNo( "H06023_T_1_2_1" );
                            break;
                        case "H06023_D_1_C20":
                            this.MoveFieldNo( "H06023_T_1_2_2" );
                            break;
                        case "H06023_D_1_C21":
                            this.MoveFieldNo( "H06023_T_1_2_3" );
                            break;
                        case "H06023_D_1_C22":
                            this.MoveFieldNo( "H06023_T_1_2_4" );
                            break;
                        }
                    }
                }
            catch{ }
            // 特別な場合は処理しない
            if ( !e_.Handled ) {
                base.FormMDIBase_MovingCell( e_ );
                }
            }

        /// <summary>
        /// Wired to KeyDown in the designer. Only F1 is acted on, and every other key passes
        /// through untouched.
        /// </summary>
        private void Table_H06023_KeyDown( object sender, KeyEventArgs e ) {
            //ヘルプ表示
            if ( Keys.F1 == e.KeyCode ) {
                ShowHelp.ShowPDFHelp(246);
                }
            }

        }// end of class
    }// end of namespace
