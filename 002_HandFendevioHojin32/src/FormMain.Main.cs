/*
 * Sets up the corporate module's main form and the callbacks used by its schema check. The
 * constructor ties the shared data manager to this edition: its header values, message manager,
 * recalculation and conversion delegates, and empty tables. It then loads the module menu, the
 * transfer table (once per process) and the administrative master, and builds the pick lists. Load
 * moves settings, reads the schema-check definition and sets menu state; a failed read leaves
 * _schemaClass null and keeps the message. The remaining handlers map a field number to its form,
 * give detail rows in VIEWIDX order, skip empty rows and unselected forms, and show the error
 * dock.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Athena.DenshiMaster2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.License;
using Hand.Fendevio.Shared;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>メインフォームの生成と起動、帳票・スキーマチェックから呼ばれる処理</summary>
    public partial class FormMain
    {
        /// <summary>スキーマチェックの定義（読めなければ null）と一括チェック</summary>
        private SchemaClass _schemaClass;
        private SchemaIkkatsuCheck _schemaIkkatsu;
        /// <summary>スキーマチェックの定義が読めなかった理由（M126 に出す）</summary>
        private string schemaCheckLoadErrorMessage = "";
        /// <summary>この製品・年度版のライセンス（バージョン情報に出す）</summary>
        private LicenseDataManagerBase licenseDataManager;

        public FormMain()
        {
            InitializeComponent();
            // FormMain's handler calls the base's common tools itself, so it takes the place of the base's.
            this.ultraToolbarsManager1.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(base.ultraToolbarsManager1_ToolClick);
            // Removing the base handler first keeps one click from running the common tools twice,
            // once from each handler.
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.Text = Program.PRODUCTNAME;
            // 版（年度版）・バージョンはデータのヘッダーに書かれ、開くときに比べられる
            this._dataManager.Ban = Program.NENDO;
            this._dataManager.Version = Program.VERSION;
            // Edition holds the same year as Ban but as a number; int.Parse throws during
            // construction if NENDO is not all digits.
            this._dataManager.Edition = int.Parse(Program.NENDO);
            this._dataManager.Product = Hand.Fendevio.FendevioCommon2.ProductType.Hojin;
            this._dataManager.MessageManKobetu = this.messageManagerKobetu;
            this.licenseDataManager = new LicenseDataManagerBase(Program.PRODUCT_ID, Program.EDITION_DISPLAY_NAME, int.Parse(Program.NENDO));
            // モジュールのメニュー（MenuData.xml）：帳票の名前と既定の並び順
            using (StreamReader r = new StreamReader(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Hojin32.MenuData.xml"), Encoding.UTF8))
            {
                // This copy of the menu is what RebuildingMenuSort reads to give hidden menus
                // their default SORT.
                this.mainMenuDataSet.ReadXml(r);
            }
            // 全帳票の計算（再計算）
            this._dataManager.calculateAllExecute = delegate (object sender_, EventArgs e_) { CalculateMain.AllExecute((DataManager)sender_, e_); };
            // 別の版・バージョンのファイルを開いたときの変換
            this._dataManager.convertOpenProc = new DataManager.ConvertProc(ConvertMain.Open);
            // 空の申告データの表（明細表・メニュー）と転記表
            ReturnSchema.SetTables(this._dataManager);
            // 転記表は１プロセスに１回読む（読むたびに転記項目が加わる）
            if (TenkiManager.TenkiItems.Count == 0)
            {
                TenkiManager.Load(this._dataManager);
            }
            // 行政情報マスター（共通フォルダの Master.xml。MasterFilePath が配布の版に更新する）
            string master = MahoujinCommonConfigManager.GetInstance().MasterFilePath;
            // If the master file is missing, nothing is read; the list calls below then fall back
            // to an empty 0×2 array whenever they get null.
            if (File.Exists(master))
            {
                MasterFileLibrary.MasterFileDataSet.ReadXml(master);
            }
            // 一覧の値（LV）：項目ごとの一覧。事業所の都道府県（CJIGYO_D_1_C21、コード 1～47、東京都は 48・49）はマスターの都道府県から。
            // 事業所の地方公共団体コード（CJIGYO_D_1_C22）は電子申告の一覧：その行の都道府県（C4）の市区町村の「コード：名前」（マスター）
            this._dataManager.getListNameProc = delegate (DataManager owner_, string fieldName_, DataRow row_, ref bool isDenshi_) { isDenshi_ = fieldName_ == "CJIGYO_D_1_C22"; return fieldName_; };
            // C4 of the same detail row gives the prefecture, so each row's city list follows the
            // prefecture chosen on that row.
            this._dataManager.getDenshiListProc = delegate (DataManager owner_, string fieldName_, DataRow row_) { return new MasterFileLibrary().GetCityCodeList(row_["C4"].ToString()) ?? new string[0, 2]; };
            string[,] prefectures = new MasterFileLibrary().GetPrefectureList() ?? new string[0, 2];
            // Each cell equal to "13000" adds one extra row, because Tokyo becomes two entries; 47
            // prefectures with one Tokyo gives 48 rows.
            string[,] list = new string[prefectures.GetLength(0) + prefectures.Cast<string>().Count(c => c == "13000"), 2];
            for (int i = 0, j = 0; i < prefectures.GetLength(0); i++, j++)
            {
                int code;
                // The column-1 code is divided by 1000, so "01000" becomes "1". A code that does
                // not parse gives "" and leaves code at 0.
                list[j, 0] = int.TryParse(prefectures[i, 1], out code) ? (code / 1000).ToString() : "";
                list[j, 1] = prefectures[i, 0];
                // The Tokyo row's values are overwritten, and j advances one extra step so that
                // Tokyo fills two consecutive slots.
                if (code == 13000)
                {
                    // 東京都の事業所は 48（特別区）と 49（市町村）：名前は地方公共団体コードの一覧（GetCityCodeList）の鍵
                    list[j, 0] = CalculateCJIGYO.TOKYO_TOKU.ToString();
                    list[j++, 1] = "東京特";
                    list[j, 0] = CalculateCJIGYO.TOKYO_GAI.ToString();
                    list[j, 1] = "東京外";
                }
            }
            // The list is registered under the field name; the same name is what getListNameProc
            // returns for every field.
            ListManager.SetList(this._dataManager, "CJIGYO_D_1_C21", "CJIGYO_D_1_C21", list);
            // 別表五（一）の科目（H05010_D_1_C2）：別表四から転記した科目を CalculateH04TEN が先頭の行に書く
            ListManager.SetList(this._dataManager, "H05010_D_1_C2", "H05010_D_1_C2", new string[1, 2]);
            // 税理士法第33条の2 添付書面の相談内容（KZTMP1 / KZTMP2 の T_6_1_1・T_7_1_1）：計算が見出しを選ぶ文字
            ListManager.SetList(this._dataManager, "KZTMP1_T_6_1_1", "KZTMP1_T_6_1_1", CalculateKZTMP1.SodanNaiyoList);
            ListManager.SetList(this._dataManager, "KZTMP1_T_7_1_1", "KZTMP1_T_7_1_1", CalculateKZTMP1.SodanNaiyoList);
            ListManager.SetList(this._dataManager, "KZTMP2_T_6_1_1", "KZTMP2_T_6_1_1", CalculateKZTMP2.SodanNaiyoList);
            ListManager.SetList(this._dataManager, "KZTMP2_T_7_1_1", "KZTMP2_T_7_1_1", CalculateKZTMP2.SodanNaiyoList);
        }

        /// <summary>起動：設定の移し替え、スキーマチェックの定義の読込、ツールチップ、メニュー</summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            IniFileMove();
            OldListMove();
            try
            {
                // Any exception here is caught below, so a bad definition does not stop the form
                // from loading.
                SchemaMapFileLoad();
            }
            catch (Exception ex)
            {
                this._schemaClass = null;
                this.schemaCheckLoadErrorMessage = ex.Message;
            }
            SetTooltipEnabled();
            MenuEnableSet();
        }

        /// <summary>表示の後：データを開いていなければ最近開いたデータを出す</summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            // The recent-data list appears only when no data is open.
            UCDataListRecentOpen.Visible = !this._dataManager.IsDataAlive;
            this.Activate();
        }

        /// <summary>帳票の頁が変わった：処理選択・印字設定・印刷プレビューの可否を付け直す</summary>
        private void ChangePageState()
        {
            MenuEnableSet();
        }

        /// <summary>帳票を離れる前に入力を確かめる（日付などが正しくなければ離れない）</summary>
        private void FormMDIBase_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FormMDIBase mdi = sender as FormMDIBase;
            // A sender that is not a FormMDIBase never cancels leaving the form.
            if (mdi != null && !mdi.FormValidating())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Losing focus may change what the menu allows, so enablement is recomputed.
        /// </summary>
        private void FormMDIBase_LostFocus(object sender, EventArgs e)
        {
            MenuEnableSet();
        }

        /// <summary>スキーマエラーの一覧を閉じた：下のドックを隠す</summary>
        private void SchemaErrorDockClose(object sender, EventArgs e)
        {
            this.dockableWindow1.Visible = false;
        }

        /// <summary>項目（フィールド番号）の帳票のキー ID_KUBUN（帳票メニューに無ければ null）</summary>
        private string GetForm(string fieldNo_)
        {
            // 提出先のコードは提出先地方公共団体で入力する（送信前のチェックと同じ）
            if (fieldNo_ == "C06000_D_1_C401" || fieldNo_ == "C20000_D_1_C402") return "DORGNZ_DENSHI";
            // The form ID is the part before the first underscore; "H01011_T_1_1" gives "H01011".
            string id = fieldNo_.Split('_')[0];
            DataRow[] rows = this._dataManager.T.Tables["MainMenu"].Select("ID = '" + id + "'");
            // The result, such as "H01011_HOJIN", has the ID_KUBUN shape that TyouhyouShow splits.
            // If several menu rows match, the first one wins.
            return rows.Length == 0 ? null : id + "_" + rows[0]["KUBUN"];
        }

        /// <summary>明細の項目（ID_D_n_Ckk）の行（VIEWIDX 順）</summary>
        private DataRow[] GetDatas(string fieldNo_)
        {
            string[] parts = fieldNo_.Split('_');
            // Only four-part field numbers have a detail table, named from the ID plus the third
            // part: "H05010_D_1_C2" reads table "H050101". Other shapes and missing tables give
            // null.
            DataTable table = parts.Length == 4 ? this._dataManager.T.Tables[parts[0] + parts[2]] : null;
            // The empty filter selects every row; without a VIEWIDX column the rows keep table
            // order.
            return table == null ? null : table.Select("", table.Columns.Contains("VIEWIDX") ? "VIEWIDX" : "");
        }

        /// <summary>明細の行をチェックするか：入力のある行だけ</summary>
        private bool RowKobetuCheck(string fieldNo_, DataRow row_)
        {
            // An empty row is left out of the check, so blank trailing rows raise no errors.
            return !MahoujinShared32.MahoujinShared.IsEmptyRow(row_, row_.Table);
        }

        /// <summary>連番の項目：明細の行の数だけの連番</summary>
        private string[] GetSeqRows(string fieldNo_)
        {
            DataRow[] rows = GetDatas(fieldNo_);
            // With three rows this gives "1", "2", "3"; it gives null when there is no detail
            // table.
            return rows == null ? null : Enumerable.Range(1, rows.Length).Select(i => i.ToString()).ToArray();
        }

        /// <summary>帳票ごとの項目の調整：帳票メニューで選ばれていない帳票の項目は飛ばす</summary>
        private void ChangeDetailItem(TyohyoClass tyohyo_, Detail item_)
        {
            // Skip is only ever set here, never cleared, so a skip set elsewhere survives.
            if (!MenuUtility.IsFormSelected(this._dataManager, tyohyo_.Id, tyohyo_.Kubun))
            {
                item_.Skip = true;
            }
        }

        /// <summary>帳票ごとのチェックの後：足すエラーは無い</summary>
        private void TyohyoKobetuCheck(TyohyoClass tyohyo_, STargets target_, List<SchemaErrorClass> errors_)
        {
        }

        /// <summary>一括チェックの後：エラーの一覧を出す</summary>
        private void AfterExecuteProcess(object sender, EventArgs e)
        {
            // The dock stays visible until SchemaErrorDockClose hides it again.
            this.dockableWindow1.Visible = true;
        }
    }
}
