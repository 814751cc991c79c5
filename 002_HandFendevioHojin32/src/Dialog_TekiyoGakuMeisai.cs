/*
 * Lets the user pick a tax special measure and one of its clauses, shows the matching category
 * number, and copies the matching list row into a data table row. The constructor loads an XML
 * list from an embedded resource into SotihouTable. InitControl then presets or narrows the
 * measure combo according to ViewIndex, and EnabledControl gates OK on both combos having text.
 * Changing the measure rebuilds the clause list from rows whose LIST matches, and changing the
 * clause looks up KUBUN. OK runs ExecuteTenki, which writes into the HTEKIY1 row whose VIEWIDX
 * equals ViewIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Hojin32
{
	/// <summary>
	/// 適用額明細書 措置法の条項及び区分番号検索
	/// </summary>
	public class Dialog_TekiyoGakuMeisai : FormDialogBaseHojin
	{
		#region コントロール宣言

		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
        private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label_KubunBangou;
		private System.Windows.Forms.ComboBox comboBox_Jyoukou;
		private System.Windows.Forms.ComboBox comboBox_Tokubetusoti;
		private System.Windows.Forms.Label label_Dummy;

		#endregion 

		#region データテーブル

		/// <summary>
		/// Starts as an empty table, so the Select calls still work and simply find nothing if
		/// LoadList fails and keeps this instance.
		/// </summary>
		private TekiyoGakuMeisai.SOTIHOUDataTable SotihouTable = new TekiyoGakuMeisai.SOTIHOUDataTable();

		#endregion

		#region フィールド

		/// <summary>
		/// Chooses the preset in InitControl, selects the target row in HTEKIY1 by VIEWIDX, and a
		/// value of 7 also sets the A_C3 attribute.
		/// </summary>
		int ViewIndex;

		#endregion

		/// <summary>
		/// Builds only the controls: no list is loaded and ViewIndex stays 0, so the clause list
		/// stays empty and no measure is preset.
		/// </summary>
		public Dialog_TekiyoGakuMeisai()
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();
		}


		/// <summary>
		/// ウィンドウのサイズを固定する
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			//サイズ調整
			Utility.FormSizeChange(this, new System.Drawing.Size(989, 359));

		}


		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="dataManager_"></param>
		/// <param name="viewIndex_"></param>
		public Dialog_TekiyoGakuMeisai(DataManager dataManager_,	 int viewIndex_)
		{
			// この呼び出しはデザイナ用です。
			InitializeComponent();

            // InitializeComponent set Text to the designer caption and then set Title, so this
            // line replaces the caption with the title.
            this.Text = Title;
            dataManager = dataManager_;

			ViewIndex = viewIndex_;

			this.LoadList();					// リスト情報読込み(※必ず"InitControl"より優先して実施)
            
            // For ViewIndex 7, 8 and 13, setting the measure combo's Text selects the matching
            // item and raises SelectedIndexChanged, which queries SotihouTable to build the clause
            // list; that is why the list has to be loaded first.
            this.InitControl();					// 初期表示セット

			// After a preset the measure has text but the clause is still empty, so OK starts
			// disabled.
			EnabledControl();

			this.SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
			this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
		}


		#region コンボボックス操作

		private void comboBox_Tokubetusoti_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Clears the old clause and category so that OK stays disabled until a clause from the
			// rebuilt list is chosen.
			comboBox_Jyoukou.Text = "";
			label_KubunBangou.Text = "";

			this.MakeJyoukouList();

			EnabledControl();
		}


		private void comboBox_Jyoukou_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				string tokubetusoti = comboBox_Tokubetusoti.Text;
				string jyoukou = comboBox_Jyoukou.Text;
				TekiyoGakuMeisai.SOTIHOURow[] dr = (TekiyoGakuMeisai.SOTIHOURow[])SotihouTable.Select("LIST = '" + tokubetusoti + "'" + " AND " + "JYOUKOU = '" + jyoukou + "'");
				// Takes the first row that matches both texts. With no match, for example when the
				// blank clause item is selected, the category label is blanked.
				label_KubunBangou.Text = dr.Length > 0 ? dr[0].KUBUN : "";
				EnabledControl();
			}
			catch
			{
				label_KubunBangou.Text = "";
				EnabledControl();
			}
		}

		#endregion


		#region ボタン操作

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			ExecuteTenki();
		}


		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#endregion


		/// <summary>
		/// リスト情報を読込む
		/// </summary>
		public void LoadList()
		{
			try
			{
				System.Reflection.Assembly myAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				System.IO.Stream myStream = myAssembly.GetManifestResourceStream(typeof(Dialog_TekiyoGakuMeisai), "SotihouList.xml");
				System.IO.StreamReader sr = new System.IO.StreamReader(myStream, System.Text.Encoding.GetEncoding("UTF-8"));

				TekiyoGakuMeisai db = new TekiyoGakuMeisai();

				db.ReadXml(sr);

				// The cast needs the resource to fill the typed SOTIHOU table; any failure in this
				// method leaves the previous table in place.
				SotihouTable = (TekiyoGakuMeisai.SOTIHOUDataTable)db.Tables["SOTIHOU"];		// リストデータ
			}
			catch{}
		}


		/// <summary>
		/// 転記処理
		/// </summary>
		public void ExecuteTenki()
		{
            // Returns before InvokeEvent is touched, so a read-only manager is left exactly as it
            // was.
            if (dataManager.IsReadOnly) return; //ReadOnlyのときはスルー

			// Events stay off during the column writes and are turned back on after the try/catch,
			// whether or not the edit succeeded.
			dataManager.InvokeEvent = false; 

			DataRow[] dr1 = null;
			try
			{
				string tokubetusoti = comboBox_Tokubetusoti.Text;
				string jyoukou = comboBox_Jyoukou.Text;

				TekiyoGakuMeisai.SOTIHOURow[] dr = (TekiyoGakuMeisai.SOTIHOURow[])SotihouTable.Select("LIST = '" + tokubetusoti + "'" + " AND " + "JYOUKOU = '" + jyoukou + "'");
				// VIEWIDX is compared as text, and only the first matching row is updated.
				dr1 = dataManager.T.Tables["HTEKIY1"].Select("VIEWIDX = '" + ViewIndex.ToString() + "'");
				// Nothing is written unless both a list row and a target row exist; with no clause
				// chosen, for example, the target row is left unchanged.
				if(dr.Length > 0 && dr1.Length > 0)
				{
					dr1[0].BeginEdit();
					dr1[0]["C1"] = dr[0].GAITOU1;		//当該
					dr1[0]["C2"] = dr[0].GAITOU2;		//当該
					dr1[0]["C3"] = dr[0].GAITOUKOU;		//当該
					dr1[0]["C4"] = dr[0].GAITOUGOU;		//当該
					dr1[0]["C5"] = dr[0].SAIBUN;		//当該
					dr1[0]["C6"] = dr[0].KUBUN;			//当該
					dr1[0]["C8"] = dr[0].SANKOU;			//当該
					dr1[0]["C9"] = dr[0].KYUJYOUKOU;      //当該

					// Only view 7 changes the C3 attribute; for other views the attribute columns
					// are not written.
					if( this.ViewIndex == 7 )
					{
						dr1[0]["A_C3"] = FieldAttribute.MOJI_IN;
					}
					dr1[0].EndEdit();
				}
			}
			catch (Exception ex)
			{
				if (dr1 != null && dr1.Length > 0)
				{
					// Rolls back any column values already assigned since BeginEdit, so a failure
					// does not leave a half-updated row.
					dr1[0].CancelEdit();
				}
				MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			dataManager.InvokeEvent = true; 
		}


		/// <summary>
		/// 措置法の条項 リスト情報セット
		/// </summary>
		private void MakeJyoukouList()
		{
			try
			{
				string tokubetusoti = comboBox_Tokubetusoti.Text;

				TekiyoGakuMeisai.SOTIHOURow[] dr = (TekiyoGakuMeisai.SOTIHOURow[])SotihouTable.Select("LIST = '" + tokubetusoti + "'");
				comboBox_Jyoukou.Items.Clear();		// 読み込んでから"Clear"すると、1つゼロ行が表示される為、コンボボックツを一旦クリアしてから入力する
				comboBox_Jyoukou.Items.Add("");		// 読み込んでから"Clear"すると、1つゼロ行が表示される為、コンボボックツを一旦クリアしてから入力する

				// Adds every matching clause in table order after the blank first item, keeping
				// duplicates.
				for(int i = 0; i < dr.Length; i++)
				{
					comboBox_Jyoukou.Items.Add(dr[i].JYOUKOU);
				}
			}
			catch{}
		}


		/// <summary>
		/// コンボボックスに初期値をセットする
		/// </summary>
		private void InitControl()
		{
			try
			{

				// Views 7, 8 and 13 fix the measure, hide the combo and show the same text in a
				// label in its place. Views 10 and 19 replace the list with a blank item plus a
				// few measures for the user to choose from. Any other value keeps the full
				// designer list.
				switch(ViewIndex)
				{
					case 7:			// 特別償却不足額がある場合の償却限度額の計算の特例
						comboBox_Tokubetusoti.Text = "特別償却不足額がある場合の償却限度額の計算の特例";
						comboBox_Tokubetusoti.Visible = false;
						label_Dummy.Text = comboBox_Tokubetusoti.Text;
						label_Dummy.Visible = true;
						break;

					case 8:			// 新鉱床探鉱費又は海外新鉱床探鉱費の特別控除
						comboBox_Tokubetusoti.Text = "新鉱床探鉱費又は海外新鉱床探鉱費の特別控除";
						comboBox_Tokubetusoti.Visible = false;
						label_Dummy.Text = comboBox_Tokubetusoti.Text;
						label_Dummy.Visible = true;
						break;

					case 10:		// 沖縄の情報通信産業特別地区における認定法人の課税の特例
						comboBox_Tokubetusoti.Items.Clear();
						comboBox_Tokubetusoti.Items.Add("");
						comboBox_Tokubetusoti.Items.Add("沖縄の情報通信産業特別地区における認定法人の課税の特例");
						comboBox_Tokubetusoti.Items.Add("沖縄の国際物流拠点産業集積地域における認定法人の課税の特例");
						comboBox_Tokubetusoti.Items.Add("沖縄の経済金融活性化特別地区における認定法人の課税の特例");
						break;

					case 13:			// 認定特定非営利活動法人に対する寄附金の損金算入等の特例
						comboBox_Tokubetusoti.Text = "認定特定非営利活動法人に対する寄附金の損金算入等の特例";
						comboBox_Tokubetusoti.Visible = false;
						label_Dummy.Text = comboBox_Tokubetusoti.Text;
						label_Dummy.Visible = true;
						break;

					case 19:			// 特定目的会社に係る課税の特例
						comboBox_Tokubetusoti.Items.Clear();
						comboBox_Tokubetusoti.Items.Add("");
						comboBox_Tokubetusoti.Items.Add("特定目的会社に係る課税の特例");
						comboBox_Tokubetusoti.Items.Add("投資法人に係る課税の特例");
						comboBox_Tokubetusoti.Items.Add("特定目的信託に係る受託法人の課税の特例");
						comboBox_Tokubetusoti.Items.Add("特定投資信託に係る受託法人の課税の特例");
						break;

				}

			}
			catch{}
		}


        /// <summary>
        /// コントロールの有効無効を切り替える
        /// </summary>
        private void EnabledControl()
        {
            try
            {
                // The blank first item of each combo keeps OK disabled until a real measure and a
                // real clause are both shown.
                buttonOK.Enabled = ((comboBox_Tokubetusoti.Text != string.Empty) && (comboBox_Jyoukou.Text != string.Empty)) ? true : false;
            }
            catch{}
        }

		#region ヘルプボタン操作

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			ShowHelp.ShowPDFHelp(50);
		}
		#endregion


		//キーダウン：F1キーでもヘルプを起動可能に
		private void Dialog_TekiyoGakuMeisai_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F1 reuses the help button handler, so both paths open the same help entry.
			if(e.KeyCode == Keys.F1)
			{
                buttonHelp_Click(sender, e);
			}
		}


		#region Windows フォーム デザイナで生成されたコード 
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

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_Jyoukou = new System.Windows.Forms.ComboBox();
			this.label_KubunBangou = new System.Windows.Forms.Label();
			this.comboBox_Tokubetusoti = new System.Windows.Forms.ComboBox();
			this.label_Dummy = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.label_Dummy);
			this.ultraGroupBox1.Controls.Add(this.comboBox_Tokubetusoti);
			this.ultraGroupBox1.Controls.Add(this.label1);
			this.ultraGroupBox1.Controls.Add(this.label_KubunBangou);
			this.ultraGroupBox1.Controls.Add(this.comboBox_Jyoukou);
			this.ultraGroupBox1.Controls.Add(this.label3);
			this.ultraGroupBox1.Controls.Add(this.label2);
			this.ultraGroupBox1.Size = new System.Drawing.Size(973, 233);
            this.ultraGroupBox1.TabIndex = 1;
			// 
			// buttonCancel.
			// 
            this.buttonCancel.Location = new System.Drawing.Point(851, 10);
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK.
			// 
            this.buttonOK.Location = new System.Drawing.Point(740, 10);
            this.buttonOK.Text = "選択";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonHelp.
			// 
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(24, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(126, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "法人税関係特別措置";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(24, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(139, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "租税特別措置法の条項";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(24, 173);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "区分番号";
			// 
			// comboBox_Jyoukou
			// 
			this.comboBox_Jyoukou.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.comboBox_Jyoukou.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Jyoukou.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.comboBox_Jyoukou.FormattingEnabled = true;
			this.comboBox_Jyoukou.Location = new System.Drawing.Point(28, 121);
			this.comboBox_Jyoukou.Name = "comboBox_Jyoukou";
			this.comboBox_Jyoukou.Size = new System.Drawing.Size(921, 26);
			this.comboBox_Jyoukou.TabIndex = 3;
			this.comboBox_Jyoukou.SelectedIndexChanged += new System.EventHandler(this.comboBox_Jyoukou_SelectedIndexChanged);
			// 
			// label_KubunBangou
			// 
			this.label_KubunBangou.AutoSize = true;
			this.label_KubunBangou.BackColor = System.Drawing.Color.Transparent;
			this.label_KubunBangou.Location = new System.Drawing.Point(38, 195);
			this.label_KubunBangou.Name = "label_KubunBangou";
			this.label_KubunBangou.Size = new System.Drawing.Size(0, 20);
			this.label_KubunBangou.TabIndex = 5;
			// 
			// comboBox_Tokubetusoti
			// 
			this.comboBox_Tokubetusoti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.comboBox_Tokubetusoti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_Tokubetusoti.DropDownWidth = 576;
			this.comboBox_Tokubetusoti.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.comboBox_Tokubetusoti.FormattingEnabled = true;
			this.comboBox_Tokubetusoti.Items.AddRange(new object[] {
            "",
            "中小企業者等の法人税率の特例",
            "試験研究を行った場合の法人税額の特別控除",
            "高度省エネルギー増進設備等を取得した場合の特別償却",
            "高度省エネルギー増進設備等を取得した場合の法人税額の特別控除",
            "中小企業者等が機械等を取得した場合の特別償却",
            "中小企業者等が機械等を取得した場合の法人税額の特別控除",
            "沖縄の観光地形成促進地域において工業用機械等を取得した場合の法人税額の特別控除",
            "沖縄の情報通信産業振興地域において工業用機械等を取得した場合の法人税額の特別控除",
            "沖縄の産業高度化・事業革新促進地域において工業用機械等を取得した場合の法人税額の特別控除",
            "沖縄の国際物流拠点産業集積地域において工業用機械等を取得した場合の法人税額の特別控除",
            "沖縄の経済金融活性化特別地区において工業用機械等を取得した場合の法人税額の特別控除",
            "沖縄の特定地域において工業用機械等を取得した場合の法人税額の特別控除",
            "国家戦略特別区域において機械等を取得した場合の特別償却",
            "国家戦略特別区域において機械等を取得した場合の法人税額の特別控除",
            "国際戦略総合特別区域において機械等を取得した場合の特別償却",
            "国際戦略総合特別区域において機械等を取得した場合の法人税額の特別控除",
            "地域経済牽引事業の促進区域内において特定事業用機械等を取得した場合の特別償却",
            "地域経済牽引事業の促進区域内において特定事業用機械等を取得した場合の法人税額の特別控除",
            "地方活力向上地域等において特定建物等を取得した場合の特別償却",
            "地方活力向上地域等において特定建物等を取得した場合の法人税額の特別控除",
            "地方活力向上地域等において雇用者の数が増加した場合の法人税額の特別控除",
            "認定地方公共団体の寄附活用事業に関連する寄附をした場合の法人税額の特別控除",
            "特定中小企業者等が経営改善設備を取得した場合の特別償却",
            "特定中小企業者等が経営改善設備を取得した場合の法人税額の特別控除",
            "中小企業者等が特定経営力向上設備等を取得した場合の特別償却",
            "中小企業者等が特定経営力向上設備等を取得した場合の法人税額の特別控除",
            "給与等の引上げ及び設備投資を行った場合等の法人税額の特別控除",
            "認定特定高度情報通信技術活用設備を取得した場合の特別償却",
            "認定特定高度情報通信技術活用設備を取得した場合の法人税額の特別控除",
            "革新的情報産業活用設備を取得した場合の特別償却",
            "革新的情報産業活用設備を取得した場合の法人税額の特別控除",
            "再生可能エネルギー発電設備等の特別償却",
            "船舶の特別償却",
            "港湾隣接地域における技術基準適合施設の特別償却（耐震基準適合建物等の特別償却）",
            "被災代替資産等の特別償却",
            "関西文化学術研究都市の文化学術研究地区における文化学術研究施設の特別償却",
            "特定事業継続力強化設備等の特別償却",
            "共同利用施設の特別償却",
            "情報流通円滑化設備の特別償却",
            "特定地域における工業用機械等の特別償却",
            "沖縄の産業高度化・事業革新促進地域において工業用機械等を取得した場合の特別償却",
            "沖縄の国際物流拠点産業集積地域において工業用機械等を取得した場合の特別償却",
            "沖縄の経済金融活性化特別地区において工業用機械等を取得した場合の特別償却",
            "沖縄の離島地域における旅館業用建物等の特別償却",
            "特定地域における産業振興機械等の割増償却",
            "医療用機器等の特別償却",
            "障害者を雇用する場合の特定機械装置の割増償却（障害者を雇用する場合の機械等の割増償却）",
            "事業再編計画の認定を受けた場合の事業再編促進機械等の割増償却",
            "企業主導型保育施設用資産の割増償却",
            "特定都市再生建築物の割増償却",
            "倉庫用建物等の割増償却",
            "特別償却不足額がある場合の償却限度額の計算の特例",
            "準備金方式による特別償却（特別償却準備金積立不足額）",
            "海外投資等損失準備金",
            "金属鉱業等鉱害防止準備金",
            "特定災害防止準備金",
            "原子力発電施設解体準備金",
            "特定原子力施設炉心等除去準備金",
            "保険会社等の異常危険準備金",
            "原子力保険又は地震保険に係る異常危険準備金",
            "関西国際空港用地整備準備金",
            "中部国際空港整備準備金",
            "特定船舶に係る特別修繕準備金",
            "探鉱準備金又は海外探鉱準備金",
            "新鉱床探鉱費又は海外新鉱床探鉱費の特別控除",
            "対外船舶運航事業を営む法人の日本船舶による収入金額の課税の特例",
            "沖縄の情報通信産業特別地区における認定法人の課税の特例",
            "沖縄の国際物流拠点産業集積地域における認定法人の課税の特例",
            "沖縄の経済金融活性化特別地区における認定法人の課税の特例",
            "国家戦略特別区域における指定法人の課税の特例",
            "農業経営基盤強化準備金",
            "農用地等を取得した場合の課税の特例",
            "収用等に伴い代替資産を取得した場合等の課税の特例",
            "換地処分等に伴い資産を取得した場合の課税の特例",
            "収用換地等の場合の所得の特別控除",
            "特定土地区画整理事業等のために土地等を譲渡した場合の所得の特別控除",
            "特定住宅地造成事業等のために土地等を譲渡した場合の所得の特別控除",
            "農地保有の合理化のために農地等を譲渡した場合の所得の特別控除",
            "特定の長期所有土地等の所得の特別控除",
            "特定の資産の買換えの場合等の課税の特例",
            "特定の交換分合により土地等を取得した場合の課税の特例",
            "特定普通財産とその隣接する土地等の交換の場合の課税の特例",
            "平成二十一年及び平成二十二年に土地等の先行取得をした場合の課税の特例",
            "技術研究組合の所得の計算の特例",
            "特定の基金に対する負担金等の損金算入の特例",
            "認定特定非営利活動法人に対する寄附金の損金算入等の特例",
            "特別新事業開拓事業者に対し特定事業活動として出資をした場合の課税の特例",
            "社会保険診療報酬の所得の計算の特例",
            "特定の医療法人の法人税率の特例",
            "農地所有適格法人の肉用牛の売却に係る所得の課税の特例",
            "転廃業助成金等に係る課税の特例",
            "中小企業者等の少額減価償却資産の取得価額の損金算入の特例",
            "特定株式投資信託の収益の分配に係る受取配当等の益金不算入の特例",
            "保険会社の受取配当等の益金不算入の特例",
            "特定目的会社に係る課税の特例",
            "投資法人に係る課税の特例",
            "特定目的信託に係る受託法人の課税の特例",
            "特定投資信託に係る受託法人の課税の特例"});
			this.comboBox_Tokubetusoti.Location = new System.Drawing.Point(28, 44);
			this.comboBox_Tokubetusoti.Name = "comboBox_Tokubetusoti";
			this.comboBox_Tokubetusoti.Size = new System.Drawing.Size(553, 26);
			this.comboBox_Tokubetusoti.TabIndex = 1;
			this.comboBox_Tokubetusoti.SelectedIndexChanged += new System.EventHandler(this.comboBox_Tokubetusoti_SelectedIndexChanged);
			// 
			// label_Dummy
			// 
			this.label_Dummy.AutoSize = true;
			this.label_Dummy.BackColor = System.Drawing.Color.Transparent;
			this.label_Dummy.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label_Dummy.Location = new System.Drawing.Point(30, 48);
			this.label_Dummy.Name = "label_Dummy";
			this.label_Dummy.Size = new System.Drawing.Size(0, 18);
			this.label_Dummy.TabIndex = 6;
			this.label_Dummy.Visible = false;
			// 
			// Dialog_TekiyoGakuMeisai
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(973, 321);
			this.Name = "Dialog_TekiyoGakuMeisai";
			this.Text = "適用額明細書";
			this.Title = "措置法の条項及び区分番号検索";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Dialog_TekiyoGakuMeisai_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion


	}
}
