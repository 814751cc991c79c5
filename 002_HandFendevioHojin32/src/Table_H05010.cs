/*
 * Shows a form that ties a 30-row detail grid (rowList1), bound to the "H050101" table of the
 * shared DataManager, to a block of fixed rows whose field numbers are built from a row index
 * 0–20. The static helpers turn a field number into its row index and into the same column one row
 * up or down. ChangeRowEditStateEx uses that index to decide which row edit commands are enabled.
 * Kenzan computes a cross-check total, which runs from the button and again on form closing, where
 * it can cancel the close. Tab and Enter movement between the header fields and the grid is
 * redirected in FormMDIBase_MovingCell.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 様式５号（６）の表記
	/// </summary>
	public partial class Table_H05010 : Hand.Fendevio.Lambda.FormMDIBase
	{
		/// <summary>　固有の開始インデックス</summary>
		public const int START_INDEX = 0;
		/// <summary>　固有の最大インデックス</summary>
		public const int END_INDEX = 20;

        /// <summary>　コピー配列</summary>
        public String[] COPY_ROW;

        #region 「初期化」コード

		/// <summary>
		/// 初期化用
		/// </summary>
		public Table_H05010():base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_H05010(DataManager dataManager_):base()
		{
			InitializeComponent();

			// The DataManager is stored in the base class's D, which all other methods read
			// through D.
			this.D = dataManager_;
		
			return;
		}

		/// <summary>
		/// 明細を再描画する
		/// </summary>
		public override void DBReDraw()
		{
            // DataTable.Select with an empty filter returns every row, here ordered by VIEWIDX,
            // and that array becomes the grid's data.
            base.D.CreateInitDBRows("H050101",rowList1.DesignRowCount);
           
            //検索結果から表示
            rowList1.meisai.DataRows=base.D.T.Tables["H050101"].Select("","VIEWIDX") ;
            
            
			try
			{ 
                // When the current grid row's editor is a checkbox and its A_C1 attribute is true,
                // the cursor is moved to column C3 of the same row; any failure here is swallowed.
                if( base.Row is Rows && base.Row.Editor is laCheckBox && Rows.LTrue == 
                    (FieldAttribute)(base.Row as Rows).DataRows[(base.Row as Rows).CurrentRowNum]["A_C1"])
                    MoveFieldNo("H05010_D_1_C3", (base.Row as Rows).CurrentRowNum);
			} catch { }
		}
		/// <summary>
		/// フィールドによって、上下のフィールドを返す
		/// 次の行の同じ列のフィールドがないとき、該当するフィールドはない・・・感じかな。
		/// </summary>
		/// <param name="fieldNo_">上下の行フィールドを知りたい</param>
		/// <param name="isUp_"></param>
		/// <returns></returns>
		public static String GetMoveFieldNoH05010(String fieldNo_, bool isUp_)
		{
			try
			{ 
				int index = GetRowIndexH05010(fieldNo_);

				//その行が持っているフィールド
				String[] rowField= GetRowFieldNoH05010(index);

				//指定がどの位置か。
				int pos=0;
				// If fieldNo_ is not in the row, pos stays 0 and the first column is used.
				for(int i=0 ; i<rowField.Length ; i++)
				{ 
					if( fieldNo_== rowField[i])
					{ 
						pos = i;
						break;
					}
				}
				// At the edges the index leaves 0–20 and GetRowFieldNoH05010 falls back to row 0:
				// up from row 0 returns the same field, and down from row 20 jumps to row 0. An
				// unknown field gives index -1, so moving down returns "H05010_T_3_1_1".
				return GetRowFieldNoH05010( isUp_? index-1:index+1)[pos] ;
			}catch{ }
			return fieldNo_;
		}
		/// <summary>
		/// インデックスの行が持つフィールドを返す。
		/// フィールドの列の並びは決まっていないため、大変な作業だ
		/// </summary>
		/// <param name="rowIndex_"></param>
		/// <returns></returns>

        public static String[] GetRowFieldNoH05010(int rowIndex_)
        { 
            try
			{ 
                if (rowIndex_ >= START_INDEX && rowIndex_ <= END_INDEX)
                {
                    // Columns 2–5 use an offset of 3 for rows 0–1 and 4 from row 2 on. Row 0 gives
                    // "H05010_T_3_1_1" and "H05010_T_3_2_3", row 1 gives suffix 4 and row 2 gives
                    // 6, so suffix 5 never appears in those columns; row 20 gives
                    // "H05010_T_3_1_21" and "H05010_T_3_2_24".
                    int number = rowIndex_ < 2 ? 3 : 4;

                    return new String[] {
                        String.Format("H05010_T_3_1_{0}", rowIndex_ + 1),
                        String.Format("H05010_T_3_2_{0}", rowIndex_ + number),
                        String.Format("H05010_T_3_3_{0}",rowIndex_+number),
                        String.Format("H05010_T_3_4_{0}",rowIndex_+number),
                        String.Format("H05010_T_3_5_{0}",rowIndex_+number)
                    };
                }
			}catch{ }
            
			//デフォルトを返す
			return GetRowFieldNoH05010(0);
            
       }

		/// <summary>
		/// フィールドの行のインデックスを返す
		/// </summary>
		/// <param name="fieldNo_"></param>
		/// <returns></returns>
		public static int GetRowIndexH05010(String fieldNo_)
		{
			int ret = -1;
			try
			{ 
				// Linear scan over all 21 rows and their 5 fields. The first match wins, and -1
				// means the field belongs to none of the fixed rows.
				for(int i=START_INDEX ; i<=END_INDEX ; i++)
				{ 
					String[] FNo = GetRowFieldNoH05010(i);

					for(int j=0 ; j<FNo.Length ; j++)
					{ 
						if( fieldNo_ == FNo[j] )
						{ 
							return i;
						}
					}
				}
			}catch{ }
			return ret;
		}
		/// <summary>
		/// 行の状態を返す
		/// </summary>
		/// <returns></returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState normal = base.ChangeRowEditStateEx();

            try
            {
                // A Rows instance means the cursor is in the grid. Copy and paste are turned off
                // there, and delete is also turned off when the current row's A_C2 attribute is
                // true.
                if (base.Row is Rows)
                {
                    //一行目用		
                    normal.IsCopy = false;
                    normal.IsPaste = false;
                    if (Rows.LTrue == (FieldAttribute)(base.Row as Rows).DataRows[(base.Row as Rows).CurrentRowNum]["A_C2"])
                     normal.IsDelete = false;
                    
                }
                else
                {
                    String fNo = base.GetActiveFldNo();
                    int index = GetRowIndexH05010(fNo);
                    // An active field outside the fixed rows keeps the base state unchanged.
                    if (index != -1)
                    {
                        RowEditState rowState = new RowEditState();
     
                        rowState.IsLength = true;
                        // No insert on the last row, no move-to-top on row 0 and no move-to-bottom
                        // on row 20.
                        rowState.IsInsert = index < END_INDEX;
                        rowState.IsDelete = true;
                        rowState.IsCopy = true;
                        rowState.IsPaste = true;
                        rowState.IsTop = index > 0;
                        rowState.IsBottom = index < END_INDEX;

                        //編集
                        if (rowState.IsInsert)
                        {
                            //最終行のデータを検査
                            String[] fieldNo = GetRowFieldNoH05010(END_INDEX);
                            // Insert stays allowed only while row 20 is empty, because an insert
                            // would push that row out.
                            for (int i = 0; i < fieldNo.Length; i++)
                            {
                                String value = this.D[fieldNo[i]].S;
                                // The first column counts as filled for any non-empty text,
                                // including "0". The other columns treat both "" and "0" as empty.
                                if (i == 0)
                                {    //一行目は自動で入っているからノーカン
                                    if (value != "")
                                    {
                                        rowState.IsInsert = false;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (value != "" && value != "0")
                                    {
                                        rowState.IsInsert = false;
                                        break;
                                    }
                                }
                            }
                        }
                        return rowState;
                    }
                }
            }
            catch { }
            return normal;
        }

		#endregion

        #region 「イベント」

		private void Table_H05010_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Returning true sets Cancel, which keeps the form open.
			e.Cancel=Kenzan( true);
		}

		private void button1_Click(object sender, EventArgs e)
		{
			FormMDIBase_Deactivate( this, new EventArgs());
			// In read-only mode the check is skipped, but Deactivated and Activated still run
			// around the call.
			if(! D.IsReadOnly) Kenzan( false);
			FormMDIBase_Activated(this, new EventArgs());
		}
		/// <summary>
		/// 左上にある4つはフィールドの距離が近いため、条件に合わない入力をするとメッセージが煩雑であることに
		/// 加え、検算をミスることも多いため検証してメッセージに合わせて修正できるようにする。
		/// </summary>
		/// <param name="check_">エラーメッセージ表示→OK押したらフォーカスを○へ
		/// falseなら検査ボタンを押したとき</param>
		/// <returns>Cancelされてたらtrue</returns>
		private bool Kenzan(bool check_)
		{
			bool ret = false;
            decimal hdkingaku = D["H05010_T_2_2_10"].C;
            decimal num1 = D["H04000_T_13_2_1"].C;
            // num2 is the negated sum of nine column-4 fields, so subtracting it in num4 adds that
            // sum. For example, 100 + 50 − (−30) − 180 = 0.
            decimal num2 = -1 * (D["H05010_T_2_4_1"].C + D["H05010_T_2_4_2"].C + D["H05010_T_2_4_3"].C + D["H05010_T_2_4_7"].C + D["H05010_T_2_4_8"].C + D["H05010_T_2_4_9"].C + D["H05010_T_2_4_10"].C + D["H05010_T_2_4_11"].C + D["H05010_T_2_4_12"].C);
            decimal num3 = D["H05010_T_2_5_10"].C;
            decimal num4 = hdkingaku + num1 - num2 - num3;

			// When closing and the total is already 0, the method returns false at once: no dialog
			// is shown and the close goes ahead.
			if(check_ && num4==0 ) return ret;

			using(Dialog_H05010 d = new Dialog_H05010(D, this.Name))
			{
                d.KingakuA = hdkingaku;
                d.KingakuB = num1;
                d.KingakuC = num2;
                d.KingakuD = num3;
                d.KingakuSum = num4;
				d.ShowDialog();

                // Only on closing, a Yes answer to HOJIN007 moves focus to the first header field
                // and cancels the close. From the button, the dialog is shown whatever the total
                // is and the result is ignored.
                if (check_ && (base.MessageMan.MessageShow("HOJIN007") == "HOJIN007Yes"))
				{
					MoveFieldNo("H05010_T_1_2_1");
					ret=true;
				}
			}
			return ret;

		}
		#endregion

		#region フィールドナンバーのデリゲート
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                // Forward Tab or Enter leaves the last header field into column C1 of the grid,
                // and leaves column C6 of the final grid row to H05010_T_2_2_1.
                if (!e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab ||
                    e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    switch (e_.FNo)
                    {
                        case "H05010_T_1_4_2":
                            base.MoveFieldNo(rowList1, "H05010_D_1_C1",true);
                            e_.Handled = true;
                            break;
                        case "H05010_D_1_C6":
                            if (base.GetIsFinalRow())
                            {
                                MoveFieldNo("H05010_T_2_2_1");
                                e_.Handled = true;
                            }
                            break;
                    }
                }
                else if (e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab ||
                    e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    switch (e_.FNo)
                    {
                        case "H05010_D_1_C1":
                            if (base.GetIsFirstRow())
                            {
                                MoveFieldNo("H05010_T_1_4_2");
                                e_.Handled = true;
                            }
                            break;
                        case "H05010_T_2_2_1":
                            // Going back from H05010_T_2_2_1 lands on C5 of the last grid row when
                            // that cell can take the cursor, and on C3 otherwise.
                            if (rowList1.meisai.IsMoveCell("H05010_D_1_C5",rowList1.meisai.AllRowsCount -1))
                            { 
                                base.MoveFieldNo(rowList1,"H05010_D_1_C5",false);
                                e_.Handled = true;
								break;
							}
                            base.MoveFieldNo(rowList1, "H05010_D_1_C3", false);
                            e_.Handled = true;
                            break;
                    }
                }

 
            }
            catch { }

            // Any move not handled above, including one where an exception was swallowed, is
            // passed to the base handler.
            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }

		#endregion

		private void Table_H05010_KeyDown(object sender, KeyEventArgs e)
		{
			if(Keys.F1 == e.KeyCode)
				ShowHelp.ShowPDFHelp(229);
		}


	}
}
