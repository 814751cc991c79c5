/*
 * Copies columns of a DataRow into this dialog's own DC6000 fields in the data manager held in D.
 * The user edits the B values while Calc keeps B4 and the C results current, and OK copies the B
 * values back into the row. The constructor lifts the data manager's read-only flag so these
 * fields can be written, and FormClosed puts it back. The original flag is kept in IsReadOnly,
 * which also blocks input and saving. While the dialog is shown, the owner's context-menu click
 * handler is swapped for this dialog's by reflection, and closing swaps it back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace
Hand.Fendevio.Hojin32
{
	public partial class Dialog_C06000JIgyoZeiMenjyo : FormMDIBase
	{
		#region メンバ
		
		/// <summary>
		/// 基本情報の行
		/// </summary>
		private DataRow R;

		/// <summary>
		/// 読み取り専用かどうか
		/// </summary>
		private bool IsReadOnly=false;

		/// <summary>
		/// Owner form type, resolved by name in Shown and reused by the click handler to find the
		/// owner's non-public methods.
		/// </summary>
		private Type formMainBaseType;
		private System.Reflection.EventInfo itemClickedEventInfo;
		/// <summary>
		/// Owner's own ItemClicked handler, detached from the menu in Shown; when it is non-null,
		/// FormClosed must reattach it and remove this dialog's handler.
		/// </summary>
		private Delegate itemClickedDelegate;
		
		#endregion
		
		#region コンストラクタ
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Dialog_C06000JIgyoZeiMenjyo()
		{
			// デザイナで使用
			InitializeComponent();
		}
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="dataManager_">データマネージャ</param>
		public Dialog_C06000JIgyoZeiMenjyo(DataManager dataManager_,DataRow dataRow_)
		{
			InitializeComponent();
			
			// データマネージャを受け取る
			D=dataManager_;

			// データの行を受取り
			R=dataRow_;
			
			// 読み取り専用かどうかを受取り
			IsReadOnly=D.IsReadOnly;
			// The flag is only lifted when it was set, and FormClosed restores it under the same
			// test.
			if(IsReadOnly==true)
			{
				// 普通に割りあてられないフィールドに
				// 急遽同じ値の特殊フィールドとして割り当てていくのでIsReadOnlyを外す
				D.IsReadOnly=!IsReadOnly;
			}
			
			// データの読み込み
			LoadData();
			
			// Runs after LoadData so B4 and the C fields show values derived from the loaded row
			// before any input.
			Calc();
		}
		#endregion

		#region イベント制御
		
		private void Dialog_C06000JIgyoZeiMenjyo_Load(object sender, EventArgs e)
		{}

		private void buttonOK_Click(object sender,EventArgs e)
		{
			// ボタンが押される前に計算が終わってない場合を考慮して
			FormMDIBase_Deactivate(this,new EventArgs());
			
			// データの書き込み
			SaveData();
			
			// Cancel closes without SaveData, so the row keeps its values even if the dialog's
			// fields were edited.
			this.Close();
		}
		
		private void buttonCancel_Click(object sender,EventArgs e)
		{
			this.Close();
		}
		
		private void Dialog_C06000JIgyoZeiMenjyo_FormClosed(object sender, FormClosedEventArgs e)
		{
			if(IsReadOnly==true)
			{
				// 読み取り専用を復元
				D.IsReadOnly=IsReadOnly;
			}
			// Undo the swap made in Shown: remove this dialog's handler, reattach the owner's,
			// then clear the delegate so a second close does nothing.
			if(itemClickedDelegate!=null)
			{
				this.ContextMenuStrip.ItemClicked -= new ToolStripItemClickedEventHandler(contextMenuStrip1_ItemClicked);
				this.itemClickedEventInfo.AddEventHandler(this.ContextMenuStrip ,this.itemClickedDelegate);
				this.itemClickedDelegate=null;
			}

		}
		
		#endregion
		
		#region 入力データの初期化
		
		public static void InitData(DataManager dataManager_)
		{
			// 普通に割り当てられないフィールドに
			// 急遽同じ値の特殊フィールドとして割り当てていくので
			// 読み取り専用かどうかにかかわらずIsReadOnlyを書き込み可能にする
			bool IsReadOnly=dataManager_.IsReadOnly;
			if(IsReadOnly==true)
			{
				dataManager_.IsReadOnly=!IsReadOnly;
			}
			
			// One try wraps every delete, so the first failing DeleteField skips the rest, yet the
			// flag is still restored below.
			try
			{
				int rowCount=8;
				
				for(int i=1; i<=rowCount ;i++)
					dataManager_.DeleteField("DC6000_T_0_0_A"+i.ToString());
				for(int i=1; i<=rowCount; i++)
					dataManager_.DeleteField("DC6000_T_0_0_B"+i.ToString());
				for(int i=1; i<=rowCount; i++)
					dataManager_.DeleteField("DC6000_T_0_0_C"+i.ToString());
				
				dataManager_.DeleteField("DIALOG_T_0_0_CALC");
			}
			catch{}
			
			if(IsReadOnly==true)
			{
				// 読み取り専用を復元
				dataManager_.IsReadOnly=IsReadOnly;
			}
		}
		
		#endregion
		
		#region データ読み込みと書き込み
		
		/// <summary>
		/// データの読み込み
		/// </summary>
		void LoadData()
		{
			try
			{
				// IsReadOnlyにかかわらず読み書きできるようにフィールドを分けてある。

				D["DC6000_T_0_0_A1"].SS=R["C68"].ToString();
				D["DC6000_T_0_0_A2"].SS=R["C72"].ToString();
				D["DC6000_T_0_0_A3"].SS=R["C76"].ToString();
				D["DC6000_T_0_0_A4"].SS=R["C179"].ToString();
				D["DC6000_T_0_0_A5"].SS=R["C81"].ToString();
				D["DC6000_T_0_0_A6"].SS=R["C86"].ToString();
				D["DC6000_T_0_0_A7"].SS=R["C91"].ToString();
				D["DC6000_T_0_0_A8"].SS=R["C804"].ToString();
				
				// B4 is not loaded here; Calc sets it from B1 to B3.
				D["DC6000_T_0_0_B1"].SS=R["C173"].ToString();
				D["DC6000_T_0_0_B2"].SS=R["C174"].ToString();
				D["DC6000_T_0_0_B3"].SS=R["C175"].ToString();
				D["DC6000_T_0_0_B5"].SS=R["C176"].ToString();
				D["DC6000_T_0_0_B6"].SS=R["C177"].ToString();
				D["DC6000_T_0_0_B7"].SS=R["C178"].ToString();
				D["DC6000_T_0_0_B8"].SS=R["C805"].ToString();
			}
			catch{}
		}
		
		/// <summary>
		/// データの書き込み
		/// </summary>
		void SaveData()
		{
			// Read-only dialogs never write back to the row, and InvokeEvent is left untouched.
			if(IsReadOnly==true)
			{
				return;
			}
			try
			{
				// Events are off while the row is written; the line after the try turns them back
				// on even when a write throws.
				D.InvokeEvent=false;
				
				// Only the B values are written back; B4, the A values and the C results are not
				// stored in the row.
				R["C173"]=D["DC6000_T_0_0_B1"].C;
				R["C174"]=D["DC6000_T_0_0_B2"].C;
				R["C175"]=D["DC6000_T_0_0_B3"].C;
				R["C176"]=D["DC6000_T_0_0_B5"].C;
				R["C177"]=D["DC6000_T_0_0_B6"].C;
				R["C178"]=D["DC6000_T_0_0_B7"].C;
				R["C805"]=D["DC6000_T_0_0_B8"].C;				
			}catch{}
			
			D.InvokeEvent=true;
		}
		
		#endregion
		
		#region 計算
		
		void Calc()
		{
			// A single try covers all steps, so an exception leaves every later field with its old
			// value.
			try
			{
				// 外形標準課税対象額で課税された法人以外
				D["DC6000_T_0_0_B4"].SS=
					(D["DC6000_T_0_0_B1"].C+
				 	 D["DC6000_T_0_0_B2"].C+
				 	 D["DC6000_T_0_0_B3"].C).ToString();
				 	 
				// Each C value is A minus B passed through Utility.RoundDown with 3 and then
				// Utility.NegativeToZero; C4 is the exception.
				D["DC6000_T_0_0_C1"].SS=
					Utility.NegativeToZero(
					Utility.RoundDown( 
					D["DC6000_T_0_0_A1"].C-D["DC6000_T_0_0_B1"].C,3)).ToString();
					
				D["DC6000_T_0_0_C2"].SS=
					Utility.NegativeToZero(
					Utility.RoundDown( 
					D["DC6000_T_0_0_A2"].C-D["DC6000_T_0_0_B2"].C,3)).ToString();
				
				D["DC6000_T_0_0_C3"].SS=
					Utility.NegativeToZero(
					Utility.RoundDown( 
					D["DC6000_T_0_0_A3"].C-D["DC6000_T_0_0_B3"].C,3)).ToString();
					
				// Reads C1 to C3 back after they are set above, so this step must stay last of the
				// four. If they hold 100, 200 and 50, C4 becomes 350.
				D["DC6000_T_0_0_C4"].SS=
					(D["DC6000_T_0_0_C1"].C+
					 D["DC6000_T_0_0_C2"].C+
					 D["DC6000_T_0_0_C3"].C).ToString();
					 
				// 外形標準課税対象額で課税された法人
				D["DC6000_T_0_0_C5"].SS=
					Utility.NegativeToZero(
					Utility.RoundDown( 
					D["DC6000_T_0_0_A5"].C-D["DC6000_T_0_0_B5"].C,3)).ToString();
					
				D["DC6000_T_0_0_C6"].SS=
					Utility.NegativeToZero(
					Utility.RoundDown( 
					D["DC6000_T_0_0_A6"].C-D["DC6000_T_0_0_B6"].C,3)).ToString();
				
				D["DC6000_T_0_0_C7"].SS=
					Utility.NegativeToZero(
					Utility.RoundDown( 
					D["DC6000_T_0_0_A7"].C-D["DC6000_T_0_0_B7"].C,3)).ToString();
					
					
					
				D["DC6000_T_0_0_C8"].SS=
					Utility.NegativeToZero(
					Utility.RoundDown( 
					D["DC6000_T_0_0_A8"].C-D["DC6000_T_0_0_B8"].C,3)).ToString();
			}catch{}
		}
		
		#endregion
		
		/// <summary>
		/// 計算を行います
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			try
			{
				// In read-only mode the typed value is dropped and nothing is recalculated, yet
				// the event is still marked handled.
				if(IsReadOnly==false)
				{
					// 変更できるコントロールは反映させる
					D[e.FNo].SS=e.Value;

					// 再計算
					Calc();
				}
				
				// イベントを表示しない
				e.Handled=true;
				
				// The base call runs after Handled is set, and Refresh then repaints the
				// recalculated fields.
				base.FormMDIBase_BeforeCalculate(e);
				
				this.Refresh();
				
			}catch{}
		}
		private void Dialog_C06000JIgyoZeiMenjyo_Shown(object sender, EventArgs e)
		{
			try{
				SetContextMenuStrip(this.ContextMenuStrip);

				// If the type or method is not found, the exception is caught before
				// RemoveEventHandler, so the owner's handler stays attached.
				formMainBaseType=System.Type.GetType("Hand.Mahoujin.Lambda.FormMainBase,Lambda2");
				itemClickedEventInfo = ContextMenuStrip.GetType().GetEvent("ItemClicked");

				Type delegateType = itemClickedEventInfo.EventHandlerType;
				System.Reflection.MethodInfo miHandler = formMainBaseType.GetMethod("contextMenuStrip1_ItemClicked",
					System.Reflection.BindingFlags.NonPublic
					| System.Reflection.BindingFlags.Instance
					| System.Reflection.BindingFlags.DeclaredOnly);
				// The delegate is bound to the Owner form, so the same delegate can be removed
				// here and reattached on close.
				this.itemClickedDelegate = Delegate.CreateDelegate(delegateType,this.Owner as FormMainBase,miHandler);
				this.itemClickedEventInfo.RemoveEventHandler(this.ContextMenuStrip , this.itemClickedDelegate);
                    
				this.ContextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler( contextMenuStrip1_ItemClicked);
			}catch{}
		}
		private void contextMenuStrip1_ItemClicked(object sender,ToolStripItemClickedEventArgs e)
        {
			// Items without a Tag do nothing; otherwise the owner's ExecuteContextMenu2 runs with
			// the tag text and this dialog.
			if(e.ClickedItem.Tag!=null)
			{
				System.Reflection.MethodInfo miHandler = formMainBaseType.GetMethod("ExecuteContextMenu2",
					System.Reflection.BindingFlags.NonPublic
					| System.Reflection.BindingFlags.Instance);
					miHandler.Invoke(this.Owner  as FormMainBase, new object[]{e.ClickedItem.Tag.ToString(),this});
			}
		}
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// Tab or Enter on the last input, B8, goes to OK. Shift with Tab or Enter on the first
			// input, B1, goes to Cancel. Other moves, also from B1 and B8, use the base navigation.
			if(e_.FNo=="DC6000_T_0_0_B8")
			{
				if((e_.KeyEventArgs.Shift==false && e_.KeyEventArgs.KeyCode==Keys.Tab)||
				   (e_.KeyEventArgs.Shift==false && e_.KeyEventArgs.KeyCode==Keys.Enter))
				{
					this.buttonOK.Focus();
					e_.Handled=true;
					return;
				}
			}
			else if(e_.FNo=="DC6000_T_0_0_B1")
			{
				if((e_.KeyEventArgs.Shift==true && e_.KeyEventArgs.KeyCode==Keys.Tab)||
				   (e_.KeyEventArgs.Shift==true && e_.KeyEventArgs.KeyCode==Keys.Enter))
				{
					this.buttonCancel.Focus();
					e_.Handled=true;
					return;
				}
			}
			base.FormMDIBase_MovingCell(e_);
		}
		void laTextBox1_Enter(object sender, EventArgs e)
		{
			// If the box is entered while Cancel still reports focus, input moves to B1; if OK
			// does, it moves to B8.
			if(buttonCancel.Focused==true)
			{
				row1.MoveFieldNo("DC6000_T_0_0_B1");
				return;
			}
			else if(buttonOK.Focused==true)
			{
				row1.MoveFieldNo("DC6000_T_0_0_B8");
				return;
			}
		}
	}
}
