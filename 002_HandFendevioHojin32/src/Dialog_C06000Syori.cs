/*
 * A modal dialog lets the user choose how the "見込納付額" amount is posted across every row of a
 * filing list: equal to the payment amount, or cleared to "0". On load, formName sets the window
 * caption and the name of a settings table, whose C value picks the preselected radio button. On
 * OK, event raising on dataManager is switched off while the choice is stored in SS and row
 * columns in table C060001 or C200001 are rewritten. Events are then switched back on, formName is
 * reduced to its base form ID, and a forced recalculation runs for that ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// （第六号様式）都道府県民税・事業税申告書一覧入力 の概要の説明です。
    /// </summary>
    public class Dialog_C06000Syori : FormDialogBaseHojin
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// テーブル名。
        /// </summary>
        private string _table1 = string.Empty;
        public System.Windows.Forms.RadioButton radioButton4;
        public Dialog_C06000Syori(DataManager dataManager_, string formName_)
            : base(dataManager_, formName_)
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        private void Dialog_C06000Syori_Load(object sender, EventArgs e)
        {
            // C06000, C06002, C06004 and C20000 take their caption from the MainMenu row whose ID
            // equals formName; Select(...)[0] throws if no such row exists. C06001, C06003, C06005
            // and C20001 use fixed captions instead.
            switch (formName)
            {
                case "C06000":
                case "C06002":
                case "C06004":
                    this.Text = dataManager.T.Tables["MainMenu"].Select("ID = '"+ formName +"'")[0]["MEI"].ToString();
                    // All six 第六号 IDs share one settings table, and both 第二十号 IDs share another.
                    _table1 = "C06000_T_1_1_4";
                    break;
                case "C06001":
                case "C06003":
                case "C06005":
                    this.Text = "第六号様式　都道府県民税・事業税申告書一覧入力";
                    _table1 = "C06000_T_1_1_4";
                    break;
                case "C20000":
                    this.Text = dataManager.T.Tables["MainMenu"].Select("ID = '" + formName + "'")[0]["MEI"].ToString();
                    _table1 = "C20000_T_1_1_4";
                    break;
                case "C20001":
                    this.Text = "第二十号様式　市町村民税の申告書一覧入力";
                    _table1 = "C20000_T_1_1_4";
                    break;
            }

            // A stored C of 0 preselects 納付金額と同額, and any other value preselects clearing. The
            // designer also checks radioButton1 by default, so this only matters when C is
            // nonzero.
            decimal kubun = dataManager[_table1].C;
            if (kubun == 0)
            {
                radioButton1.Checked = true;
            }
            else
            {
                radioButton4.Checked = true;
            }
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            // Cell writes below happen with InvokeEvent off, and the finally block turns it back
            // on even when a conversion throws.
            dataManager.InvokeEvent = false;

            try
            {
                if (radioButton1.Checked)
                {
                    dataManager[_table1].SS = "0";

                    switch (formName)
                    {
                        case "C06000":  //（第六号様式）都道府県民税・事業税申告書一覧入力
                        case "C06001":  //（第六号様式）都道府県民税・事業税申告書一覧入力 補正
                        case "C06002":  //（第六号様式）都道府県民税・事業税申告書一覧入力 再提出分
                        case "C06004":  //（第六号様式）都道府県民税・事業税申告書一覧入力 再提出分 補正
                        case "C06003":  //（第六号様式）都道府県民税・事業税申告書一覧入力 追加・更正分
                        case "C06005":  //（第六号様式）都道府県民税・事業税申告書一覧入力 追加・更正分 補正
                            foreach (DataRow row in dataManager.T.Tables["C060001"].Rows)
                            {
                                // C44 is C43 floored at zero: C43 = -500 gives 0, and C43 = 1200
                                // gives 1200. Convert.ToDecimal throws on a DBNull cell.
                                row["C44"] = Convert.ToDecimal(row["C43"]) < 0 ? 0 : Convert.ToDecimal(row["C43"]);
                                // The sum decides the whole group of nine columns. For example,
                                // C113 = 0 and C167 = 300 copies each source column into its
                                // target (C114→C118 … C167→C168). C113 = -300 and C167 = 300 sums
                                // to 0, so every target is zeroed.
                                if (Convert.ToDecimal(row["C113"]) + Convert.ToDecimal(row["C167"]) > 0)
                                {
                                    row["C118"] = Convert.ToDecimal(row["C114"]);
                                    row["C119"] = Convert.ToDecimal(row["C115"]);
                                    row["C120"] = Convert.ToDecimal(row["C116"]);
                                    row["C812"] = Convert.ToDecimal(row["C811"]);
                                    row["C1041"] = Convert.ToDecimal(row["C1037"]);
                                    row["C1042"] = Convert.ToDecimal(row["C1038"]);
                                    row["C1043"] = Convert.ToDecimal(row["C1039"]);
                                    row["C1044"] = Convert.ToDecimal(row["C1040"]);
                                    row["C168"] = Convert.ToDecimal(row["C167"]);
                                }
                                else
                                {
                                    row["C118"] = 0;
                                    row["C119"] = 0;
                                    row["C120"] = 0;
                                    row["C812"] = 0;
                                    row["C1041"] = 0;
                                    row["C1042"] = 0;
                                    row["C1043"] = 0;
                                    row["C1044"] = 0;
                                    row["C168"] = 0;
                                }
                            }
                            break;
                        // Reached for C20000, C20001 and any other ID; only C44 is posted for
                        // these rows.
                        default:    //（第二十号様式）市町村民税の申告書一覧入力
                            foreach (DataRow row in dataManager.T.Tables["C200001"].Rows)
                            {
                                row["C44"] = Convert.ToDecimal(row["C43"]) < 0 ? 0 : Convert.ToDecimal(row["C43"]);
                            }
                            break;
                    }
                }
                else if(radioButton4.Checked)
                {
                    // SS "1" records the clear option. The same target columns as in the first
                    // branch are zeroed here, C44 included.
                    dataManager[_table1].SS = "1";

                    switch (formName)
                    {
                        case "C06000":  //（第六号様式）都道府県民税・事業税申告書一覧入力
                        case "C06001":  //（第六号様式）都道府県民税・事業税申告書一覧入力 補正
                        case "C06002":  //（第六号様式）都道府県民税・事業税申告書一覧入力 再提出分
                        case "C06004":  //（第六号様式）都道府県民税・事業税申告書一覧入力 再提出分 補正
                        case "C06003":  //（第六号様式）都道府県民税・事業税申告書一覧入力 追加・更正分
                        case "C06005":  //（第六号様式）都道府県民税・事業税申告書一覧入力 追加・更正分 補正
                            foreach (DataRow row in dataManager.T.Tables["C060001"].Rows)
                            {
                                row["C44"] = 0;
                                row["C118"] = 0;
                                row["C119"] = 0;
                                row["C120"] = 0;
                                row["C812"] = 0;
                                row["C1041"] = 0;
                                row["C1042"] = 0;
                                row["C1043"] = 0;
                                row["C1044"] = 0;
                                row["C168"] = 0;
                            }
                            break;
                        default:    //（第二十号様式）市町村民税の申告書一覧入力
                            foreach (DataRow row in dataManager.T.Tables["C200001"].Rows)
                            {
                                row["C44"] = 0;
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                dataManager.InvokeEvent = true;
            }

            // Variant IDs collapse to their base ID, so ForcedInvokeCalculate only ever receives
            // C06000, C20000 or an unmapped ID. The formName field itself is overwritten, and
            // later code on this instance sees the base ID.
            switch (formName)
            {
                case "C06001":
                case "C06002":
                case "C06004":
                case "C06003":
                case "C06005":
                    formName = "C06000";
                    break;
                case "C20001":
                    formName = "C20000";
                    break;
            }
            // Runs after InvokeEvent is back on and every row has been rewritten.
            dataManager.ForcedInvokeCalculate(formName);

        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not from a finalizer.
            if (disposing)
            {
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.groupBox1);
            this.ultraGroupBox1.Size = new System.Drawing.Size(470, 185);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(353, 12);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(242, 12);
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(20, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.groupBox1.Size = new System.Drawing.Size(430, 165);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "見込納付額を自動計上します";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(23, 113);
            this.radioButton4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(168, 24);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "\"0\" （全てクリアする）";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(23, 79);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(118, 24);
            this.radioButton1.TabIndex = 1;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "納付金額と同額";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "計上する金額の計算方法を選択してください。";
            // 
            // Dialog_C06000Syori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(470, 273);
            this.Name = "Dialog_C06000Syori";
            this.Title = "計算方法の選択";
            this.Load += new System.EventHandler(this.Dialog_C06000Syori_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_C06000Syori_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // The help button and F1 both end here.
            ShowHelp.ShowPDFHelp(44);
        }

        private void Dialog_C06000Syori_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 reuses the help button handler, passing the key event arguments through as the
            // EventArgs.
            if (Keys.F1 ==  e.KeyCode)
            {
                buttonHelp_Click(sender, e);
            }            
        }
    }
}
