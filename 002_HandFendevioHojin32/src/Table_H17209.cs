/*
 * A data-entry form with two row-list grids, each bound to a rows table in the data manager D and
 * ordered by VIEWIDX. DBReDraw fills both tables with initial rows and binds them.
 * FormMDIBase_MovingCell replaces Tab/Enter and arrow-key movement at chosen fields so the cursor
 * moves through the header fields and both grids in a fixed loop. Moves that are not handled here
 * are left to the base class.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Hojin32
{
	public class Table_H17209 : FormMDIBase
	{

		/// <summary>
		/// Table_H17209クラスの新しいインスタンスを初期化します。
		/// </summary>
		public Table_H17209()
		{
			InitializeComponent();
		}//Table_H17209(コンストラクタ)

		/// <summary>
		/// Table_H17209クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="dataManager_"></param>
		public Table_H17209( DataManager dataManager_ )
		{
			// D is set after InitializeComponent and is needed later by DBReDraw; the
			// parameterless constructor does not set it.
			InitializeComponent();
			D = dataManager_;
		}//Table_H17209(コンストラクタ)
		
		#region 「DBReDraw」メソッド
		/// <summary>
		/// 本メソッドでは、非連動型テーブルの初期表示を行います。
		/// 設計書110-D201.vsdシート1の【図2】を参照して下さい。
		/// </summary>
		public override void DBReDraw()
		{
			#region 「D.CreateInitDBRows("H172081", rowList1.DesignRowCount);」
			// Creates the initial rows for table "H172081", as many as the grid's design row count
			// (10 here), before the grid is bound to them.
			D.CreateInitDBRows( "H172081", rowList1.DesignRowCount );
			// An empty filter keeps every row, and the sort on VIEWIDX fixes the order in which
			// the rows are shown.
			rowList1.meisai.DataRows
				= D.T.Tables[ "H172081" ].Select( "", "VIEWIDX" );
			#endregion

			#region 「D.CreateInitDBRows("H172082", rowList2.DesignRowCount);」
			D.CreateInitDBRows( "H172082", rowList2.DesignRowCount );
			rowList2.meisai.DataRows
				= D.T.Tables[ "H172082" ].Select( "", "VIEWIDX" );
			#endregion

		}//メソッド(DBReDraw)
		#endregion
		#region [FormMDIBase_MovingCell]
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell( MoveEventArgs e_ )
		{

			// Only Tab and Enter are checked here; Shift reverses the direction of each jump in
			// the loop.
			if( e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return )
			{
				//シフトキーを押している時
				if( e_.KeyEventArgs.Shift )
				{
					switch( e_.FNo )
					{
						case "H17208_D_1_C1"://ループ移動制御
							// Shift+Tab from the first grid's first column leaves the grid only on
							// its first row; on other rows Handled stays false and the base class
							// moves the cursor.
							if( !GetIsFirstRow() ) break;
							MoveFieldNo( "H17208_T_2_1_6" );
							e_.Handled = true;
							break;
						case "H17208_T_3_1_1"://ループ移動制御
							MoveFieldNo( rowList1, "H17208_D_1_C7", false );
							e_.Handled = true;
							break;
						case "H17208_T_4_2_2"://ループ移動制御
							MoveFieldNo( "H17208_T_3_1_2" );
							e_.Handled = true;
							break;
						case "H17208_D_2_C1"://ループ移動制御
							if( !GetIsFirstRow() ) break;
							MoveFieldNo( "H17208_T_4_2_2" );
							e_.Handled = true;
							break;
						case "H17208_T_4_1_1"://ループ移動制御
							MoveFieldNo( rowList2, "H17208_D_2_C13", false );
							e_.Handled = true;
							break;
					} //switch
				}
				//シフトキーを押していない時
				else
				{
					// Forward jumps: T_2_1_10 enters grid 1 at C1, grid 1 C7 on the last row goes
					// to T_3_1_1, T_3_1_2 goes to T_4_2_2, T_4_2_2 enters grid 2 at C1, and grid 2
					// C13 on the last row goes to T_4_1_1.
					switch( e_.FNo )
					{
						case "H17208_T_2_1_10"://ループ移動制御
							// The flag is true on forward entries into a grid and false on the
							// backward entries in the Shift branch.
							MoveFieldNo( rowList1, "H17208_D_1_C1", true );
							e_.Handled = true;
							break;
						case "H17208_D_1_C7"://ループ移動制御
							if( !GetIsFinalRow() ) break;
							MoveFieldNo( "H17208_T_3_1_1" );
							e_.Handled = true;
							break;
						case "H17208_T_3_1_2"://ループ移動制御
							MoveFieldNo( "H17208_T_4_2_2" );
							e_.Handled = true;
							break;
						case "H17208_T_4_2_2"://ループ移動制御
							MoveFieldNo( rowList2, "H17208_D_2_C1", true );
							e_.Handled = true;
							break;
						case "H17208_D_2_C13":
							if( !GetIsFinalRow() ) break;
							MoveFieldNo( "H17208_T_4_1_1" );
							e_.Handled = true;
							break;
					}  //switch(e_.FNo)
				}
				
			}//Tab,Enter処理の場合
			//↓Keyの場合
			else if( e_.KeyEventArgs.KeyCode == Keys.Down )
			{
				switch( e_.FNo )
				{
					case "H17208_D_2_C4": //新規入力可能行移動制御
					case "H17208_D_2_C5": //新規入力可能行移動制御
					case "H17208_D_2_C6": //新規入力可能行移動制御
						// Down from columns C4 to C6 of grid 2 goes to C1 of the next row. For
						// example, from active row index 3 it moves to index 4; on the last row
						// the base class handles the key.
						if( !GetIsFinalRow() )
						{
							MoveFieldNo( "H17208_D_2_C1",
							GetAllActiveRowIndex() + 1 );
							e_.Handled = true;
						}
						break;
				}//switch(e_.FNo)
			}//↓Keyの場合
			//↑Keyの場合
			else if( e_.KeyEventArgs.KeyCode == Keys.Up )
			{
				switch( e_.FNo )
				{
					case "H17208_D_2_C1": //新規入力可能行移動制御
						if( !GetIsFirstRow() )
						{
							// Up from C1 goes to C3 of the row above, so it is the mirror of the
							// Down move; on the first row nothing is changed here.
							MoveFieldNo( "H17208_D_2_C3",
							GetAllActiveRowIndex() - 1 );
							e_.Handled = true;
						}
						break;
				}//switch(e_.FNo)
			}//↑Keyの場合

			// The base handler is called after every branch, including those that set Handled.
			base.FormMDIBase_MovingCell( e_ );
		}//FormMDIBase_MovingCell(e_)
		#endregion
		#region [OnKeyDown]
		/// <summary>
		/// 【F1】キー押下時の遷移先チェック処理を追加する。
		/// </summary>
		/// <param name="e"></param>
		protected override void OnKeyDown( KeyEventArgs e )
		{
			#region  [F1]キー
			if( Keys.F1 == e.KeyCode )
			{
				// F1 opens PDF help page 558, and Handled stops any other handling of the key.
				ShowHelp.ShowPDFHelp( 558 );  //ヘルプ番号
				e.Handled=true;  //オブジェクトオンリー
			}
			#endregion

			base.OnKeyDown( e );
		}//OnKeyDown(e)
		#endregion
		#region Dispose
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}//Dispose(disposing)
		#endregion


		#region InitializeComponent
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Table_H17209 ) );
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 10;
			this.rowList1.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.rowList1.FooterCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.FooterCells" ) ) ) );
			this.rowList1.FooterCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.FooterCells1" ) ) ) );
			this.rowList1.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.FooterFixedCells" ) ) ) );
			this.rowList1.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.FooterFixedCells1" ) ) ) );
			this.rowList1.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.FooterFixedCells2" ) ) ) );
			this.rowList1.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.FooterFixedCells3" ) ) ) );
			this.rowList1.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.FooterFixedCells4" ) ) ) );
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 1002;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Other;
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells1" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells2" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells3" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells4" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells5" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells6" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells7" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells8" ) ) ) );
			this.rowList1.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.HeaderCells9" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells1" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells2" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells3" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells4" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells5" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells6" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells7" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells8" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells9" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells10" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells11" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells12" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells13" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells14" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells15" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells16" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells17" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells18" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells19" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells20" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells21" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells22" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells23" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells24" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells25" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells26" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells27" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells28" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells29" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells30" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells31" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells32" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells33" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells34" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells35" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells36" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells37" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells38" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells39" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells40" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells41" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells42" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells43" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells44" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells45" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells46" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells47" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells48" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells49" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells50" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells51" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells52" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells53" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells54" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells55" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells56" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells57" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells58" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells59" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells60" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells61" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells62" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells63" ) ) ) );
			this.rowList1.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.HeaderFixedCells64" ) ) ) );
			this.rowList1.HeaderHeight = 301;
			this.rowList1.HeaderWidth = 1002;
			this.rowList1.Location = new System.Drawing.Point( 1, 1 );
			this.rowList1.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.MeisaiCells" ) ) ) );
			this.rowList1.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.MeisaiCells1" ) ) ) );
			this.rowList1.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.MeisaiCells2" ) ) ) );
			this.rowList1.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.MeisaiCells3" ) ) ) );
			this.rowList1.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.MeisaiCells4" ) ) ) );
			this.rowList1.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.MeisaiCells5" ) ) ) );
			this.rowList1.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList1.MeisaiCells6" ) ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.MeisaiFixedCells" ) ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.MeisaiFixedCells1" ) ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.MeisaiFixedCells2" ) ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.MeisaiFixedCells3" ) ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.MeisaiFixedCells4" ) ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.MeisaiFixedCells5" ) ) ) );
			this.rowList1.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList1.MeisaiFixedCells6" ) ) ) );
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size( 1002, 485 );
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 10;
			this.rowList2.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 128 ) ) );
			this.rowList2.FooterCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.FooterCells" ) ) ) );
			this.rowList2.FooterCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.FooterCells1" ) ) ) );
			this.rowList2.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.FooterFixedCells" ) ) ) );
			this.rowList2.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.FooterFixedCells1" ) ) ) );
			this.rowList2.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.FooterFixedCells2" ) ) ) );
			this.rowList2.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.FooterFixedCells3" ) ) ) );
			this.rowList2.FooterFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.FooterFixedCells4" ) ) ) );
			this.rowList2.FooterHeight = 21;
			this.rowList2.FooterWidth = 1002;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Other;
			this.rowList2.HeaderCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.HeaderCells" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells1" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells2" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells3" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells4" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells5" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells6" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells7" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells8" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells9" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells10" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells11" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells12" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells13" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells14" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells15" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells16" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells17" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells18" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells19" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells20" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells21" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells22" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells23" ) ) ) );
			this.rowList2.HeaderFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.HeaderFixedCells24" ) ) ) );
			this.rowList2.HeaderHeight = 81;
			this.rowList2.HeaderWidth = 1002;
			this.rowList2.Location = new System.Drawing.Point( 1, 500 );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells1" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells2" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells3" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells4" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells5" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells6" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells7" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells8" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells9" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells10" ) ) ) );
			this.rowList2.MeisaiCells.Add( ( ( Hand.Fendevio.Lambda.Controls.Cell )( resources.GetObject( "rowList2.MeisaiCells11" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells1" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells2" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells3" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells4" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells5" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells6" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells7" ) ) ) );
			this.rowList2.MeisaiFixedCells.Add( ( ( Hand.Fendevio.Lambda.Controls.FixedCell )( resources.GetObject( "rowList2.MeisaiFixedCells8" ) ) ) );
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size( 1002, 346 );
			this.rowList2.TabIndex = 2;
			this.rowList2.Text = "rowList2";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point( 871, 118 );
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size( 67, 20 );
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point( 210, 317 );
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size( 67, 20 );
			this.laTextBox2.TabIndex = 4;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point( 181, 466 );
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size( 67, 20 );
			this.laTextBox3.TabIndex = 5;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point( 273, 650 );
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size( 67, 20 );
			this.laTextBox4.TabIndex = 6;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point( 833, 551 );
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size( 121, 21 );
			this.laComboBox1.TabIndex = 7;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point( 372, 650 );
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size( 121, 21 );
			this.laComboBox2.TabIndex = 8;
			// 
			// laTextBox5
			// 
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point( 181, 826 );
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size( 67, 20 );
			this.laTextBox5.TabIndex = 9;
			// 
			// Table_H17209
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
			this.ClientSize = new System.Drawing.Size( 1039, 868 );
			this.Controls.Add( this.laTextBox5 );
			this.Controls.Add( this.laComboBox2 );
			this.Controls.Add( this.laComboBox1 );
			this.Controls.Add( this.laTextBox4 );
			this.Controls.Add( this.laTextBox3 );
			this.Controls.Add( this.laTextBox2 );
			this.Controls.Add( this.laTextBox1 );
			this.Controls.Add( this.rowList2 );
			this.Controls.Add( this.rowList1 );
			this.DefaultFieldNo = "H17208_T_2_1_1";
			this.Name = "Table_H17209";
			this.Controls.SetChildIndex( this.DummyScrollControl, 0 );
			this.Controls.SetChildIndex( this.rowList1, 0 );
			this.Controls.SetChildIndex( this.rowList2, 0 );
			this.Controls.SetChildIndex( this.laTextBox1, 0 );
			this.Controls.SetChildIndex( this.laTextBox2, 0 );
			this.Controls.SetChildIndex( this.laTextBox3, 0 );
			this.Controls.SetChildIndex( this.laTextBox4, 0 );
			this.Controls.SetChildIndex( this.laComboBox1, 0 );
			this.Controls.SetChildIndex( this.laComboBox2, 0 );
			this.Controls.SetChildIndex( this.laTextBox5, 0 );
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion
		private System.ComponentModel.IContainer components;
		private RowList rowList1;
		private RowList rowList2;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		private laTextBox laTextBox3;
		private laTextBox laTextBox4;
		private laComboBox laComboBox1;
		private laComboBox laComboBox2;
		private laTextBox laTextBox5;
	}//class(Table_H17209)
}//namespace(Hand.Fendevio.Hojin32)
