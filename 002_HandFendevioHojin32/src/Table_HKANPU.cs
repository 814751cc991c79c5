/*
 * Runs an MDI data-entry form whose grid row reads and writes fields by key in the data manager D.
 * A two-way radio choice at HKANPU_T_3_1_9 decides which of two blocks of fields is used. Before
 * that choice is recalculated, the user is asked to confirm if the block being left still holds
 * text, and the old choice is restored if they decline. Up and Down keys between 3_1_9 and 5_1_1
 * jump over the block not in use, reading the stored choice from D. Only the second constructor
 * assigns D, which every handler reads.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// Table_HKANPU の概要の説明です。
	/// </summary>
	public class Table_HKANPU : Hand.Fendevio.Lambda.FormMDIBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// row1 is the grid whose cells and fixed cells are loaded from the form's resources; the
		/// text box, combo box and radio group below are designer placements over it.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;

		public Table_HKANPU()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		/// <summary>
		/// The parameterless constructor leaves D unset here, so handlers indexing D by field key
		/// need this one.
		/// </summary>
		public Table_HKANPU(Hand.Fendevio.Lambda.DataManager dataManager_)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			D = dataManager_;
		}
		/// <summary>
		/// 各フィールドの算出前のイベント
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
		{
			switch (e.FNo)
			{
				case "HKANPU_T_3_1_9":      		// 金融機関
					if (e.Value == "1")
					{
						// Concatenating the .S values gives an empty string only when all four
						// fields are empty, so one filled field is enough to prompt.
						if (!string.IsNullOrEmpty(D["HKANPU_T_3_1_10"].S + D["HKANPU_T_3_1_13"].S + D["HKANPU_T_3_1_16"].S + D["HKANPU_T_3_1_18"].S))
						{
							// Any result other than the Yes answer cancels: choosing "1" with only
							// 3_1_13 filled and answering No keeps 3_1_9 at its stored value.
							if (MessageMan.MessageShow("HOJIN005") != "HOJIN005Yes")
							{
								// The stored value of 3_1_9 doubles as the index of the radio
								// button that gets focus back.
								this.ResetRadioGroupValue(e, D["HKANPU_T_3_1_9"].I);
								break;
							}
						}
					}
					else
					{
						// Any value other than "1" checks the second block, 3_1_19 to 3_1_21,
						// instead.
						if (!string.IsNullOrEmpty(D["HKANPU_T_3_1_19"].S + D["HKANPU_T_3_1_20"].S + D["HKANPU_T_3_1_21"].S))
						{
							if (MessageMan.MessageShow("HOJIN006") != "HOJIN006Yes")
							{
								this.ResetRadioGroupValue(e, D["HKANPU_T_3_1_9"].I);
								break;
							}
						}
					}
					break;
			}
		}

		/// <summary>
		/// RadioGroupの値を復元する
		/// </summary>
		/// <param name="e"></param>
		/// <param name="oldValue"></param>
		private void ResetRadioGroupValue(Hand.Fendevio.Lambda.Controls.CalcEventArgs e, int oldValue)
		{
			//---------------------------------------------
			//イベントArgsのハンドルフラグ
			//---------------------------------------------
			e.Handled = true;

			//Dataの値を戻す
			if (this.Row != null)
			{
				// Only a radio group editor is refreshed and refocused; with no row or another
				// editor, only Handled and ReDraw take effect.
				if (this.Row.Editor is Lambda.Controls.laRadioGroup) {
					Lambda.Controls.laRadioGroup rg = (Lambda.Controls.laRadioGroup)this.Row.Editor;
					//以前のデータをセットする
					rg.RefreshCell();
					//フォーカスを前のデータに戻す
					rg.RadioButton[oldValue].Focus();
				}
			}
			//再描画する
			ReDraw();

		}
		/// <summary>
		/// 各フィールドの移動イベント
		/// </summary>
		public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
		{
			//--------------------------------------------------
			//処理に失敗した場合も元々のイベントを生き続ける
			#region 2010年会計対応
			try 
			{	
				switch (e_.FNo)
				{
					case "HKANPU_T_3_1_9":      		//預貯金種類1
						// Down from the choice enters the first field of the selected block: 0
						// goes to 3_1_10, any other value to 3_1_19.
						if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							//--------------------------------------------------
							//預貯金種類1が通常の領収書の場合は、通常の領収書欄に飛ぶ
							#region 預貯金種類1が通常の領収書の場合
							if (D["HKANPU_T_3_1_9"].I == 0)
							{

                                //通常の領収書欄に移動する
                                MoveFieldNo("HKANPU_T_3_1_10");
								//---------------------------------------------
								//イベントのハンドルフラグ
								//---------------------------------------------
								e_.Handled = true;
								
							}
							#endregion
							#region 預貯金種類2が通常の領収書の場合
							else
							{
								MoveFieldNo("HKANPU_T_3_1_19");

								//---------------------------------------------
								//イベントのハンドルフラグ
								//---------------------------------------------
								e_.Handled = true;
							}
							#endregion
						}
                        break;
					case "HKANPU_T_5_1_1":			//筆頭株主の氏名
						// Up from 5_1_1 returns to the last field of the selected block, following
						// the same rule as Down.
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							//--------------------------------------------------
							//預貯金種類1が通常の領収書の場合は、通常の領収書欄に飛ぶ
							#region 預貯金種類1が通常の領収書の場合
							if (D["HKANPU_T_3_1_9"].I == 0)
							{

                                //通常の領収書欄に移動する
                                MoveFieldNo("HKANPU_T_3_1_18");
								//---------------------------------------------
								//イベントのハンドルフラグ
								//---------------------------------------------
								e_.Handled = true;
								
							}
							#endregion
							#region 預貯金種類2が通常の領収書の場合
							else
							{
								//---------------------------------------------
								//通常の領収書欄に移動する
								//---------------------------------------------
                                MoveFieldNo("HKANPU_T_3_1_21");

								//---------------------------------------------
								//イベントのハンドルフラグ
								//---------------------------------------------
								e_.Handled = true;
							}
							#endregion
						}
						break; 
				}
			}
			catch{}
			// Exceptions above are swallowed; the base handler still runs unless a jump already
			// set Handled.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
			#endregion
			//--------------------------------------------------
		}
        private void Table_HKANPU_KeyDown(object sender, KeyEventArgs e)
        {
			if (Keys.F1 == e.KeyCode)
			{
				// Other keys pass through without action here.
				Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(418);
			}
        }

		/// <summary> 
		/// 使用されている全てのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class is disposed after the designer components, whether or not disposing
			// is true.
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HKANPU));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Lambda.Controls.LaColorIndex.Input2;
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
			this.row1.Cells.Add(((Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))));
			this.row1.FixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(573, 616);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(179, 150);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(179, 204);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 3;
			// 
			// laRadioGroup1
			// 
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(108, 402);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.Size = new System.Drawing.Size(397, 19);
			this.laRadioGroup1.TabIndex = 4;
			// 
			// laRadioButton1
			// 
			this.laRadioButton1.Location = new System.Drawing.Point(20, 0);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(104, 19);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "金融機関";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			// 
			// laRadioButton2
			// 
			this.laRadioButton2.Location = new System.Drawing.Point(130, 0);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(140, 19);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "ゆうちょ銀行等";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			// 
			// Table_HKANPU
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(576, 629);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laRadioGroup1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_HKANPU";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_HKANPU_KeyDown);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laRadioGroup1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.laRadioGroup1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
