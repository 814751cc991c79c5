/*
 * A table screen whose layout is built in InitializeComponent, which loads rowList1's detail cells
 * and fixed cells from the form's embedded resources and adds a combo box, a text box and a
 * button. Pressing F1 opens PDF help. The button opens Dialog_C06000JIgyoZeiMenjyo on the active
 * row, then forces a C06000 recalculation and redraws this form and the other MDI children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin32
{
	public class Table_C06002 : Table_C06002Base
    {
        /// <summary>
        /// Owns laButton1, which is created with this container, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laButton laButton1;
        /// <summary>
        /// このコンストラクタはデザイナ専用です。変更しないでください。
        /// </summary>
        public Table_C06002()
            : base()
        {
            //
            // この呼び出しはデザイナで必要です。
            //
            InitializeComponent();
        }
        /// <summary>
        /// Passes the DataManager to the base class; like the designer constructor, it must call
        /// InitializeComponent or the form has no controls.
        /// </summary>
        public Table_C06002(DataManager dataManager_)
            : base(dataManager_)
        {
            //
            // この呼び出しはデザイナで必要です。
            //
            InitializeComponent();
        }
        /// <summary>
        /// キーが押されたときに発生するイベントを処理します。
        /// </summary>
        /// <param name="e">発生したイベントに関するデータ。</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F1 is marked handled, but base.OnKeyDown still runs afterwards, so base handling
            // sees Handled already set.
            if (Keys.F1 == e.KeyCode)
            {
                ShowHelp.ShowPDFHelp(589);
                e.Handled = true;
            }

            base.OnKeyDown(e);
        }
        private void laButton1_Click(object sender, EventArgs e)
        {
            using (Dialog_C06000JIgyoZeiMenjyo f = new Dialog_C06000JIgyoZeiMenjyo(D, GetActiveRow()))
            {
                // An exception at any step skips the remaining steps and is shown to the user.
                try
                {
                    (this.MdiParent as FormMain).SettingMdiDialog(f, "DIALOG", "TIHOU", this.Text);
                    // Blocks until the dialog closes; the steps after it run whatever the dialog
                    // result.
                    f.ShowDialog(this);
                    // The recalculation must come before ReDraw so the redraw shows the
                    // recalculated values.
                    D.ForcedInvokeCalculate("C06000");
                    ReDraw();
                    (this.MdiParent as FormMain).RedrawMDIChildren();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Runs after the dialog is disposed, on every path, including when a step above threw
            // and the catch reported the error.
            Dialog_C06000JIgyoZeiMenjyo.InitData(D);

        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check covers a Dispose call made before InitializeComponent has
                // assigned components.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_C06002));
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laButton1 = new Hand.Fendevio.Lambda.Controls.laButton(this.components);
            this.SuspendLayout();
            // Sheet
            this.rowList1.FooterWidth = 824;
            this.rowList1.HeaderWidth = 824;
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells37")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells38")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells39")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells40")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells41")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells42")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells43")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells44")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells45")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells46")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells47")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells48")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells49")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells50")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells51")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells52")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells53")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells54")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells55")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells56")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells57")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells58")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells59")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells60")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells61")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells62")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells63")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells64")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells65")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells66")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells67")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells68")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells69")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells70")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells71")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells72")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells73")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells74")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells75")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells76")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells77")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells78")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells79")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells80")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells81")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells82")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells83")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells84")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells85")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells86")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells87")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells88")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells89")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells90")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells91")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells92")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells93")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells94")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells95")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells96")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells97")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells98")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells99")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells100")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells101")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells102")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells103")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells104")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells105")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells106")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells107")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells108")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells109")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells110")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells111")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells112")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells113")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells114")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells115")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells116")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells117")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells118")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells119")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells120")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells121")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells122")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells123")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells124")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells125")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells126")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells127")));
            this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells128")));
            for (int i = 129; i < 192; i++)
            {
                this.rowList1.MeisaiCells.Add((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells" + i)));
            }
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells48")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells49")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells50")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells51")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells52")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells53")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells54")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells55")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells56")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells57")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells58")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells59")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells60")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells61")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells62")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells63")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells64")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells65")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells66")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells67")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells68")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells69")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells70")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells71")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells72")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells73")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells74")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells75")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells76")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells77")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells78")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells79")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells80")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells81")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells82")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells83")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells84")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells85")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells86")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells87")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells88")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells89")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells90")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells91")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells92")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells93")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells94")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells95")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells96")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells97")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells98")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells99")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells100")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells101")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells102")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells103")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells104")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells105")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells106")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells107")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells108")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells109")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells110")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells111")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells112")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells113")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells114")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells115")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells116")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells117")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells118")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells119")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells120")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells121")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells122")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells123")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells124")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells125")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells126")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells127")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells128")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells129")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells130")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells131")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells132")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells133")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells134")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells135")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells136")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells137")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells138")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells139")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells140")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells141")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells142")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells143")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells144")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells145")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells146")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells147")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells148")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells149")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells150")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells151")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells152")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells153")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells154")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells155")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells156")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells157")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells158")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells159")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells160")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells161")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells162")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells163")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells164")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells165")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells166")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells167")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells168")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells169")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells170")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells171")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells172")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells173")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells174")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells175")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells176")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells177")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells178")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells179")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells180")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells181")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells182")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells183")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells184")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells185")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells186")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells187")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells188")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells189")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells190")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells191")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells192")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells193")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells194")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells195")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells196")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells197")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells198")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells199")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells200")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells201")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells202")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells203")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells204")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells205")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells206")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells207")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells208")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells209")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells210")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells211")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells212")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells213")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells214")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells215")));
            this.rowList1.MeisaiFixedCells.Add((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells216")));
            this.rowList1.Size = new System.Drawing.Size(824, 997);
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(379, 888);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 10;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(230, 907);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 11;
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(497, 22);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(101, 36);
            this.laButton1.TabIndex = 14;
            this.laButton1.Text = "事業税免除額";
            this.laButton1.UseVisualStyleBackColor = true;
            this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
            // 
            // Table_C06002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1001, 1026);
            this.Controls.Add(this.laButton1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laComboBox1);
            this.Name = "Table_C06002";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laButton1, 0);
            #region ResumeLayout
            this.ResumeLayout(false);
            this.PerformLayout();
            #endregion
        }
        #endregion
    }
}
