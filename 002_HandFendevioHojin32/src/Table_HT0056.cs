/*
 * A Windows Forms MDI child form that shows one fixed-layout table, with its grid cells and their
 * positions loaded from the form's resources. The constructor builds the controls and then keeps
 * the given DataManager in the inherited D. On each redraw, DBReDraw asks D to create rows in the
 * "HT00561" table, as many as rowList1.DesignRowCount. It then binds those rows, sorted by
 * VIEWIDX, to rowList1's detail area. Pressing F1 opens PDF help, and Dispose releases the
 * designer container before the base form tears down its child controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;


using Microsoft.VisualBasic;
using Hand;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Hojin32
{
    /// -----------------------------------------------------------------------------
    /// <summary>
    /// 報奨金等に係る支払調書
    /// </summary>
    /// <history>
    /// 報奨金等に係る支払調書のカスタマイズ一覧
    /// 
    /// 行№: HT0056_D_1
    /// 物理名: HTable1
    /// 表の名前:1	－	報奨金等に係る支払調書
    /// 見出し行：9行
    /// 明細行：0行
    /// 小計行：0行
    /// 合計行：0行
    /// 
    /// RowList1 → 改名[ rowList1 ]
    /// セルNo 列Index 列名 列サイズ 説明
    /// 2133	1	56L	6	
    /// 1102	2	○提出年月日	57	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]057<提出年月日>
    /// 2145	3	56P	9	
    /// 2141	4	56N	58	
    /// 2137	5	56L	66	
    /// 2134	6	56L	6	
    /// 2138	7	56L	41	
    /// 2139	8	56L	62	
    /// 2135	9	56L	6	
    /// 1105	10	056円	95	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]056<合計の金銭報酬金額>
    /// 1144	11	147円	83	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]147<差引徴収税額>
    /// 2121	12	目	16	
    /// 1104	13	055目	16	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]055<合計の人数
    /// >
    /// 2122	14	56A	74	
    /// 1101	15	055目	65	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]055<合計の人数
    /// >
    /// 1103	16	055円	84	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]055<合計の金銭報酬金額>
    /// 1145	17	147円	109	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]147<差引徴収税額>
    /// 1106	18	147円	36	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]147<差引徴収税額>
    /// 1107	19	147円	38	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]058<差引交付現物報酬数量>
    /// 1108	20	058	32	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]058<差引交付現物報酬数量>
    /// 1109	21	058	44	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]058<差引交付現物報酬数量>
    /// 2123	22	056P	24	
    /// 2124	23	56N	22	
    /// 1110	24	056円	17	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]056<合計の金銭報酬金額>
    /// 1111	25	056円	32	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]056<合計の金銭報酬金額>
    /// 2126	26	56K	42	
    /// 2130	27	56L	21	
    /// 1112	28	056円	58	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]056<合計の金銭報酬金額>
    /// 1113	29	147円	100	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]147<差引徴収税額>
    /// 1114	30	057目	80	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]057<合計の人数
    /// >
    /// 1115	31	056円	85	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]056<合計の金銭報酬金額>
    /// 1116	32	147円	100	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]147<差引徴収税額>
    /// 1117	33	147円	61	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]057<合計の人数
    /// >
    /// 1118	34	056円	62	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]056<合計の金銭報酬金額>
    /// 1119	35	147円	83	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]147<差引徴収税額>
    /// 1120	36	147円	58	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]057<合計の人数
    /// >
    /// 1121	37	056円	85	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]056<合計の金銭報酬金額>
    /// 1122	38	147円	96	[TEXTBOX]
    /// [ROWLIST]7 [ツールチップ]147<差引徴収税額>
    /// 1019	1	⑤提出年月日 
    /// 1020	2	①　整理欄はあなたが書く必要はありません。 
    /// 1021	4	【記載要領】 この「金銭報酬」欄には、退職金、歳費、賞与、料金、謝金、年金などのうち給与所得になるものなども含めて記載してください。 
    /// 2106	5	-	32	
    /// 2108	6	-	74	
    /// 2110	7	-	31	
    /// 2112	8	⑧合計 
    /// 1022	9	⑦源泉徴収税額 
    /// 1023	10	⑥支払金額 
    /// 1024	11	区分 
    /// 1148	12	住所地 
    /// 2116	13	①　整理欄はあなたが書く必要はありません。 
    /// 1025	14	1　　報酬・料金、契約金及び賞金（懸賞金を含みます。）などの支払調書 
    /// 1026	15	報酬若しくは料金又は契約金 
    /// 1027	16	⑫職業（事業の種類） 
    /// 1028	17	生年月日 
    /// 1029	18	〒 
    /// 1147	19	⑩　支払を受ける者 
    /// 1030	20	フリガナ 
    /// 1031	21	氏名又は名称  
    /// 1032	22	(法人番号) 
    /// </history>
    /// -----------------------------------------------------------------------------
    public class Table_HT0056 : Hand.Fendevio.Lambda.FormMDIBase
    {
        /// -----------------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataMangaer_">表データの参照先データマネージャ</param>
        /// <history>
        /// 報奨金等に係る支払調書 [2015/03/16]
        /// </history>
        /// -----------------------------------------------------------------------------
        public Table_HT0056(DataManager dataMangaer_)
            : base()
        {
            // Must run first: it creates rowList1, whose DesignRowCount (set to 10 here) and
            // meisai area DBReDraw reads later. Both this call and the D assignment must finish
            // before the first redraw, or DBReDraw has no grid or data source to work with.
            InitializeComponent();

            // データマネージャ保持
            D = dataMangaer_;
        }

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// 本表の再描画時に呼ばれるメソッド
        /// </summary>
        /// <history>
        /// 報奨金等に係る支払調書 [2015/03/16]
        /// </history>
        /// -----------------------------------------------------------------------------
        public override void DBReDraw()
        {
            // レコード行確保
            D.CreateInitDBRows("HT00561", rowList1.DesignRowCount);

            // レイアウトとDBコントロールリンク
            rowList1.meisai.DataRows = base.D.T.Tables["HT00561"].Select("", "VIEWIDX");
        }

        
        /// -----------------------------------------------------------------------------
        /// <summary>
        /// KeyDownイベントを処理する
        /// </summary>
        /// <param name="e">発生したイベントデータを格納しているKeyEventArgs</param>
        /// <remarks>F1キーによりヘルプを表示する。</remarks>
        /// <history>
        /// 報奨金等に係る支払調書 [2015/03/16]
        /// </history>
        /// -----------------------------------------------------------------------------
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // F1 is the only key this form handles itself; every other key goes straight on to the
            // base handler unchanged.
            if (Keys.F1 == e.KeyCode)
            {
                // Asks ShowHelp for the PDF help page registered under the fixed number 466 for
                // this table.
                ShowHelp.ShowPDFHelp(466);
                // Marks F1 as consumed so handlers that check Handled can skip it.
                e.Handled = true;
            }

            // Runs for every key, F1 included, because it sits outside the if block; the base form
            // therefore still sees F1, now flagged as handled.
            base.OnKeyDown(e);
        }


        /// -----------------------------------------------------------------------------
        /// <summary>
        /// リソースを解除する。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true。 
        /// マネージ リソースが破棄されない場合は false</param>
        /// <history>
        /// 報奨金等に係る支払調書 [2015/03/16]
        /// </history>
        /// -----------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The null check matters because InitializeComponent never assigns components, so on
            // the disposing path it can still be null here.
            if (disposing && components != null)
            {
                // Releases only what the container holds; rowList1, laTextBox1 and laComboBox1 sit
                // in Controls and are disposed by the base form with its other children.
                components.Dispose();
            }
            // Always called, on both the disposing and finalizer paths, so the base form can
            // release its own resources.
            base.Dispose(disposing);
        }

        #region デザイナで生成されたコード

        /// -----------------------------------------------------------------------------
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        /// <history>
        /// 報奨金等に係る支払調書 [2015/03/16]
        /// </history>
        /// -----------------------------------------------------------------------------
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HT0056));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 479;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.VarArrow;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells25"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells26"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells27"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells28"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells29"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells30"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells31"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells32"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells33"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells34"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells35"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells36"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells37"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells38"))));
            this.rowList1.HeaderHeight = 479;
            this.rowList1.HeaderWidth = 177;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(665, 479);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(432, 171);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(497, 290);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // Table_HT0056
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(698, 506);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "HT0056_D_1_C1";
            this.Name = "Table_HT0056";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // #####################
        // 変数定義_HT0056.txt
        // #####################
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid holding the whole layout: 39 header fixed cells, 25 detail cells and 23 detail
        /// fixed cells, all loaded from resources. DBReDraw fills its meisai.DataRows with the
        /// sorted "HT00561" rows.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        /// <summary>
        /// Text box placed at (432, 171) with no Cell or DataItem assigned at design time. The
        /// SetChildIndex calls put it in front of rowList1.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        /// <summary>
        /// Combo box placed at (497, 290) with no Cell or DataItem assigned at design time. It
        /// receives SetChildIndex 0 last, so it is the front-most of the three controls added to
        /// this form.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
    }
}
