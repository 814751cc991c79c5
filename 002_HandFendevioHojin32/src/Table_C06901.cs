/*
 * A form with a fixed table of field numbers in ten rows of ten columns, and row-wise navigation
 * over that table. GetRowFieldNos maps a row index to its ten field numbers. GetRowIndexOfField
 * scans that table to find which row holds a field. GetAdjacentFieldNo combines the two to find
 * the field in the same column one row up or down. ChangeRowEditStateEx uses the active field's
 * row to turn off upward moves on row 0 and downward moves on row 9.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	#region Table_C06901

	public class Table_C06901 : Hand.Fendevio.Lambda.FormMDIBase
	{
		private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		
		public Table_C06901()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Runs the designer setup first, then stores the data manager in D.
		/// </summary>
		public Table_C06901( Hand.Fendevio.Lambda.DataManager dataManager_)
		{
			InitializeComponent();
			this.D = dataManager_;
		}
		
		/// <summary>
		/// Example: "C06901_T_1_1_10" sits in row 1, column 1, so isUp_ true returns row 0, column
		/// 1, which is "C06901_T_1_1_2". A field not in the table gets row -1 and column 0, so it
		/// resolves to the first field of row 0.
		/// </summary>
		public static string GetAdjacentFieldNo( string fieldNo_, bool isUp_ )
		{
			try
			{
				int thisRowIndex = Table_C06901.GetRowIndexOfField( fieldNo_ );

				string[] rowFldNoAry = GetRowFieldNos( thisRowIndex );
				int colIndex = 0;
				for( int i = 0; i < rowFldNoAry.Length; i++ )
				{
					if( fieldNo_ == rowFldNoAry[i] )
					{
						colIndex = i;
						break;
					}
				}
				
				// Out-of-range rows fall back to row 0. Up from row 0 therefore returns the same
				// field, and down from row 9 returns row 0's field in that column.
				return GetRowFieldNos( (isUp_ ? thisRowIndex-1 :thisRowIndex+1) )[colIndex];
				
			}
			catch{}
			
			// Reached only when a lookup throws; the caller then keeps its current field.
			return fieldNo_;
		}
		
		/// <summary>
		/// Every row holds ten fields in the same column order: eight "_T_1_1_" fields, then
		/// "_T_1_2_n" and "_T_1_3_n", where n is the row index plus one.
		/// </summary>
		public static string[] GetRowFieldNos( int rowIndex_ )
		{
			try
			{
				switch( rowIndex_.ToString() )
        { 
					case "0":
						return new string[]{"C06901_T_1_1_101", "C06901_T_1_1_2", "C06901_T_1_1_3", "C06901_T_1_1_4", "C06901_T_1_1_105", "C06901_T_1_1_6", "C06901_T_1_1_7", "C06901_T_1_1_8", "C06901_T_1_2_1", "C06901_T_1_3_1"};
					case "1":
						return new string[]{"C06901_T_1_1_109", "C06901_T_1_1_10", "C06901_T_1_1_11", "C06901_T_1_1_12", "C06901_T_1_1_113", "C06901_T_1_1_14", "C06901_T_1_1_15", "C06901_T_1_1_16", "C06901_T_1_2_2", "C06901_T_1_3_2"};
					case "2":
						return new string[]{"C06901_T_1_1_117", "C06901_T_1_1_18", "C06901_T_1_1_19", "C06901_T_1_1_20", "C06901_T_1_1_121", "C06901_T_1_1_22", "C06901_T_1_1_23", "C06901_T_1_1_24", "C06901_T_1_2_3", "C06901_T_1_3_3"};
					case "3":
						return new string[]{"C06901_T_1_1_125", "C06901_T_1_1_26", "C06901_T_1_1_27", "C06901_T_1_1_28", "C06901_T_1_1_129", "C06901_T_1_1_30", "C06901_T_1_1_31", "C06901_T_1_1_32", "C06901_T_1_2_4", "C06901_T_1_3_4"};
					case "4":
						return new string[]{"C06901_T_1_1_133", "C06901_T_1_1_34", "C06901_T_1_1_35", "C06901_T_1_1_36", "C06901_T_1_1_137", "C06901_T_1_1_38", "C06901_T_1_1_39", "C06901_T_1_1_40", "C06901_T_1_2_5", "C06901_T_1_3_5"};
					case "5":
						return new string[]{"C06901_T_1_1_141", "C06901_T_1_1_42", "C06901_T_1_1_43", "C06901_T_1_1_44", "C06901_T_1_1_145", "C06901_T_1_1_46", "C06901_T_1_1_47", "C06901_T_1_1_48", "C06901_T_1_2_6", "C06901_T_1_3_6"};
					case "6":
						return new string[]{"C06901_T_1_1_149", "C06901_T_1_1_50", "C06901_T_1_1_51", "C06901_T_1_1_52", "C06901_T_1_1_153", "C06901_T_1_1_54", "C06901_T_1_1_55", "C06901_T_1_1_56", "C06901_T_1_2_7", "C06901_T_1_3_7"};
					case "7":
						return new string[]{"C06901_T_1_1_157", "C06901_T_1_1_58", "C06901_T_1_1_59", "C06901_T_1_1_60", "C06901_T_1_1_161", "C06901_T_1_1_62", "C06901_T_1_1_63", "C06901_T_1_1_64", "C06901_T_1_2_8", "C06901_T_1_3_8"};
					case "8":
						return new string[]{"C06901_T_1_1_165", "C06901_T_1_1_66", "C06901_T_1_1_67", "C06901_T_1_1_68", "C06901_T_1_1_169", "C06901_T_1_1_70", "C06901_T_1_1_71", "C06901_T_1_1_72", "C06901_T_1_2_9", "C06901_T_1_3_9"};
					case "9":
						return new string[]{"C06901_T_1_1_173", "C06901_T_1_1_74", "C06901_T_1_1_75", "C06901_T_1_1_76", "C06901_T_1_1_177", "C06901_T_1_1_78", "C06901_T_1_1_79", "C06901_T_1_1_80", "C06901_T_1_2_10", "C06901_T_1_3_10"};
				}
			}
			catch{}
			
			// Any index outside 0–9 yields row 0 rather than an error.
			return GetRowFieldNos( 0 );
		}
		
		/// <summary>
		/// Scans rows 0–9 in order and returns the first row that contains the field. It returns -1
		/// when no row matches; callers treat -1 as "not in the table".
		/// </summary>
		public static int GetRowIndexOfField( string fieldNo_ )
		{
			int ret = -1;
			
			try
			{
				for( int j = 0; j < 10; j++ )
				{
					string[] rowFldNoAry = GetRowFieldNos( j );
					for( int i = 0; i < rowFldNoAry.Length; i++ )
					{
						if( fieldNo_ == rowFldNoAry[i] )
							return j;
					}
				}
			}
			catch{}
			
			return ret;
		}
		
		/// <summary>
		/// Example: a field in row 0 gives IsTop false, and one in row 9 gives IsBottom false. A
		/// field with no row falls through to the base behaviour.
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			try
			{
				string curFieldNo = base.GetActiveFldNo();
				
				int rowIndex = Table_C06901.GetRowIndexOfField( curFieldNo );
				if( rowIndex != -1 )
				{
					RowEditState ret = new RowEditState();
					ret.IsLength = true;
					ret.IsTop    = true;
					ret.IsBottom = true;
					
					if( rowIndex <= 0 )
					{
						ret.IsTop = false;
					}
					
					if( rowIndex >= 9 )
					{
						ret.IsBottom = false;
					}
					
					return ret;
				}
			}
			catch{}
			
			return base.ChangeRowEditStateEx();
		}
		
		/// <summary>
		/// After F1 the event is marked handled, but base.OnKeyDown still runs for every key.
		/// </summary>
		protected override void OnKeyDown( KeyEventArgs e )
		{
			if( e.KeyCode == Keys.F1 )
			{
				ShowHelp.ShowPDFHelp( 655 );
				e.Handled = true;
			}
			base.OnKeyDown(e);
		}
		
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager( typeof( Table_C06901 ) );
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.INPUT_ENABLE;
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells1" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells2" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells3" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells4" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells5" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells6" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells7" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells8" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells9" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells10" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells11" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells12" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells13" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells14" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells15" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells16" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells17" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells18" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells19" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells20" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells21" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells22" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells23" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells24" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells25" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells26" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells27" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells28" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells29" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells30" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells31" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells32" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells33" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells34" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells35" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells36" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells37" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells38" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells39" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells40" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells41" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells42" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells43" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells44" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells45" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells46" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells47" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells48" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells49" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells50" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells51" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells52" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells53" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells54" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells55" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells56" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells57" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells58" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells59" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells60" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells61" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells62" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells63" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells64" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells65" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells66" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells67" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells68" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells69" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells70" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells71" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells72" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells73" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells74" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells75" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells76" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells77" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells78" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells79" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells80" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells81" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells82" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells83" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells84" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells85" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells86" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells87" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells88" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells89" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells90" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells91" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells92" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells93" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells94" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells95" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells96" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells97" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells98" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells99" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells100" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells101" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells102" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells103" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells104" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells105" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells106" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells107" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells108" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells109" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells110" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells111" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells112" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells113" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells114" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells115" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells116" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells117" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells118" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells119" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells120" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells121" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells122" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells123" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells124" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells125" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells126" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells127" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells128" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells129" ) );
			this.row1.Cells.Add( ( Hand.Fendevio.Lambda.Controls.Cell ) resources.GetObject( "row1.Cells130" ) );
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells1" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells2" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells3" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells4" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells5" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells6" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells7" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells8" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells9" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells10" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells11" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells12" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells13" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells14" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells15" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells16" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells17" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells18" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells19" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells20" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells21" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells22" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells23" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells24" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells25" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells26" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells27" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells28" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells29" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells30" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells31" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells32" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells33" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells34" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells35" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells36" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells37" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells38" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells39" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells40" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells41" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells42" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells43" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells44" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells45" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells46" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells47" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells48" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells49" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells50" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells51" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells52" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells53" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells54" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells55" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells56" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells57" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells58" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells59" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells60" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells61" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells62" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells63" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells64" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells65" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells66" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells67" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells68" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells69" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells70" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells71" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells72" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells73" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells74" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells75" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells76" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells77" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells78" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells79" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells80" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells81" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells82" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells83" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells84" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells85" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells86" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells87" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells88" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells89" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells90" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells91" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells92" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells93" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells94" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells95" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells96" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells97" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells98" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells99" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells100" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells101" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells102" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells103" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells104" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells105" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells106" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells107" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells108" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells109" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells110" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells111" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells112" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells113" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells114" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells115" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells116" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells117" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells118" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells119" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells120" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells121" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells122" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells123" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells124" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells125" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells126" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells127" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells128" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells129" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells130" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells131" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells132" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells133" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells134" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells135" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells136" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells137" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells138" ) );
			this.row1.FixedCells.Add( ( Hand.Fendevio.Lambda.Controls.FixedCell ) resources.GetObject( "row1.FixedCells139" ) );
			this.row1.Font = new System.Drawing.Font( "ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)) );
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point( 0, 0 );
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ( ArrayList ) resources.GetObject( "row1.MinusCancelFNoList" );
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size( 598, 714 );
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point( 452, 167 );
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size( 121, 21 );
			this.laComboBox1.TabIndex = 2;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point( 378, 231 );
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size( 67, 20 );
			this.laTextBox1.TabIndex = 3;
			// 
			// Table_C06901
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 13F );
			this.ClientSize = new System.Drawing.Size( 631, 726 );
			this.Controls.Add( this.laTextBox1 );
			this.Controls.Add( this.laComboBox1 );
			this.Controls.Add( this.row1 );
			this.Name = "Table_C06901";
			this.Controls.SetChildIndex( this.DummyScrollControl, 0 );
			this.Controls.SetChildIndex( this.row1, 0 );
			this.Controls.SetChildIndex( this.laComboBox1, 0 );
			this.Controls.SetChildIndex( this.laTextBox1, 0 );
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion
		
	}
	#endregion
	
}
