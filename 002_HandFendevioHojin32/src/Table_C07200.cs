/*
 * Shows a form for one table layout: a grid whose header, footer and fixed cells are loaded from
 * the form's resources, plus a combo box and three text boxes placed over it. DBReDraw fills the
 * grid's detail rows from table "C072001", and F1 opens a PDF help page.
 */
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// テーブル設定(正味財産増減計算書 基金【様式２号】 ７(2)～９)
	/// </summary>
	public class Table_C07200 : FormMDIBase
	{
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C07200));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 10;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells")));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1")));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2")));
			this.rowList1.FooterCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3")));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
			this.rowList1.FooterFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")));
			this.rowList1.FooterHeight = 21;
			this.rowList1.FooterWidth = 890;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.ｸﾛｽｶｰｿﾙ;
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells1")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells2")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells3")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells4")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells5")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells6")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells7")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells8")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells9")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells10")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells11")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells12")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells13")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells14")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells15")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells16")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells17")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells18")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells19")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells20")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells21")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells22")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells23")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells24")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells25")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells26")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells27")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells28")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells29")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells30")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells31")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells32")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells33")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells34")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells35")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells36")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells37")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells38")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells39")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells40")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells41")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells42")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells43")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells44")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells45")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells46")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells47")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells48")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells49")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells50")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells51")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells52")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells53")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells54")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells55")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells56")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells57")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells58")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells59")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells60")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells61")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells62")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells63")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells64")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells65")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells66")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells67")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells68")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells69")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells70")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells71")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells72")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells73")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells74")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells75")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells76")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells77")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells78")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells79")));
			this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells80")));
			for (int i = 81; i <= 97; i++)
			{
				this.rowList1.HeaderCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells" + i)));
			}
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells25")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells26")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells27")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells28")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells29")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells30")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells31")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells32")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells33")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells34")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells35")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells36")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells37")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells38")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells39")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells40")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells41")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells42")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells43")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells44")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells45")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells46")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells47")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells48")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells49")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells50")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells51")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells52")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells53")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells54")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells55")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells56")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells57")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells58")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells59")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells60")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells61")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells62")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells63")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells64")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells65")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells66")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells67")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells68")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells69")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells70")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells71")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells72")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells73")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells74")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells75")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells76")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells77")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells78")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells79")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells80")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells81")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells82")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells83")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells84")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells85")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells86")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells87")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells88")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells89")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells90")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells91")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells92")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells93")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells94")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells95")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells96")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells97")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells98")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells99")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells100")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells101")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells102")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells103")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells104")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells105")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells106")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells107")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells108")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells109")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells110")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells111")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells112")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells113")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells114")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells115")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells116")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells117")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells118")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells119")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells120")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells121")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells122")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells123")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells124")));
			this.rowList1.HeaderHeight = 441;
			this.rowList1.HeaderWidth = 890;
			this.rowList1.Location = new System.Drawing.Point(0, 0);
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(890, 635);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(146, 238);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 2;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(209, 180);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(301, 493);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(320, 608);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(67, 20);
			this.laTextBox3.TabIndex = 5;
			// 
			// Table_C07200
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(941, 663);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.rowList1);
			this.DefaultFieldNo = "C07200_T_2_1_2";
			this.Name = "Table_C07200";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region 初期化，破棄
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// このフォームのインスタンスを初期化します。
		/// デザイナではコンストラクタに必要なコードが表示されます。
		/// </summary>
		public Table_C07200()
		{
			InitializeComponent();
		}

		public Table_C07200(DataManager dm)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			// Set after InitializeComponent; DBReDraw reads tables through D, so it needs this
			// constructor rather than the parameterless one.
			D = dm;
		}
		#endregion

		#region データベースと画面のＵＩを同期させる
		public override void DBReDraw()
		{
			// An empty filter selects every row, and sorting ascending by VIEWIDX fixes the
			// display order; each call replaces the grid's rows with a fresh array.
			this.rowList1.meisai.DataRows = this.D.T.Tables["C072001"].Select("","VIEWIDX");
		}
		#endregion

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1){
				//ヘルプ
				ShowHelp.ShowPDFHelp(675);
				// Marked handled before base.OnKeyDown runs, so the base class sees F1 as already
				// handled.
				e.Handled=true;
			}
			base.OnKeyDown (e);
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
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

	}
}
