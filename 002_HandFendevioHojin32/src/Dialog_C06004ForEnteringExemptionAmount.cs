/*
 * Edits a set of exemption amounts from a DataRow by copying them into DataManager fields,
 * recalculating the derived fields, and writing the B-side amounts back to the row on OK. On load,
 * the A and B fields are filled from the row columns named in fieldAMapping and fieldBMapping, and
 * Calculate then fills B4 and C1 to C12 from them. Each edit passes through
 * FormMDIBase_BeforeCalculate, which stores the value and recalculates. The OK button saves only
 * the B fields back to the row, and OnClosed deletes the A, B and fieldOthers fields from the
 * DataManager. Load and deletion clear the DataManager's read-only flag and restore it in a
 * finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

// 【事業税納税特例】→【免除額の入力】画面で、免除額を入力するUIです。

namespace Hand.Fendevio.Hojin32
{
    public partial class Dialog_C06004ForEnteringExemptionAmount : FormMDIBase
    {
        //=====================================================================
        // コンストラクタ
        //
        public Dialog_C06004ForEnteringExemptionAmount()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// The row passed in here is kept in the row field, which LoadData reads from and SaveData
        /// writes to.
        /// </summary>
        public Dialog_C06004ForEnteringExemptionAmount(DataManager dm,DataRow row) : base(dm)
        {
            InitializeComponent();
            this.row = row;
        }

        //=====================================================================
        // 初期化処理
        //
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // タイトル
            this.Text = base.D.T.Tables["MainMenu"].Select("ID = 'C06004'")[0]["MEI"].ToString();

            // The current read-only flag is saved so that the finally block restores it even if
            // LoadData or Calculate throws, because loading must write fields that read-only mode
            // would otherwise block.
            bool filledReadOnly = base.D.IsReadOnly;

            try
            {
                // 入力禁止を一時解除
                base.D.IsReadOnly = false;

                // LoadData runs before RefreshCell so that the editor shows the loaded values, and
                // Calculate runs after both so that B4 and the C fields are derived from the
                // loaded A and B amounts.
                this.LoadData(this.D, this.row);
                if ( this.Row != null && this.Row.Editor is IInputCompo )
                {
                    ( (IInputCompo)this.Row.Editor ).RefreshCell( );
                }

                //計算式の呼び出し
                this.Calculate( this.D );
            }
            finally
            {
                // 入力禁止を元に戻す
                base.D.IsReadOnly = filledReadOnly;
            }
        }

        //=====================================================================
        // ウィンドウが閉じられようとしているとき
        //
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // フィールドの削除
            this.DeleteFields(this.D);
        }

        //=====================================================================
        // 計算前の処理
        //
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // In read-only mode the typed value is not stored and nothing is recalculated, but the
            // event is still marked handled below.
            if ( !base.D.IsReadOnly )
            {
                // The value is written to its field before Calculate runs so that the totals
                // include it; editing B2, for example, changes both B4 and C2.
                base.D[ e.FNo ].SS = e.Value;

                // 計算式の呼び出し
                this.Calculate(this.D);
            }

            e.Handled = true;

            base.FormMDIBase_BeforeCalculate(e);

            // Repainting shows the recalculated values straight away.
            this.Refresh();
        }

        //=====================================================================
        // セル移動時の処理
        //
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // OKボタンにフォーカスを移動する場合----------------------------------
            if ( !e_.KeyEventArgs.Shift && ( e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Tab ) )
            {
                // B12にカーソルがあるとき、Tabで「OK」ボタンへ遷移
                if ( e_.FNo == "DC6000_T_0_0_B12" )
                {
                    // Rowのコントロールのうちフォーカスがあるものがあれば、そこでLeaveCellを行って、降ろすべき値をデータマネージャに降ろしておく
                    if ( this.Row != null && this.Row.Editor is IInputCompo )
                    {
                        ( (IInputCompo)this.Row.Editor ).LeaveCell( );
                    }

                    this.buttonOK.Focus();
                    // The event is marked handled only when focus has been moved to a button, and
                    // the base handler below still runs for every key.
                    e_.Handled = true;
                }
            }

            // キャンセルボタンにフォーカスを移動する場合----------------------------
            if ( e_.KeyEventArgs.Shift && ( e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Tab ) )
            {
                // B1にカーソルがあるとき、Shift+Tabで「Cancel」ボタンへ遷移
                if ( e_.FNo == "DC6000_T_0_0_B1" )
                {
                    // Rowのコントロールのうちフォーカスがあるものがあれば、そこでLeaveCellを行って、降ろすべき値をデータマネージャに降ろしておく
                    if ( this.Row != null && this.Row.Editor is IInputCompo )
                    {
                        ( (IInputCompo)this.Row.Editor ).LeaveCell( );
                    }

                    this.buttonCancel.Focus();
                    e_.Handled = true;
                }
            }

            base.FormMDIBase_MovingCell(e_);
        }

        /// <summary>
        /// Any value still being typed is first pushed into the DataManager by LeaveCell so that
        /// SaveData reads it; in read-only mode nothing is saved and the dialog only closes.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // 当画面に入力する情報を取得
            if ( !this.D.IsReadOnly )
            {
                // Rowのコントロールのうちフォーカスがあるものがあれば、そこでLeaveCellを行って、降ろすべき値をデータマネージャに降ろしておく
                if ( this.Row != null && this.Row.Editor is IInputCompo )
                {
                    ( (IInputCompo)this.Row.Editor ).LeaveCell( );
                }

                this.SaveData(this.D, this.row);
            }

            // Closing also raises OnClosed, which deletes the dialog's fields from the
            // DataManager.
            Close();
        }

        //=====================================================================
        // 対象データをロードします
        //
        private void LoadData(DataManager dm, DataRow row)
        {
            // Each A field takes the text of its mapped row column, so DC6000_T_0_0_A1 receives
            // row["C68"] and DC6000_T_0_0_A12 receives row["C1022"].
            foreach ( var key in fieldAMapping.Keys )
            {
                var dataFNo = fieldAMapping[ key ];
                dm[ key ].SS = row[ dataFNo ].ToString( );
            }

            // The B fields load the same way; B4 has no column here because Calculate derives it
            // from B1 to B3.
            foreach ( var key in fieldBMapping.Keys )
            {
                var dataFNo = fieldBMapping[ key ];
                dm[ key ].SS = row[ dataFNo ].ToString( );
            }
        }

        private void SaveData(DataManager dm, System.Data.DataRow row)
        {
            // InvokeEvent is off while the row is written, and the finally block turns it back on
            // and ends the row edit even if an assignment throws.
            D.InvokeEvent = false;
            row.BeginEdit();

            try
            {
                // Only the B amounts go back to the row, so the A amounts and the calculated B4
                // and C fields are never written to it.
                foreach ( var key in fieldBMapping.Keys )
                {
                    var dataFNo = fieldBMapping[ key ];
                    // The numeric C value is stored rather than the SS text; B1 goes to column
                    // C173, for example.
                    row[ dataFNo ] = this.D[ key ].C;
                }
            }
            finally
            {
                row.EndEdit();
                D.InvokeEvent = true;
            }
        }

        /// <summary>
        /// 作成したフィールドを削除
        /// </summary>
        /// <param name="dm"></param>
        private void DeleteFields(DataManager dm)
        {
            // Deletion also needs the read-only flag lifted, and the original flag is restored
            // afterwards.
            bool filledReadOnly = base.D.IsReadOnly;

            try
            {
                base.D.IsReadOnly = false;

                // 転記元
                foreach ( var key in fieldAMapping.Keys )
                {
                    dm.DeleteField( key );
                }

                // 転記先
                foreach ( var key in fieldBMapping.Keys )
                {
                    dm.DeleteField( key );
                }

                // その他
                foreach ( var key in fieldOthers )
                {
                    dm.DeleteField( key );
                }
            }
            finally
            {
                base.D.IsReadOnly = filledReadOnly;
            }
        }

        //=====================================================================
        // 計算式
        //
        private void Calculate(DataManager dm)
        {
            // B4 = B1 + B2 + B3
            base.D[ "DC6000_T_0_0_B4" ].SS = ( D[ "DC6000_T_0_0_B1" ].C + D[ "DC6000_T_0_0_B2" ].C + D[ "DC6000_T_0_0_B3" ].C ).ToString( );

            // C1 = 切捨て(A1 - B1, 3桁)
            base.D[ "DC6000_T_0_0_C1" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A1" ].C - D[ "DC6000_T_0_0_B1" ].C, 3 ) ).ToString( );
            // C2 = 切捨て(A2 - B2, 3桁)
            base.D[ "DC6000_T_0_0_C2" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A2" ].C - D[ "DC6000_T_0_0_B2" ].C, 3 ) ).ToString( );
            // C3 = 切捨て(A3 - B3, 3桁)
            base.D[ "DC6000_T_0_0_C3" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A3" ].C - D[ "DC6000_T_0_0_B3" ].C, 3 ) ).ToString( );
            // C4 = C1 + C2 + C3
            base.D[ "DC6000_T_0_0_C4" ].SS = ( D[ "DC6000_T_0_0_C1" ].C + D[ "DC6000_T_0_0_C2" ].C + D[ "DC6000_T_0_0_C3" ].C ).ToString( );
            // C5 = 切捨て(A5 - B5, 3桁)
            base.D[ "DC6000_T_0_0_C5" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A5" ].C - D[ "DC6000_T_0_0_B5" ].C, 3 ) ).ToString( );
            // C6 = 切捨て(A6 - B6, 3桁)
            base.D[ "DC6000_T_0_0_C6" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A6" ].C - D[ "DC6000_T_0_0_B6" ].C, 3 ) ).ToString( );
            // C7 = 切捨て(A7 - B7, 3桁)
            base.D[ "DC6000_T_0_0_C7" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A7" ].C - D[ "DC6000_T_0_0_B7" ].C, 3 ) ).ToString( );
            // C8 = 切捨て(A8 - B8, 3桁)
            base.D[ "DC6000_T_0_0_C8" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A8" ].C - D[ "DC6000_T_0_0_B8" ].C, 3 ) ).ToString( );
            // C9 = 切捨て(A9 - B9, 3桁)
            base.D[ "DC6000_T_0_0_C9" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A9" ].C - D[ "DC6000_T_0_0_B9" ].C, 3 ) ).ToString( );
            // C10 = 切捨て(A10 - B10, 3桁)
            base.D[ "DC6000_T_0_0_C10" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A10" ].C - D[ "DC6000_T_0_0_B10" ].C, 3 ) ).ToString( );
            // C11 = 切捨て(A11 - B11, 3桁)
            base.D[ "DC6000_T_0_0_C11" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A11" ].C - D[ "DC6000_T_0_0_B11" ].C, 3 ) ).ToString( );
            // C12 = 切捨て(A12 - B12, 3桁)
            base.D[ "DC6000_T_0_0_C12" ].SS = Utility.NegativeToZero( Utility.RoundDown( D[ "DC6000_T_0_0_A12" ].C - D[ "DC6000_T_0_0_B12" ].C, 3 ) ).ToString( );
        }
    }
}
