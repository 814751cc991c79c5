/*
 * Shows a dialog that displays amounts from the DataManager and lets the user switch field
 * H06200_T_5_1_4 between "0" and "1" with two radio buttons. Each switch triggers a recalculation,
 * reloads the labels and refreshes the main window's active child form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
	public partial class Dialog_H06200 : FormDialogBaseHojin
	{
        #region コンストラクタ
        public Dialog_H06200(DataManager dataManager_, string formName_)
            : base(dataManager_, formName_)
        {
            // デザイナ サポートに必要なコード

            InitializeComponent();

        }
        #endregion

        #region ボタンイベント

        private void Dialog_H06200_Load(object sender, EventArgs e)
        {

            // The window title comes from the MainMenu row whose ID equals formName. If there is
            // no match, the title is left unchanged.
            DataRow[] drs = dataManager.T.Tables["MainMenu"].Select(string.Format("ID = '{0}'", formName));
            if (drs.Length > 0)
            {
                this.Text = drs[0]["MEI"].ToString();
            }

            label1_1.Text = dataManager["H06260_T_3_1_1"].S;
            label1_2.Text = dataManager["H06260_T_3_1_2"].C.ToString("#,0");

            label2_1.Text = dataManager["H06200_T_5_1_1"].S;
            label2_2.Text = dataManager["H06200_T_5_1_2"].C.ToString("#,0");

            label4_1.Text = dataManager["H06530_T_6_1_1"].S;
            label4_2.Text = dataManager["H06530_T_6_1_2"].C.ToString("#,0");  

            label3_2.Text = dataManager["H06200_T_5_1_3"].C.ToString("#,0");

            // A value of 0 checks "有"; any other value checks "無".
            if (dataManager["H06200_T_5_1_4"].I == 0) 
                rbON.Checked = true;
            else 
                rbOFF.Checked = true;

            // The choice is locked unless the calculation marked the field New, which happens only
            // when form H06201 is selected.
            rbON.Enabled = rbOFF.Enabled = dataManager["H06200_T_5_1_4"].A == FieldAttribute.New;

        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(44);
        }

        private void Dialog_H06200_KeyDown(object sender, KeyEventArgs e)
        {

            if (Keys.F1 == e.KeyCode)
                this.buttonHelp_Click(sender, e);

        }
        #endregion

        #region イベント

        private void rbTekiyo_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so one switch raises it twice. Each run
            // writes the value from rbON's state, then recalculates before the labels reread their
            // fields.
            dataManager["H06200_T_5_1_4"].SS = rbON.Checked ? "0" : "1";
            dataManager.ForcedInvokeCalculate("H06200_1");

            label1_1.Text = dataManager["H06260_T_3_1_1"].S;
            label1_2.Text = dataManager["H06260_T_3_1_2"].C.ToString("#,0");

            label2_1.Text = dataManager["H06200_T_5_1_1"].S;
            label2_2.Text = dataManager["H06200_T_5_1_2"].C.ToString("#,0");

            label4_1.Text = dataManager["H06530_T_6_1_1"].S;
            label4_2.Text = dataManager["H06530_T_6_1_2"].C.ToString("#,0");

            label3_2.Text = dataManager["H06200_T_5_1_3"].C.ToString("#,0"); 

            ((FormMain)this.Owner).ActiveMdiChild.Refresh();
        }
        #endregion

    }
}
