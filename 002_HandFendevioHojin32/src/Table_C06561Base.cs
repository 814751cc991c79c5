/*
 * Provides a base MDI form whose ImportData copies entries of form H06200 into matching C06560
 * entries in a DataManager. ImportData deactivates the given form, checks that H06200 is selected,
 * asks for confirmation, clears the target keys, copies the values, redraws, forces a C06560
 * recalculation and reactivates the form. Event invocation on the DataManager is off during the
 * copy and restored in a finally block.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Hojin32
{
	public class Table_C06561Base : FormMDIBase
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public Table_C06561Base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Keeps the supplied DataManager in D.
		/// </summary>
		public Table_C06561Base(DataManager dataManager_) 
		{
			InitializeComponent();
			this.D = dataManager_;
		}

		protected void ImportData(FormMDIBase formMDIBase, DataManager D)
		{
			// A read-only DataManager returns before the form is deactivated, so no Activated call
			// is needed to balance it.
			if(D.IsReadOnly)
				return;
			formMDIBase.FormMDIBase_Deactivate(formMDIBase, new EventArgs());
			// If H06200 is not selected, nothing is copied and message HOJIN082 is shown instead.
			if(MenuUtility.IsFormSelected(D, "H06200" ,"HOJIN"))
			{
				if(formMDIBase.MessageMan.MessageShow("HOJIN079") == "HOJIN079OK")
				{
					// Stays off while keys are deleted and rewritten, until the finally block
					// turns it back on.
					D.InvokeEvent = false;
					try
					{
						//法人税の計算の特例を受ける場合の税額控除額の計算書
						D.DeleteValue("C06560_T_1_1_1");
						//（２）
						D.DeleteValue("C06560_T_3_1_101");
						//（３）
						D.DeleteValue("C06560_T_3_1_2");
						//（４）
						D.DeleteValue("C06560_T_3_1_3");
						//（５）
						D.DeleteValue("C06560_T_3_1_4");
						//（６）
						D.DeleteValue("C06560_T_3_1_105");
						//（７）
						D.DeleteValue("C06560_T_3_1_6");
						//（８）
						D.DeleteValue("C06560_T_3_1_7");
						//（９）
						D.DeleteValue("C06560_T_3_1_8");
						//（13）
						D.DeleteValue("C06560_T_3_2_1");
						//（35）
						D.DeleteValue("C06560_T_3_3_2");
						//（36）
						D.DeleteValue("C06560_T_3_4_1");
						//税額控除額（37）+（38）+（39）
						D.DeleteValue("C06560_T_1_3_2");
						//翌期繰越税額（37）+（38）+（39）
						D.DeleteValue("C06560_T_1_3_3");
						//当期に係る中小企業投資促進税制の適用額
						D.DeleteValue("C06560_T_1_4_2");
						//当期に係る地域経済牽引企業の促進区域における特別償却又は税額控除の適用額
						D.DeleteValue("C06560_T_1_4_3");
						//翌期繰越額
						D.DeleteValue("C06560_T_1_4_4");

						//法人税の計算の特例を受ける場合の税額控除額の計算書
						D["C06560_T_1_1_1"].SS = D["H06200_T_1_2_1"].S;
						//（２）
						D["C06560_T_3_1_101"].SS = D["H06200_T_3_1_101"].S;
						//（３）
						D["C06560_T_3_1_2"].SS = D["H06200_T_3_1_2"].S;
						//（４）
						D["C06560_T_3_1_3"].SS = D["H06200_T_3_1_3"].S;
						//（５）
						D["C06560_T_3_1_4"].SS = D["H06200_T_3_1_4"].S;
						//（６）
						D["C06560_T_3_1_105"].SS = D["H06200_T_3_1_105"].S;
						//（７）
						D["C06560_T_3_1_6"].SS = D["H06200_T_3_1_6"].S;
						//（８）
						D["C06560_T_3_1_7"].SS = D["H06200_T_3_1_7"].S;
						//（９）
						D["C06560_T_3_1_8"].SS = D["H06200_T_3_1_8"].S;
						//（13）
						D["C06560_T_3_2_1"].SS = D["H06200_T_3_2_1"].S;
						//（14）
						D["C06560_T_3_2_2"].SS = D["H06200_T_3_2_2"].S;
						//（35）
						D["C06560_T_3_3_2"].SS = D["H06200_T_3_3_2"].S;
						//（36）
						D["C06560_T_3_4_1"].A = D["H06200_T_3_4_1"].A;
						// For this key and C06560_T_1_4_4, A is copied as well as S.
						D["C06560_T_3_4_1"].SS = D["H06200_T_3_4_1"].S;
						//税額控除額（37）+（38）+（39）
						D["C06560_T_1_3_2"].SS = D["H06200_T_1_5_1"].S;
						//翌期繰越税額（37）+（38）+（39）
						D["C06560_T_1_3_3"].SS = D["H06200_T_1_5_2"].S;
						//当期に係る中小企業投資促進税制の適用額
						D["C06560_T_1_4_2"].SS = D["H06200_T_1_5_5"].S;
						//当期に係る地域経済牽引企業の促進区域における特別償却又は税額控除の適用額
						D["C06560_T_1_4_3"].SS = D["H06200_T_1_5_6"].S;
						//翌期繰越額
						D["C06560_T_1_4_4"].A = D["H06200_T_1_5_7"].A;
						D["C06560_T_1_4_4"].SS = D["H06200_T_1_5_7"].S;

						// 画面を再描画
						formMDIBase.ReDraw();

						// 再計算
						D.ForcedInvokeCalculate("C06560");
					}
					catch(Exception){
						// Any exception from the copy, redraw or recalculation is swallowed, but
						// the finally block still restores InvokeEvent and sets Modified.
						;
					}
					finally
					{
						D.InvokeEvent = true;
						// Set even if the copy stopped partway through.
						D.Modified = true;
					}
					(this.ParentForm as FormMain).RedrawMDIChildren();
				}
			}
			else
			{
				formMDIBase.MessageMan.MessageShow("HOJIN082");
			}
			// Pairs with the deactivation above and runs whether the import was done, declined or
			// refused.
			formMDIBase.FormMDIBase_Activated(formMDIBase, new EventArgs());
		}
	
		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
