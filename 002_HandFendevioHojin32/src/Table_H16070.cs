/*
 * Handles calculation, cell movement and redraw for a table screen whose detail grid is bound to
 * the "H160701" rows. Before a calculation, the value of H16070_T_1_1_1 is saved. After the
 * calculation, a changed input value raises H16070_T_Flag01, and a raised flag leads to a check of
 * that value against 250000 times K01000_T_3_1_1. Tab and Enter wrap focus between that top field
 * and the last detail cell. DBReDraw builds and binds the detail rows and widens the grid when the
 * screen DPI is not 96.
 */
using System;
using Hand.Fendevio.Lambda.Controls;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 表計算イベント・帳票紐付けフォーム：Table_H16070のイベント対応クラス
    /// </summary>
    public partial class Table_H16070 : FormMDIBase
    {
        /// <summary>
        /// Value of H16070_T_1_1_1 captured in FormMDIBase_BeforeCalculate and compared in
        /// FormMDIBase_CalculatedCell to tell whether the calculation changed it.
        /// </summary>
        private decimal oldValue_1_1_1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_H16070()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_">データ管理クラス</param>
        public Table_H16070(DataManager dataManager_)
        {
            InitializeComponent();
            this.D = dataManager_;
        }

        #region 参照

        #region 編集

        /// <summary>
        /// 計算前
        /// </summary>
        /// <param name="e">データ情報クラス</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            //H16070_T_1_1_1の計算前の値を退避
            if (e.FNo == "H16070_T_1_1_1")
            {
                // Saved before the base handler runs, so it holds the value from before this
                // calculation.
                this.oldValue_1_1_1 = D[e.FNo].C;
            }
            base.FormMDIBase_BeforeCalculate(e);
        }

        /// <summary>
        /// 計算後
        /// </summary>
        /// <param name="fno_">計算対象フィールド番号</param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);

            try
            {
                //入力により値が変わった場合、判定フラグを立てる
                if (fno_ == "H16070_T_1_1_1" && this.D[fno_].A == FieldAttribute.INPUT && this.oldValue_1_1_1 != this.D[fno_].C)
                {
                    // Only an input field whose value actually changed raises the flag;
                    // re-entering the same value does not.
                    this.D["H16070_T_Flag01"].B = true;
                }

                if (this.D["H16070_T_Flag01"].B == true)
                {
                    // Cleared before the comparison, so the message shows once per raised flag and
                    // not on every later calculated cell. Example: with K01000_T_3_1_1 at 2 the
                    // limit is 500000, so 500001 shows the message and 500000 does not.
                    this.D["H16070_T_Flag01"].B = false;
                    // H16070_T_1_1_1がK01000_T_3_1_1の250000倍を超える場合、メッセージを表示
                    if (this.D["H16070_T_1_1_1"].C > 250000 * this.D["K01000_T_3_1_1"].C)
                    {
                        MessageMan.MessageShow("HOJIN019");
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion //編集
        #endregion //参照

        #region 移動

        /// <summary>
        /// セル移動前
        /// </summary>
        /// <param name="e_">移動情報</param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Forward Tab or Enter on H16070_D_1_C8 of the final row wraps to the top field
                // instead of the default move.
                if (!e_.KeyEventArgs.Shift)
                {
                    if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)
                    {
                        //最終行の最終フィールドの場合、先頭フィールドへ移動する
                        if (this.GetIsFinalRow() && e_.FNo == "H16070_D_1_C8")
                        {
                            MoveFieldNo("H16070_T_1_1_1");
                            // Marking the event handled makes the check below skip the base move.
                            e_.Handled = true;
                        }
                    }
                }
                if (e_.KeyEventArgs.Shift)
                {
                    if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)
                    {
                        // Shift+Tab or Shift+Enter from the top field goes back to H16070_D_1_C8
                        // in rowList1.
                        if (e_.FNo == "H16070_T_1_1_1")
                        {
                            MoveFieldNo(this.rowList1, "H16070_D_1_C8", false);
                            e_.Handled = true;
                        }
                    }
                }
            }
            catch
            {
            }
            // The base movement runs only when neither wrap case applied.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }
        #endregion //移動
        #region 帳表
        /// <summary>
        /// 画面の再描画
        /// </summary>
        public override void DBReDraw()
        {
            // データベースの枠作り
            this.D.CreateInitDBRows("H160701", this.rowList1.DesignRowCount);

            // 明細にデータベースをバインド
            this.rowList1.meisai.DataRows =
                this.D.T.Tables["H160701"].Select("", "VIEWIDX");

            // 高DPI（125%, 150%）対応
            float dpiX;
            // Reads the horizontal DPI through the form's window handle, and the Graphics object
            // is disposed right after.
            using (var g = System.Drawing.Graphics.FromHwnd(this.Handle))
            {
                dpiX = g.DpiX;
            }
            // Example: at 120 DPI the width grows by 5*(1.25*4-5)+3 = 3 pixels, and at 144 DPI it
            // grows by 5*(6-5)+3 = 8.
            if (dpiX != 96F)
            {
                //----表示サイズ調整
                this.rowList1.meisai.Width += (int)(5 * (dpiX / 96 * 4 - 5) + 3);
            }
        }
        #endregion

        /// <summary>
        /// Wired to KeyDown in the designer file, and only F1 is acted on.
        /// </summary>
        private void Table_H16070_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(405);
            }
        }
    }
}
