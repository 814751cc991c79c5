/*
 * Extends Table_C06002Base with a button, a combo box and a text box placed over the inherited row
 * list, whose cells are loaded from resources. The button opens a modal dialog on the shared data
 * object and the active row. When the dialog closes, a calculation keyed "C06000" is forced, then
 * this form and its MDI siblings are redrawn. F1 opens the PDF help.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 別表6(4)
	/// </summary>
	public class Table_C06004 : Table_C06002Base
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private laButton laButton1;
		private laComboBox laComboBox1;
		private laTextBox laTextBox1;

		public Table_C06004() : base() { InitializeComponent(); }

		public Table_C06004(DataManager dataManager_) : base(dataManager_) { InitializeComponent(); }

		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				ShowHelp.ShowPDFHelp((int)ShowHelp.ApplicationWithMenu.法人帳票32_別表６４);
				e.Handled = true;
			}
			// The base handler still runs for every key, F1 included.
			base.OnKeyDown(e);
		}

		/// <summary>
		/// 事業税免除額の入力ダイアログの呼出
		/// </summary>
		private void laButton1_Click(object sender, System.EventArgs e)
		{
			using(Dialog_C06004ForEnteringExemptionAmount dlg = new Dialog_C06004ForEnteringExemptionAmount(this.D, this.GetActiveRow()))
			{
				((FormMain)this.MdiParent).SettingMdiDialog(dlg, "DIALOG", "TIHOU", this.Text);
				dlg.ShowDialog(this);
				// 転記先を計算
				this.D.ForcedInvokeCalculate("C06000");
				// Redrawing after the calculation lets the form show the updated values.
				this.ReDraw();
				((FormMain)this.MdiParent).RedrawMDIChildren();
			}
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C06004));
			this.laButton1 = new laButton(this.components);
			this.laComboBox1 = new laComboBox();
			this.laTextBox1 = new laTextBox();
			this.SuspendLayout();
			this.rowList1.FooterWidth = 869;
			this.rowList1.HeaderWidth = 869;
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells1"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells2"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells3"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells4"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells5"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells6"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells7"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells8"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells9"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells10"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells11"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells12"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells13"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells14"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells15"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells16"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells17"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells18"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells19"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells20"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells21"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells22"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells23"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells24"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells25"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells26"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells27"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells28"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells29"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells30"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells31"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells32"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells33"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells34"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells35"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells36"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells37"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells38"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells39"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells40"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells41"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells42"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells43"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells44"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells45"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells46"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells47"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells48"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells49"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells50"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells51"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells52"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells53"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells54"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells55"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells56"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells57"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells58"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells59"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells60"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells61"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells62"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells63"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells64"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells65"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells66"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells67"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells68"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells69"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells70"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells71"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells72"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells73"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells74"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells75"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells76"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells77"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells78"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells79"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells80"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells81"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells82"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells83"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells84"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells85"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells86"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells87"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells88"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells89"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells90"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells91"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells92"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells93"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells94"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells95"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells96"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells97"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells98"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells99"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells100"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells101"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells102"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells103"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells104"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells105"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells106"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells107"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells108"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells109"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells110"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells111"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells112"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells113"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells114"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells115"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells116"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells117"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells118"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells119"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells120"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells121"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells122"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells123"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells124"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells125"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells126"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells127"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells128"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells129"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells130"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells131"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells132"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells133"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells134"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells135"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells136"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells137"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells138"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells139"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells140"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells141"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells142"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells143"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells144"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells145"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells146"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells147"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells148"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells149"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells150"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells151"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells152"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells153"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells154"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells155"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells156"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells157"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells158"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells159"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells160"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells161"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells162"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells163"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells164"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells165"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells166"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells167"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells168"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells169"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells170"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells171"));
			this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells172"));
			for (int i = 173; i < 236; i++)
			{
				this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells" + i));
			}
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells8"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells9"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells10"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells11"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells12"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells13"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells14"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells15"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells16"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells17"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells18"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells19"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells20"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells21"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells22"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells23"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells24"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells25"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells26"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells27"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells28"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells29"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells30"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells31"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells32"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells33"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells34"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells35"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells36"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells37"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells38"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells39"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells40"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells41"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells42"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells43"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells44"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells45"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells46"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells47"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells48"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells49"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells50"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells51"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells52"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells53"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells54"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells55"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells56"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells57"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells58"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells59"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells60"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells61"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells62"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells63"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells64"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells65"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells66"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells67"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells68"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells69"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells70"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells71"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells72"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells73"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells74"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells75"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells76"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells77"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells78"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells79"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells80"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells81"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells82"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells83"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells84"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells85"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells86"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells87"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells88"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells89"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells90"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells91"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells92"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells93"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells94"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells95"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells96"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells97"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells98"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells99"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells100"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells101"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells102"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells103"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells104"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells105"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells106"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells107"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells108"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells109"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells110"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells111"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells112"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells113"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells114"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells115"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells116"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells117"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells118"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells119"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells120"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells121"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells122"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells123"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells124"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells125"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells126"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells127"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells128"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells129"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells130"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells131"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells132"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells133"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells134"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells135"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells136"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells137"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells138"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells139"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells140"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells141"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells142"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells143"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells144"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells145"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells146"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells147"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells148"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells149"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells150"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells151"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells152"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells153"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells154"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells155"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells156"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells157"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells158"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells159"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells160"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells161"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells162"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells163"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells164"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells165"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells166"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells167"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells168"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells169"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells170"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells171"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells172"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells173"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells174"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells175"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells176"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells177"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells178"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells179"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells180"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells181"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells182"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells183"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells184"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells185"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells186"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells187"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells188"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells189"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells190"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells191"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells192"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells193"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells194"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells195"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells196"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells197"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells198"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells199"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells200"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells201"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells202"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells203"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells204"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells205"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells206"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells207"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells208"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells209"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells210"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells211"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells212"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells213"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells214"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells215"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells216"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells217"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells218"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells219"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells220"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells221"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells222"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells223"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells224"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells225"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells226"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells227"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells228"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells229"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells230"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells231"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells232"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells233"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells234"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells235"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells236"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells237"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells238"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells239"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells240"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells241"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells242"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells243"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells244"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells245"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells246"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells247"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells248"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells249"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells250"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells251"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells252"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells253"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells254"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells255"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells256"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells257"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells258"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells259"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells260"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells261"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells262"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells263"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells264"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells265"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells266"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells267"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells268"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells269"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells270"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells271"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells272"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells273"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells274"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells275"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells276"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells277"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells278"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells279"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells280"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells281"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells282"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells283"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells284"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells285"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells286"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells287"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells288"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells289"));
			this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells290"));
			this.rowList1.Size = new System.Drawing.Size(869, 1192);
			// 
			// laButton1
			// 
			this.laButton1.AutoSize = true;
			this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.laButton1.DataItem = null;
			this.laButton1.CurrentRecordNum = 0;
			this.laButton1.Cell = null;
			this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.laButton1.Location = new System.Drawing.Point(497, 22);
			this.laButton1.Name = "laButton1";
			this.laButton1.Size = new System.Drawing.Size(101, 36);
			this.laButton1.TabIndex = 13;
			this.laButton1.Text = "事業税免除額";
			this.laButton1.UseVisualStyleBackColor = true;
			this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
			// 
			// laComboBox1
			// 
			this.laComboBox1.DataItem = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Cell = null;
			this.laComboBox1.Location = new System.Drawing.Point(674, 379);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 14;
			// 
			// laTextBox1
			// 
			this.laTextBox1.DataItem = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Cell = null;
			this.laTextBox1.Location = new System.Drawing.Point(641, 416);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 15;
			// 
			// Table_C06004
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(1025, 1204);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laButton1);
			this.Name = "Table_C06004";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laButton1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
