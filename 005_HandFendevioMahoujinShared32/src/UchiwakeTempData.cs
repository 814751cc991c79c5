/*
 * Builds the print-ready row table for one 内訳書 ID from the source table the DataManager holds.
 * LoadSettings turns the per-ID options into flags, a rows-per-page count, a zero-amount filter, a
 * SonotaIkkatsu accumulator and three SubTotal levels. Create then walks the filtered source rows
 * in VIEWIDX order through a Mode bit state machine that emits data, blank, subtotal, 科目 total,
 * その他 and page-filling rows one step per pass. Added rows are tagged in C1 (1 data, 0 blank, -1 to
 * -3 subtotal levels, -10 科目 total, -20 grand total, -99 page carry, 10 その他), and their VIEWIDX is
 * rewritten to their 1-based position, which the total filters rely on. Create reads every field
 * LoadSettings sets, so both constructors call LoadSettings first.
 */
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Check;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.MahoujinShared32
{
    /// <summary>
    /// 内訳書作成用テンポラリデータ
    /// </summary>
    public class UchiwakeTempData
    {
        #region メンバ変数

        /// <summary>
        /// Holds the table Create returns; it is assigned only in the constructors and exposed
        /// through the DataTable property.
        /// </summary>
        private DataTable dstTable = null;

        /// <summary>条件設定に対するデータの置換えを行うか</summary>
        private bool isReplace = false;

        /// <summary>改ページによる小計行を出力するか</summary>
        private bool IsPageChange = false;

        /// <summary>小計行を出力するか</summary>
        private bool IsSokei = false;

        /// <summary>計行を出力するか</summary>
        private bool IsFixedKei = false;

        /// <summary>出力行数</summary>
        private int LineCount = 0;

        /// <summary>データ抽出文字列</summary>
        public string FilterString = string.Empty;

        /// <summary>一括設定クラス</summary>
        private SonotaIkkatsu SonotaTotal = new SonotaIkkatsu();

        /// <summary>科目小計クラス</summary>
        private SubTotal KamokuTotal = new SubTotal();

        /// <summary>任意小計クラス(0:１小計にあたる、1:２小計、2:３小計)</summary>
        private SubTotal[] SubTotal = new SubTotal[3];

        /// <summary>
        /// Column that receives the title text on every total, carry and その他 row Create adds;
        /// chosen per ID at the end of LoadSettings (C5, C7 or C4).
        /// </summary>
        private string C_TITLE;

        #endregion

        #region プロパティ

        /// <summary>データテーブル</summary>
        public DataTable DataTable
        {
            get { return dstTable; }
        }

        /// <summary>出力ページ数</summary>
        public int PageCount
        {
            get
            {
                // Ceiling division of the row count by LineCount: 25 rows with LineCount 24 give
                // (25 + 23) / 24 = 2 pages. GetLineCount never returns 0, so the divisor is at
                // least 1 once LoadSettings has run. An empty table still counts as one page.
                if (DataTable.Rows.Count != 0)
                {
                    return ((DataTable.Rows.Count + LineCount - 1) / LineCount);
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>条件設定に対するデータの置換えを行うか</summary>
        public bool IsReplace
        {
            get { return isReplace; }
            set { isReplace = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// IsReplace is set first because IsReplaceSameData reads it while LoadSettings fills the
        /// subtotal levels. The source is the table named ID_ followed by "1", which Create copies
        /// rather than edits.
        /// </summary>
        public UchiwakeTempData(string ID_, DataManager dm_, bool IsReplace_)
        {
            IsReplace = IsReplace_;

            // Inside LoadSettings, IsPageChange is computed before the other flags because
            // GetSokei and GetFixedKei read it, and FilterString is computed before it is handed
            // to SonotaTotal.
            LoadSettings(ID_, dm_);

            dstTable = Create(dm_.T.Tables[ID_ + "1"], dm_);
        }

        /// <summary>
        /// Same sequence as the three-argument constructor, with IsReplace fixed to true so that
        /// subtotal levels can use the SameData setting.
        /// </summary>
        public UchiwakeTempData(string ID_, DataManager dm_)
        {
            IsReplace = true;

            LoadSettings(ID_, dm_);

            dstTable = Create(dm_.T.Tables[ID_ + "1"], dm_);
        }

        #endregion

        #region 印刷データ編集テンポラリクラス用基礎情報読込

        /// <summary>
        /// 印刷データ編集テンポラリクラス用基礎情報読込
        /// </summary>
        /// <param name="ID_">内訳書 ID</param>
        /// <param name="dm_">データマネージャ</param>
        public void LoadSettings(string ID_, DataManager dm_)
        {
            // 科目集計
            this.IsPageChange = this.GetPageChange(ID_, dm_[ID_ + "_T_0_IsPageChange"].I == 1);
            // 小計行出力
            this.IsSokei = this.GetSokei(ID_, dm_[string.Format("{0}_T_0_TotalPrint", ID_)].I == 1) && this.IsPageChange == false;
            // 計出力
            this.IsFixedKei = this.GetFixedKei(ID_, this.IsPageChange);
            // 出力行数
            this.LineCount = this.GetLineCount(ID_);
            // データ検索条件
            this.FilterString = this.GetFilterString(ID_, dm_[ID_ + "_T_0_IsZero"].I == 1);

            // 科目小計
            this.KamokuTotal.IsActived = this.IsPageChange;
            // The 科目 total always watches C4, the only column IsKamokuField accepts as a 科目 field.
            this.KamokuTotal.FieldName = "C4";
            // 条件囲み時の表示集計
            this.KamokuTotal.SameData = dm_["PRINT_T_0_SameData"].I;

            // 一括設定
            this.SonotaTotal.IsLimit = dm_[string.Format("{0}_T_0_IsPrintLimit", ID_)].I == 1;
            // SonotaTotal.SouTable and the IsLimit setting above must be in place before ID is
            // assigned on the next line.
            this.SonotaTotal.SouTable = dm_.T.Tables[ID_ + "1"]; ;
            // Assigning ID runs SetID, which fixes KeyField, ValueField, KINGAKU and the printable
            // VIEWIDX list; building that list reads isLimit and SouTable, which is why both are
            // set before this line.
            this.SonotaTotal.ID = ID_;
            this.SonotaTotal.IsActived = dm_[string.Format("{0}_T_0_IsALLPrint", ID_)].I == 1;
            this.SonotaTotal.FilterString = this.FilterString;
            // The IsKamoku setter keeps the value only when IsActived is already true, so this
            // line must follow the IsActived assignment; with 一括 off it stays false no matter what
            // KamokuTotal says.
            this.SonotaTotal.IsKamoku = this.KamokuTotal.IsActived; // 科目小計が実施ならば

            // 任意小計
            for (int i = 0; i < this.SubTotal.Length; i++)
            {
                // Each of the three levels gets a fresh SubTotal; only levels with a non-empty
                // ItemName setting are configured further, the others are left as constructed.
                this.SubTotal[i] = new SubTotal();
                this.SubTotal[i].ItemName = dm_[string.Format("{0}_T_0_ItemName{1}", ID_, i + 1)].S;
                if (string.IsNullOrEmpty(this.SubTotal[i].ItemName) == false)
                {
                    // The FieldName setting is cut at underscores and only the last piece is kept,
                    // e.g. a setting of "A_B_C5" yields "C5"; a value without any underscore is
                    // kept whole.
                    this.SubTotal[i].FieldName = dm_[string.Format("{0}_T_0_FieldName{1}", ID_, i + 1)].S.Split('_')[dm_[string.Format("{0}_T_0_FieldName{1}", ID_, i + 1)].S.Split('_').Length - 1];
                    // The level is active only when its IsSubTotal setting is 1; the checks below
                    // can still switch it off.
                    this.SubTotal[i].IsActived = dm_[string.Format("{0}_T_0_IsSubTotal{1}", ID_, i + 1)].I == 1;

                    // 当コンボボックスで科目を指定し、科目集計も行う場合は、小計行は使用しない
                    if (this.IsKamokuField(ID_, this.SubTotal[i].FieldName))
                    {
                        // 預金の「その他一括」は、金額指定無の場合は実行しない
                        if (ID_ == "UURIKA" || ID_ == "UKAIKA")
                        {
                            // For these two IDs the 科目 flag on the その他 accumulator is raised only
                            // when the IsSubTotalPrint setting is 1; every other ID raises it
                            // whenever the level's field is the 科目 field.
                            if (dm_[string.Format("{0}_T_0_IsSubTotalPrint", ID_)].I == 1)
                            {
                                this.SonotaTotal.IsKamoku = true;
                            }
                        }
                        else
                        {
                            this.SonotaTotal.IsKamoku = true;
                        }

                        // With 科目 totals already on, a subtotal on the same C4 field would print a
                        // second total for the same groups, so this level is switched off; the
                        // settings below are still filled for it.
                        if (this.KamokuTotal.IsActived == true)
                        {
                            this.SubTotal[i].IsActived = false;
                        }
                    }

                    // 条件囲み時の表示集計
                    this.SubTotal[i].SameData = this.IsReplaceSameData(ID_, this.SubTotal[i].FieldName) ? dm_["PRINT_T_0_SameData"].I : 0;

                    // 入力項目数
                    this.SubTotal[i].FieldLength = this.GetFieldLength(ID_, this.SubTotal[i].FieldName);

                    // 集計名称
                    switch (dm_[string.Format("{0}_T_0_SubTotalName{1}", ID_, i + 1)].S)
                    {
                        // 年月日（20日締）
                        case "(年月日・20日締)計":
                            // IsDate steers IsShokei: 20 and 30 compare year, month and day
                            // columns, 32 compares year and month, 40 year only, and any other
                            // value compares the GetFields values. A field that IsDateField20 does
                            // not list gets 99.
                            this.SubTotal[i].IsDate = IsDateField20(ID_, this.SubTotal[i].FieldName) ? 20 : 99;
                            break;
                        // 年月日（月末）
                        case "(年月日・月末)計":
                            // 給与所得の支払調書で給与支払年月(YYYYMM)の場合は、月計として扱う
                            if (ID_.Equals("UGENSE") || ID_.Equals("UTOTIU"))
                            {
                                // For UGENSE and UTOTIU the 月末 name always yields 32, so only year
                                // and month are compared, whatever the field is.
                                this.SubTotal[i].IsDate = 32;
                            }
                            else
                            {
                                // Outside those two IDs, a field that IsDateField30 does not list
                                // falls back to 99.
                                this.SubTotal[i].IsDate = IsDateField30(ID_, this.SubTotal[i].FieldName) ? 30 : 99;
                            }
                            break;
                        // Without a date total name, UTOTIU's C13 gets 40; any other field gets 99
                        // when it spans several columns (FieldLength > 1) and 0 for a single
                        // column. Only 0 lets Create overwrite the row's field with the subtotal
                        // Text.
                        default:
                            // 配当の配当期間(YYYYMMDD)の場合
                            if (ID_.Equals("UTOTIU") && this.SubTotal[i].FieldName=="C13") this.SubTotal[i].IsDate = 40;
                            else this.SubTotal[i].IsDate = this.SubTotal[i].FieldLength > 1 ? 99 : 0;
                            break;
                    }

                    // GetTitleName blanks the title when the chosen total name matches the kind of
                    // field selected, e.g. "(科目)計" on UUKETE's C4 returns an empty string;
                    // otherwise the name is used as the subtotal row title.
                    this.SubTotal[i].TitleName = this.GetTitleName(ID_, this.SubTotal[i].FieldName, dm_[string.Format("{0}_T_0_SubTotalName{1}", ID_, i + 1)].S);

                }
            }

            // C_TITLE is the column Create writes total titles into; three IDs use a column other
            // than C4.
            switch (ID_)
            {
                case "UUKETE":
                    C_TITLE = "C5";
                    break;
                case "UGENSE":
                    C_TITLE = "C7";
                    break;
                case "UKARII":
                    C_TITLE = "C5";
                    break;
                default:
                    C_TITLE = "C4";
                    break;
            }
        }

        #endregion

        #region テンポラリークラス作成

        /// <summary>
        /// 仮置きテーブル作成
        /// </summary>
        /// <param name="SouTable_">ソーステーブル</param>
        /// <param name="dm_">データマネージャ</param>
        /// <returns>テーブルオブジェクト</returns>
        public DataTable Create(DataTable SouTable_, DataManager dm_)
        {
            DataTable result;
            try
            {
                #region 新しいデータテーブルの準備

                // ソースデータテーブルより新しいデータテーブルのスキーマをコピー
                DataTable SouTable = SouTable_.Copy();
                // NewTable is replaced on the next line by a Clone of the copied source, which has
                // the same columns and no rows, so the index-based copy of SouViews rows into
                // NewTable lines up column for column.
                DataTable NewTable = new DataTable();
                NewTable = SouTable.Clone();

                #endregion

                #region 新データテーブル抽出レコード件数の取得

                // RecordCount bounds the walk: End becomes true once ViewIdx reaches it, and
                // SouViews is indexed by ViewIdx only while End is false.
                int RecordCount = MahoujinShared.RecordCount(SouTable, this.FilterString);

                #endregion

                #region 一括処理の抽出データの取得

                // SouViews holds the rows passing FilterString sorted by VIEWIDX; the loop
                // consumes them one at a time on data, blank and skip steps.
                DataRow[] SouViews = SouTable.Select(this.FilterString, "VIEWIDX");

                // A null PrintList means every row may print on its own line; when the その他 limit
                // is on, it holds the source VIEWIDX values GetPrintList selected for individual
                // printing.
                List<int> PrintList = null;

                // 出力対象の科目
                List<string> PrintKamokus = null;

                // Per ID a ranking column and cap are chosen: rows are taken highest amount first,
                // up to 100 (20 for UTOTIU). IDs not listed leave PrintList null even with the
                // limit on.
                if (this.SonotaTotal.IsLimit)
                {
                    switch (this.SonotaTotal.ID)
                    {
                        case "UYOKIN":
                        case "UKOTEI":
                            PrintList = this.GetPrintList(SouTable, "C8", 100);
                            break;

                        case "UZASON":
                            if (this.KamokuTotal.IsActived)
                            {
                                PrintKamokus = new List<string>();
                                // With 科目 totals on, the 科目 values of the selected rows are
                                // gathered into PrintKamokus, so that 科目 totals are later printed
                                // only for 科目 that had rows selected.
                                PrintList = this.GetPrintList(SouTable, "C8", 100, PrintKamokus, this.KamokuTotal.FieldName);
                            }
                            else
                            {
                                PrintList = this.GetPrintList(SouTable, "C8", 100);
                            }
                            break;

                        case "UTANAO":
                        case "UYUUKA":
                            if (this.KamokuTotal.IsActived)
                            {
                                PrintKamokus = new List<string>();
                                PrintList = this.GetPrintList(SouTable, "C9", 100, PrintKamokus, this.KamokuTotal.FieldName);
                            }
                            else
                            {
                                PrintList = this.GetPrintList(SouTable, "C9", 100);
                            }
                            break;

                        case "UTOTIU":
                            PrintList = this.GetPrintList(SouTable, "C20", 20);
                            break;

                        case "UYATIN":
                            PrintList = this.GetPrintList(SouTable, "C17", 100);
                            break;

                        case "UKENRI":
                            PrintList = this.GetPrintList(SouTable, "C10", 100);
                            break;

                        case "USIYOU":
                            PrintList = this.GetPrintList(SouTable, "C22", 100);
                            break;

                        case "UZAEKI":
                            // A row whose C5 text, with half- and full-width spaces removed,
                            // equals the listed text is selected whatever its amount, still within
                            // the 100-row cap.
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C5", new string[] { "税金の還付金" }));

                            if (this.KamokuTotal.IsActived)
                            {
                                PrintKamokus = new List<string>();
                                // SetID assigns no KINGAKU for this ID, so the minimum stays at
                                // its initial 0 and every non-negative amount qualifies before the
                                // filter is even consulted.
                                PrintList = this.GetPrintList(SouTable, "C8", 100, this.SonotaTotal.KINGAKU, filters, PrintKamokus, this.KamokuTotal.FieldName);
                            }
                            else
                            {
                                PrintList = this.GetPrintList(SouTable, "C8", 100, this.SonotaTotal.KINGAKU, filters);
                            }
                            break;
                    }
                }

                #endregion

                // The loop keeps going while source rows remain or any Mode bit is still pending,
                // so the closing totals are emitted after the last row.
                bool End = false;   // 終了判定
                int Mode = 0;       // 編集区分
                // ViewIdx advances only on data (64) and blank (4096) steps or when a row is
                // skipped; total steps leave it unchanged.
                int ViewIdx = 0;

                do
                {
                    #region 編集モード区分の判定

                    // Bit mask of active subtotal levels: 4 >> i maps level 0 to 4, level 1 to 2
                    // and level 2 to 1, so with levels 0 and 1 active the mask is 6. It is rebuilt
                    // every pass.
                    int WorkSubTotalIsActived = 0;
                    for (int i = 0; i < this.SubTotal.Length; i++)
                    {
                        WorkSubTotalIsActived |= (this.SubTotal[i].IsActived ? 4 >> i : 0);
                    }

                    // Recomputed every pass; once true, no further rows are read and only pending
                    // Mode bits are worked off.
                    End = ViewIdx >= RecordCount;

                    switch (this.SonotaTotal.ID)
                    {
                        case "UTANAO":
                        case "UYUUKA":
                        case "UZASON":
                        case "UZAEKI":
                            // 科目集計 と 科目指定がすでにに行われている時
                            if (this.KamokuTotal.IsActived && !End && (PrintList != null) && (PrintList.Contains((int)SouViews[ViewIdx]["VIEWIDX"]) == false))
                            {
                                // For these IDs with 科目 totals on, rows outside PrintList are
                                // skipped outright without a blank row, so they neither print nor
                                // take part in the 科目 change check; continue goes to the while
                                // test, which holds because End was false.
                                ViewIdx++;
                                continue;
                            }
                            break;
                    }

                    // A new decision is made only when Mode is 0; while bits remain, each pass
                    // handles one bit and clears it, so one source row can take several passes
                    // before it is consumed.
                    if (Mode.Equals(0))
                    {
                        if (End)
                        {
                            // At the end every active subtotal level is flushed, plus the 科目 total
                            // (32) if it is enabled, otherwise the その他 row (16) when the
                            // accumulator's 科目 flag is set.
                            Mode = WorkSubTotalIsActived;
                            Mode |= this.KamokuTotal.IsActived ? 32 : this.SonotaTotal.IsKamoku ? 16 : 0;
                        }
                        else
                        {
                            // 科目集計
                            if (this.KamokuTotal.IsModified(SouViews[ViewIdx][this.KamokuTotal.FieldName].ToString()))
                            {
                                // A 科目 change also closes every active subtotal level. ViewIdx is
                                // not advanced, so the same row is examined again once Mode is
                                // back to 0.
                                Mode = 32 + WorkSubTotalIsActived;
                            }
                            else if (this.IsShokei(0, SouViews[ViewIdx]))       // 小計判定
                            {
                                // A level-0 change closes all three levels (the full mask);
                                // because of the else-if chain, IsShokei for levels 1 and 2 is not
                                // called on that pass. Bit 16 is added to flush pending その他 rows
                                // only when 科目 totals are off.
                                Mode = WorkSubTotalIsActived + (this.SonotaTotal.IsKamoku && this.KamokuTotal.IsActived == false ? 16 : 0);
                            }
                            else if (this.IsShokei(1, SouViews[ViewIdx]))       // 小計判定
                            {
                                // A level-1 change keeps only bits 2 and 1, e.g. mask 6 becomes 2,
                                // so the outer level-0 total is not closed.
                                Mode = (WorkSubTotalIsActived & 3) + (this.SonotaTotal.IsKamoku && this.KamokuTotal.IsActived == false ? 16 : 0);
                            }
                            else if (this.IsShokei(2, SouViews[ViewIdx]))       // 小計判定
                            {
                                // A level-2 change closes only the innermost level; IsShokei(2) is
                                // true only for an active level, so bit 1 always has a SubTotal to
                                // close.
                                Mode = 1 + (this.SonotaTotal.IsKamoku && this.KamokuTotal.IsActived == false ? 16 : 0);
                            }
                            else
                            {
                                // With その他 active, a 科目 name change while folded rows are waiting
                                // emits the pending その他 row first (16). Otherwise an empty row, or
                                // one IsModified folds into the その他 total, takes the 4096 path and
                                // is not printed as data; IsModified is not called for an empty
                                // row.
                                if (this.SonotaTotal.IsActived)
                                {
                                    if (this.SonotaTotal.IsKamokuNameChange(SouViews[ViewIdx]["C4"].ToString()))
                                        Mode = 16;
                                    else
                                        Mode = PrintUtility.IsEmptyRow(SouViews[ViewIdx], NewTable) || this.SonotaTotal.IsModified(SouViews, ViewIdx) ? 4096 : 64;
                                }
                                else
                                    Mode = PrintUtility.IsEmptyRow(SouViews[ViewIdx], NewTable) ? 4096 : 64;
                            }
                        }
                    }

                    #endregion

                    /* 改ページ判定無しは、小計行を出力しない */

                    #region 科目集計もしくは固定の小計行出力
                    if ((NewTable.Rows.Count + 1) % LineCount == 0)
                    {
                        // When the next row would take the last line of a page (row count + 1 a
                        // multiple of LineCount, e.g. 23 rows with LineCount 24), a carry row
                        // tagged -99 fills that line, only with page totals or fixed 計 on, and
                        // only if something still follows: folded その他 rows, a Mode other than 0 or
                        // 32, or more source rows under fixed 計.
                        if (this.IsPageChange || this.IsFixedKei)
                        {
                            if ((this.SonotaTotal.Count > 0) ||
                                (Mode.Equals(0) == false && Mode.Equals(32) == false) ||
                                (this.IsFixedKei && End == false))
                            {
                                DataRow KamokuRow = MahoujinShared.GetRowEmpty(NewTable);
                                KamokuRow["C1"] = -99;
                                // UYOKIN1 gets an empty title on the carry row; other tables show
                                // the 科目 title text under page totals and "計" otherwise.
                                if (NewTable.TableName.Equals("UYOKIN1"))
                                {
                                    KamokuRow[this.C_TITLE] = "";
                                }
                                else
                                {
                                    KamokuRow[this.C_TITLE] = this.IsPageChange ? this.KamokuTotal.TitleText : "計";
                                }
                                NewTable.Rows.Add(KamokuRow);
                            }
                        }
                    }
                    #endregion

                    #region 先頭行判定
                    // Once a page is full, IsTop is set on the 科目 total and on every subtotal
                    // level before anything is placed on the next page.
                    if (NewTable.Rows.Count > 0 && (NewTable.Rows.Count % LineCount == 0))
                    {
                        KamokuTotal.IsTop = true;

                        for (int i = 0; i < this.SubTotal.Length; i++)
                        {
                            this.SubTotal[i].IsTop = true;
                        }
                    }
                    #endregion

                    #region データ作成
                    // The branches run in priority order: 16, then the subtotal levels innermost
                    // first (1, 2, 4), then 32, 4096 and 64. Each branch clears only its own bit,
                    // so nested totals close from inner to outer over successive passes.
                    if ((Mode & 16) != 0)
                    {
                        // The その他 row is written only if rows were folded; the accumulator is
                        // reset and the bit cleared either way.
                        if (this.SonotaTotal.Count > 0)
                        {
                            DataRow KamokuRow = MahoujinShared.GetRowEmpty(NewTable);
                            KamokuRow["C1"] = 10;
                            // The title comes from the 科目 total, else from the level-0 subtotal,
                            // after each is given the accumulated 科目 name through IsModified; with
                            // neither active the raw name is used.
                            if (this.KamokuTotal.IsActived)
                            {
                                this.KamokuTotal.IsModified(this.SonotaTotal.KamokuName);
                                KamokuRow[this.C_TITLE] = this.KamokuTotal.Text;
                            }
                            else if (this.SubTotal[0].IsActived)
                            {
                                this.SubTotal[0].IsModified(this.SonotaTotal.KamokuName);
                                KamokuRow[this.C_TITLE] = this.SubTotal[0].Text;
                            }
                            else
                            {
                                KamokuRow[this.C_TITLE] = this.SonotaTotal.KamokuName;
                            }
                            // KeyField shows the folded count, e.g. "その他 3 件", and each ValueField
                            // column receives its accumulated total.
                            KamokuRow[this.SonotaTotal.KeyField] = string.Format("その他 {0} 件", this.SonotaTotal.Count);
                            for (int i = 0; i < this.SonotaTotal.ValueField.Length; i++)
                            {
                                KamokuRow[this.SonotaTotal.ValueField[i]] = this.SonotaTotal.TotalValue[i];
                            }
                            NewTable.Rows.Add(KamokuRow);
                        }
                        // Reset zeroes Count and TotalValue so the next group starts empty.
                        this.SonotaTotal.Reset();
                        Mode &= (~16);
                    }

                    else if ((Mode & 1) != 0)
                    {
                        #region ２級・３級小計出力

                        // Only data rows (C1 > 0) placed after this level's Index are totaled;
                        // since VIEWIDX in NewTable is a row's 1-based position, no subtotal row
                        // appears when nothing was printed since. GetKei is given the position the
                        // new row will take.
                        if (NewTable.Select(string.Format("(VIEWIDX > {0}) AND (C1 > 0)", this.SubTotal[2].Index)).Length > 0)
                        {
                            DataRow KamokuRow = MahoujinShared.GetKei(NewTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", this.SubTotal[2].Index), NewTable.Rows.Count + 1);
                            KamokuRow["C1"] = -3;
                            KamokuRow[this.C_TITLE] = this.SubTotal[2].TitleText;
                            NewTable.Rows.Add(KamokuRow);
                        }
                        // Closing the innermost level marks the outer levels and the 科目 total as
                        // top; Reset receives the current row count, from which the next group of
                        // this level is counted.
                        this.KamokuTotal.IsTop = this.SubTotal[1].IsTop = this.SubTotal[0].IsTop = true;
                        this.SubTotal[2].Reset(NewTable.Rows.Count);
                        Mode &= (~1);
                        #endregion
                    }
                    else if ((Mode & 2) != 0)
                    {
                        #region １級・２級小計出力

                        // Same as the level-2 branch, tagged -2, for the middle level.
                        if (NewTable.Select(string.Format("(VIEWIDX > {0}) AND (C1 > 0)", this.SubTotal[1].Index)).Length > 0)
                        {
                            DataRow KamokuRow = MahoujinShared.GetKei(NewTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", this.SubTotal[1].Index), NewTable.Rows.Count + 1);
                            KamokuRow["C1"] = -2;
                            KamokuRow[this.C_TITLE] = this.SubTotal[1].TitleText;
                            NewTable.Rows.Add(KamokuRow);
                        }
                        // Only the outer level and the 科目 total are marked top here; the inner
                        // level was closed in an earlier pass when both bits were set.
                        this.KamokuTotal.IsTop = this.SubTotal[0].IsTop = true;
                        this.SubTotal[1].Reset(NewTable.Rows.Count);
                        Mode &= (~2);
                        #endregion
                    }
                    else if ((Mode & 4) != 0)
                    {
                        #region １級小計出力

                        // Same again for the outermost level, tagged -1.
                        if (NewTable.Select(string.Format("(VIEWIDX > {0}) AND (C1 > 0)", this.SubTotal[0].Index)).Length > 0)
                        {
                            DataRow KamokuRow = MahoujinShared.GetKei(NewTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", this.SubTotal[0].Index), NewTable.Rows.Count + 1);
                            KamokuRow["C1"] = -1;
                            KamokuRow[this.C_TITLE] = this.SubTotal[0].TitleText;
                            NewTable.Rows.Add(KamokuRow);
                        }
                        this.KamokuTotal.IsTop = true;
                        this.SubTotal[0].Reset(NewTable.Rows.Count);
                        Mode &= (~4);
                        #endregion
                    }
                    else if ((Mode & 32) != 0)
                    {
                        #region 科目小計＆改ページ出力

                        // Folded その他 rows are flushed first: bit 16 is added and bit 32 kept, so
                        // the next pass writes the その他 row and the pass after comes back here.
                        if (this.SonotaTotal.Count > 0)
                        {
                            Mode |= 16;
                        }
                        else
                        {
                            // The 科目 total is printed when there is no 科目 list, when there were no
                            // records and none was selected, or when the 科目 just finished
                            // (PreRecordValue) had rows chosen by GetPrintList.
                            if ((PrintKamokus == null) || (RecordCount == 0 && PrintKamokus.Count == 0) || PrintKamokus.Contains(this.KamokuTotal.PreRecordValue))
                            {
                                // Blank rows are padded so the 科目 total lands on the page's last
                                // line: with LineCount 10 and 13 rows, i runs from 3 to 8 adding 6
                                // blanks, and the total becomes row 20.
                                for (int i = (NewTable.Rows.Count % LineCount); i < (LineCount - 1); i++)
                                {
                                    DataRow DivRow = MahoujinShared.GetRowEmpty(NewTable);
                                    DivRow["C1"] = 0;
                                    NewTable.Rows.Add(DivRow);
                                }
                                DataRow KamokuRow = MahoujinShared.GetKei(NewTable, string.Format("(VIEWIDX > {0}) AND (C1 > 0)", this.KamokuTotal.Index), NewTable.Rows.Count + 1);
                                KamokuRow["C1"] = -10;
                                KamokuRow[this.C_TITLE] = this.KamokuTotal.TitleText;
                                NewTable.Rows.Add(KamokuRow);
                            }
                            // Whether or not a total was printed, the bit is cleared and the 科目
                            // total and every subtotal level restart from the current row count.
                            Mode &= (~32);
                            this.KamokuTotal.Reset(NewTable.Rows.Count);
                            for (int i = 0; i < this.SubTotal.Length; i++)
                            {
                                this.SubTotal[i].Reset(NewTable.Rows.Count);
                            }
                        }
                        #endregion
                    }
                    #endregion

                    #region 改ページ
                    else if ((Mode & 4096) != 0)
                    {
                        // With その他 active no row is written here, since a folded row's amounts are
                        // already in the accumulator; otherwise a blank row tagged 0 keeps the
                        // line if the row is printable.
                        if (!this.SonotaTotal.IsActived)
                        {
                            if ((PrintList == null) || PrintList.Contains((int)SouViews[ViewIdx]["VIEWIDX"]))
                            {
                                DataRow DivRow = MahoujinShared.GetRowEmpty(NewTable);
                                DivRow["C1"] = 0;
                                NewTable.Rows.Add(DivRow);
                            }
                        }
                        // The source row is consumed whether or not a line was written.
                        ViewIdx++;

                        Mode &= (~4096);
                    }
                    #endregion

                    #region データ出力
                    else if ((Mode & 64) != 0)
                    {
                        #region　データ編集

                        // Rows outside PrintList are consumed without output. The copy is by
                        // column index, which matches because NewTable was cloned from the same
                        // schema SouViews comes from.
                        if ((PrintList == null) || (PrintList.Contains((int)SouViews[ViewIdx]["VIEWIDX"])))
                        {
                            DataRow NewRow = NewTable.NewRow();
                            for (int i = 0; i < NewTable.Columns.Count; i++)
                            {
                                NewRow[i] = SouViews[ViewIdx][i];
                            }

                            // VIEWIDX is renumbered to the row's 1-based position in NewTable;
                            // every "VIEWIDX > Index" total filter depends on this.
                            NewRow["VIEWIDX"] = NewTable.Rows.Count + 1;
                            // C1 = 1 marks a data row, the only kind the "(C1 > 0)" total filters
                            // count.
                            NewRow["C1"] = 1;

                            // 小計値置き換え
                            for (int i = 0; i < this.SubTotal.Length; i++)
                            {
                                // Only non-empty string values on active levels whose IsDate is 0
                                // are replaced by the subtotal's Text; date-based and multi-column
                                // fields keep their own values.
                                if (this.SubTotal[i].IsActived && (string.IsNullOrEmpty(NewRow[this.SubTotal[i].FieldName].ToString()) == false) && NewRow[this.SubTotal[i].FieldName].GetType().Name.Equals("String"))
                                {
                                    if (this.SubTotal[i].IsDate.Equals(0))
                                    {
                                        NewRow[this.SubTotal[i].FieldName] = this.SubTotal[i].Text;
                                    }
                                }
                            }

                            // The 科目 column is likewise replaced by the 科目 total's Text when it is
                            // not empty.
                            if (this.KamokuTotal.IsActived && (string.IsNullOrEmpty(NewRow[this.KamokuTotal.FieldName].ToString()) == false))
                            {
                                NewRow[this.KamokuTotal.FieldName] = this.KamokuTotal.Text;
                            }

                            NewTable.Rows.Add(NewRow);
                        }
                        ViewIdx++;

                        Mode &= (~64);

                        #endregion
                    }
                    #endregion

                    // 計出力判定

                    if ((End == true) && (Mode.Equals(0)) && (this.SonotaTotal.Count > 0))
                    {
                        // After the last row, folded その他 rows still waiting get one more pass
                        // through bit 16 so their summary is written.
                        Mode |= 16;
                    }
                    // 繰り返し判定
                } while (End == false || Mode.Equals(0) == false);

                #region 帳票データに合わせる

                // 合計行を出力する、最終行の出力位置まで、からデータを挿入
                if (this.IsFixedKei || this.IsSokei)
                {
                    // With fixed 計 or 小計 on, blank rows fill the last page and the grand total
                    // takes its last line: with LineCount 24 and 30 rows, i runs 6 to 22 adding 17
                    // blanks and the total is row 48; at exactly 24 rows a whole page of 23 blanks
                    // and the total is added.
                    if (NewTable.Rows.Count % LineCount <= LineCount - 1)
                    {
                        for (int i = (NewTable.Rows.Count % LineCount); i < LineCount; i++)
                        {
                            if (i == LineCount - 1)
                            {
                                // 帳票の合計
                                DataRow KamokuRow = MahoujinShared.GetKei(NewTable, "(VIEWIDX > 0) AND (C1 > 0)", NewTable.Rows.Count + 1);
                                // The grand total covers every data row (C1 > 0), leaving
                                // subtotal, carry and blank rows out of the sum.
                                KamokuRow["C1"] = -20;
                                KamokuRow[this.C_TITLE] = NewTable.TableName.Equals("UYOKIN1") ? "" : "計";
                                if (NewTable.TableName.Equals("UKARII1"))
                                {
                                    // For UKARII1 the C9 cell of the total row is overwritten with
                                    // the UKARII_T_1_2_1 setting.
                                    KamokuRow["C9"] = dm_["UKARII_T_1_2_1"].C;
                                }
                                NewTable.Rows.Add(KamokuRow);
                            }
                            else
                            {
                                DataRow DivRow = MahoujinShared.GetRowEmpty(NewTable);
                                DivRow["C1"] = 0;
                                NewTable.Rows.Add(DivRow);
                            }
                        }
                    }
                }

                #endregion

                result = NewTable;
            }
            catch
            {
                throw;
            }

            return result;
        }

        #endregion

        #region 印刷データ編集テンポラリクラス用メソッド

        /// <summary>
        /// 小計判定
        /// </summary>
        /// <param name="no_">小計番号</param>
        /// <param name="row_">対象行</param>
        /// <returns>小計行を出力するか</returns>
        private bool IsShokei(int no_, DataRow row_)
        {
            // Inactive levels never report a change; for active ones the values compared depend on
            // IsDate as set in LoadSettings.
            if (this.SubTotal[no_].IsActived)
            {
                switch (this.SubTotal[no_].IsDate)
                {
                    case 20:
                    case 30:
                        // The year is read through GetAdYearString, which for some fields takes it
                        // from a different column than FieldYear; month and day are read as
                        // strings.
                        return this.SubTotal[no_].IsModified(this.GetAdYearString(this.SubTotal[no_].FieldYear, row_), row_[this.SubTotal[no_].FieldMonth].ToString(), row_[this.SubTotal[no_].FieldDay].ToString());

                    case 32:
                        // Only year and month take part; the day slot is always passed as an empty
                        // string.
                        return this.SubTotal[no_].IsModified(this.GetAdYearString(this.SubTotal[no_].FieldYear, row_), row_[this.SubTotal[no_].FieldMonth].ToString(), "");

                    case 40:
                        return this.SubTotal[no_].IsModified(this.GetAdYearString(this.SubTotal[no_].FieldYear, row_), "", "");

                    default:
                        // For IsDate 0 and 99, LineCount is refreshed from GetLineStringCount for
                        // this table and field before comparing the FieldLength consecutive column
                        // values.
                        this.SubTotal[no_].LineCount = this.GetLineStringCount(row_.Table.TableName, this.SubTotal[no_].FieldName);
                        return this.SubTotal[no_].IsModified(this.GetFields(row_, this.SubTotal[no_].FieldName, this.SubTotal[no_].FieldLength));
                }
            }
            return false;
        }

        /// <summary>
        /// 西暦年の取得
        /// </summary>
        /// <param name="columnName_">年項目</param>
        /// <param name="row_">対象行</param>
        /// <returns>西暦年文字列</returns>
        private string GetAdYearString(string columnName_, DataRow row_)
        {
            int year;
            // The table name is split after six characters, e.g. "UUKETE1" gives "UUKETE" and "1",
            // forming keys such as "UUKETE_D_1_C7"; a name shorter than six characters makes
            // Substring throw.
            string tableID = row_.Table.TableName.Substring(0, 6);
            string tableNo = row_.Table.TableName.Substring(6);

            // Listed keys take the year from a separate column; any other key reads the given
            // column itself. The (int) unboxing throws if the cell does not hold an int, including
            // DBNull.
            switch (string.Format("{0}_D_{1}_{2}", tableID, tableNo, columnName_))
            {
                case "UUKETE_D_1_C7":
                    year = (int)row_["C22"];
                    break;
                case "UUKETE_D_1_C11":
                    year = (int)row_["C23"];
                    break;
                case "UYUUKA_D_1_C11":
                    year = (int)row_["C23"];
                    break;
                case "UKOTEI_D_1_C10":
                    year = (int)row_["C23"];
                    break;
                case "UKOTEI_D_1_C17":
                    year = (int)row_["C24"];
                    break;
                case "USITEG_D_1_C6":
                    year = (int)row_["C19"];
                    break;
                case "USITEG_D_1_C10":
                    year = (int)row_["C20"];
                    break;
                case "UGENSE_D_1_C5":
                    year = (int)row_["C11"];
                    break;
                case "UTOTIU_D_1_C9":
                    year = (int)row_["C21"];
                    break;
                case "UTOTIU_D_1_C13":
                    year = (int)row_["C22"];
                    break;
                case "UYATIN_D_1_C10":
                    year = (int)row_["C21"];
                    break;
                case "UYATIN_D_1_C14":
                    year = (int)row_["C22"];
                    break;
                case "UKENRI_D_1_C7":
                    year = (int)row_["C14"];
                    break;
                case "USIYOU_D_1_C10":
                    year = (int)row_["C27"];
                    break;
                case "USIYOU_D_1_C14":
                    year = (int)row_["C28"];
                    break;
                case "USIYOU_D_1_C17":
                    year = (int)row_["C29"];
                    break;
                case "USIYOU_D_1_C20":
                    year = (int)row_["C30"];
                    break;
                default:
                    year = (int)row_[columnName_];
                    break;
            }

            // The year goes back as plain decimal text with no padding.
            return year.ToString();
        }

        /// <summary>
        /// 項目の文字列行数の取得
        /// </summary>
        /// <param name="tableID">テーブル名</param>
        /// <param name="columnName_">項目名</param>
        /// <returns>行数</returns>
        private int GetLineStringCount(string tableID, string columnName_)
        {
            // Five table/column pairs return a positive count and one returns -1; everything else
            // returns 0. The result is stored in SubTotal.LineCount right before the comparison.
            if (tableID == "UKARIB1" && columnName_ == "C9")
            {
                return 10;
            }
            if (tableID == "UYUUKA1" && columnName_ == "C20")
            {
                return 10;
            }
            if (tableID == "UKARIU1" && columnName_ == "C9")
            {
                return 10;
            }
            if (tableID == "UYATIN1" && columnName_ == "C18")
            {
                return 12;
            }
            if (tableID == "UKENRI1" && columnName_ == "C12")
            {
                return 12;
            }
            if (tableID == "UKOTEI1" && columnName_ == "C4")
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// 小計行の表示名称の取得
        /// </summary>
        /// <param name="ID_">内訳書 ID</param>
        /// <param name="Field_">項目名</param>
        /// <param name="SubTotalTitle_">集計名称</param>
        /// <returns>表示名称</returns>
        private string GetTitleName(string ID_, string Field_, string SubTotalTitle_)
        {
            bool isEmpty = false;

            // Total names not in this switch are always returned unchanged.
            switch (SubTotalTitle_)
            {
                case "(科目)計":
                    isEmpty = this.IsKamokuField(ID_, Field_);
                    break;
                case "(区分)計":
                    isEmpty = this.IsKubunField(ID_, Field_);
                    break;
                case "(年月日・20日締)計":
                    isEmpty = this.IsDateField20(ID_, Field_);
                    break;
                case "(年月日・月末)計":
                    isEmpty = this.IsDateField30(ID_, Field_);
                    break;
                case "(金融機関名)計":
                    isEmpty = ID_.Equals("UYOKIN") && Field_.Equals("C4");
                    break;
                case "(種類)計":
                    isEmpty = ID_.Equals("UYOKIN") && Field_.Equals("C6");
                    break;
            }

            return isEmpty ? string.Empty : SubTotalTitle_;
        }

        /// <summary>
        /// 科目項目か判定する
        /// </summary>
        private bool IsKamokuField(string ID_, string Field_)
        {
            // Only C4 counts as the 科目 field, and only for the listed IDs; this matches the fixed
            // field of the 科目 total.
            switch (ID_)
            {
                case "UUKETE":
                case "UURIKA":
                case "UKARIB":
                case "UTANAO":
                case "UYUUKA":
                case "UKAIKA":
                case "UKARIU":
                case "UKARII":
                case "UTOTIU":
                case "UYATIN":
                case "UZAEKI":
                case "UZASON":
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    return Field_.Equals("C4");
                default:
                    return false;
            }
        }

        /// <summary>
        /// 区分項目か判定する
        /// </summary>
        private bool IsKubunField(string ID_, string Field_)
        {
            // Same rule as IsKamokuField, C4 only, over a different set of IDs.
            switch (ID_)
            {
                case "UUKETE":
                case "UYUUKA":
                case "UKARII":
                case "UTOTIU":
                case "UURIAG":
                case "UYATIN":
                    return Field_.Equals("C4");
                default:
                    return false;
            }
        }

        /// <summary>
        /// 年月日（20日締）項目か判定する
        /// </summary>
        private bool IsDateField20(string ID_, string Field_)
        {
            // The lists match IsDateField30 except that only IsDateField30 also accepts UGENSE C5
            // and UTOTIU C9.
            switch (ID_)
            {
                case "UUKETE":
                    return Field_.Equals("C7") || Field_.Equals("C11");
                case "UYUUKA":
                    return Field_.Equals("C11");
                case "UKOTEI":
                    return Field_.Equals("C10");
                case "USITEG":
                    return Field_.Equals("C6") || Field_.Equals("C10");
                case "UKENRI":
                    return Field_.Equals("C7");
                default:
                    return false;
            }
        }

        /// <summary>
        /// 年月日（月末）項目か判定する
        /// </summary>
        private bool IsDateField30(string ID_, string Field_)
        {
            switch (ID_)
            {
                case "UUKETE":
                    return Field_.Equals("C7") || Field_.Equals("C11");
                case "UYUUKA":
                    return Field_.Equals("C11");
                case "UKOTEI":
                    return Field_.Equals("C10");
                case "USITEG":
                    return Field_.Equals("C6") || Field_.Equals("C10");
                case "UGENSE":
                    return Field_.Equals("C5");
                case "UTOTIU":
                    return Field_.Equals("C9");
                case "UKENRI":
                    return Field_.Equals("C7");
                default:
                    return false;
            }
        }

        /// <summary>
        /// 入力項目数の取得
        /// </summary>
        private int GetFieldLength(string ID_, string Field_)
        {
            // Number of consecutive columns GetFields reads for a subtotal, starting at Field_;
            // e.g. UYATIN C10 spans C10 to C16. Any pair not listed gets 1.
            int result = 1;

            switch (ID_)
            {
                case "UUKETE":
                    if (Field_.Equals("C7") || Field_.Equals("C11")) return 3;
                    break;
                case "UYUUKA":
                    if (Field_.Equals("C11")) return 3;
                    break;
                case "UKOTEI":
                    if (Field_.Equals("C10") || Field_.Equals("C17")) return 3;
                    break;
                case "USITEG":
                    if (Field_.Equals("C6") || Field_.Equals("C10")) return 3;
                    break;
                case "UGENSE":
                    if (Field_.Equals("C5")) return 2;
                    break;
                case "UTOTIU":
                    if (Field_.Equals("C9") || Field_.Equals("C13")) return 2;
                    break;
                case "UYATIN":
                    if (Field_.Equals("C10")) return 7;
                    break;
                case "UKENRI":
                    if (Field_.Equals("C7")) return 3;
                    break;
                case "USIYOU":
                    if (Field_.Equals("C9") || Field_.Equals("C13")) return 3;
                    if (Field_.Equals("C17")) return 5;
                    break;
            }

            return result;
        }

        /// <summary>
        /// 連続する項目の値を取得する
        /// </summary>
        /// <param name="_row">対象行</param>
        /// <param name="Field_">先頭項目名</param>
        /// <param name="Length_">項目数</param>
        /// <returns>値の配列</returns>
        private string[] GetFields(DataRow _row, string Field_, int Length_)
        {
            string[] result = new string[Length_];

            for (int i = 0; i < Length_; i++)
            {
                // Column names come from the numeric suffix: Field_ "C7" with Length_ 3 gives C7,
                // C8 and C9; a non-numeric suffix makes int.Parse throw.
                string columnName = "C" + (int.Parse(Field_.Substring(1)) + i);

                if (_row[columnName].GetType().Equals(typeof(int)))
                {
                    int value;
                    value = int.TryParse(_row[columnName].ToString(), out value) ? value : 0;
                    // int cells become right-aligned text at least two characters wide (5 becomes
                    // " 5"), and 0 or negative values become empty; other cells are trimmed at the
                    // end only.
                    result[i] = value > 0 ? string.Format("{0,2}", value) : string.Empty;
                }
                else
                {
                    result[i] = _row[columnName].ToString().TrimEnd();
                }
            }

            return result;
        }

        /// <summary>
        /// 小計行を出力するか
        /// </summary>
        private bool GetSokei(string ID_, bool IsSokei_)
        {
            // For UUKETE and UTANAO the setting is ignored and the result is the opposite of
            // IsPageChange, which must already be set; unlisted IDs never print 小計.
            switch (ID_)
            {
                case "UUKETE":
                case "UTANAO":
                    return !this.IsPageChange;
                case "UKARIB":
                case "UKOTEI":
                case "UKARIU":
                case "UGENSE":
                case "UTOTIU":
                case "UYATIN":
                case "UKENRI":
                case "USIYOU":
                case "UZAEKI":
                case "UZASON":
                    return IsSokei_;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 改ページによる小計行を出力するか
        /// </summary>
        private bool GetPageChange(string ID_, bool IsPageChange_)
        {
            // Only the listed IDs honour the IsPageChange setting; every other ID returns false.
            switch (ID_)
            {
                case "UUKETE":
                case "UURIKA":
                case "UKARIB":
                case "UTANAO":
                case "UYUUKA":
                case "UKAIKA":
                case "UKARIU":
                case "UKARII":
                case "UZAEKI":
                case "UZASON":
                    return IsPageChange_;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 計行を出力するか
        /// </summary>
        private bool GetFixedKei(string ID_, bool IsPageChange_)
        {
            // UYOKIN always prints the fixed 計; the listed IDs print it only when page-change
            // totals are off.
            switch (ID_)
            {
                case "UYOKIN":
                    return true;
                case "UUKETE":
                case "UURIKA":
                case "UTANAO":
                case "UYUUKA":
                case "UKAIKA":
                case "UKARII":
                    return !IsPageChange_;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 出力行数の取得
        /// </summary>
        private int GetLineCount(string ID_)
        {
            // Rows per printed page for each ID; unknown IDs get 1, so LineCount is never 0 and
            // the modulo arithmetic in Create always has a positive divisor.
            switch (ID_)
            {
                case "UYOKIN":
                    return 24;
                case "UUKETE":
                    return 24;
                case "UURIKA":
                    return 27;
                case "UKARIB":
                    return 11;
                case "UKASIT":
                    return 7;
                case "UTANAO":
                    return 25;
                case "UYUUKA":
                    return 16;
                case "UKOTEI":
                    return 10;
                case "USITEG":
                    return 23;
                case "UKAIKA":
                    return 24;
                case "UKARIU":
                    return 12;
                case "UGENSE":
                    return 12;
                case "UKARII":
                    return 15;
                case "UTOTIU":
                    return 10;
                case "UURIAG":
                    return 14;
                case "UHOUSY":
                    return 10;
                case "UYATIN":
                    return 8;
                case "UKENRI":
                    return 3;
                case "USIYOU":
                    return 3;
                case "UZAEKI":
                    return 10;
                case "UZASON":
                    return 10;
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    return 26;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// データ抽出文字列の取得
        /// </summary>
        /// <param name="ID_">内訳書 ID</param>
        /// <param name="IsZero_">金額０のデータも出力するか</param>
        /// <returns>データ抽出文字列</returns>
        private string GetFilterString(string ID_, bool IsZero_)
        {
            // When zero amounts are wanted no filter is applied; otherwise each ID gets a
            // DataTable expression that keeps rows with a non-zero amount in at least one listed
            // column.
            if (IsZero_)
            {
                return string.Empty;
            }

            switch (ID_)
            {
                case "UYOKIN":
                    return "(C8 <> 0.0)";
                case "UUKETE":
                    return "(C16 <> 0.0)";
                case "UURIKA":
                    return "(C7 <> 0.0)";
                case "UKARIB":
                    return "(C8 <> 0.0)";
                case "UKASIT":
                    // C9 is compared as text here, so the NOT IN list treats an empty string and
                    // the listed zero spellings as zero.
                    return "(C7 <> 0.0) OR (C8 <> 0.0) OR C9 NOT IN ('','0','0.0','0.00','0.000','0.0000','-0.0','-0.00','-0.000','-0.0000')";
                case "UTANAO":
                    return "(C9 <> 0.0)";
                case "UYUUKA":
                    return "(C9 <> 0.0) OR (C17 <> 0.0)";
                case "UKOTEI":
                    return "(C8 <> 0.0) OR (C15 <> 0.0)";
                case "USITEG":
                    return "(C15 <> 0.0)";
                case "UKAIKA":
                    return "(C7 <> 0.0)";
                case "UKARIU":
                    return "(C8 <> 0.0)";
                case "UGENSE":
                    return "(C8 <> 0.0)";
                case "UKARII":
                    return "(C8 <> 0.0) OR (C9 <> 0.0) OR C10 NOT IN ('','0','0.0','0.00','0.000','0.0000','-0.0','-0.00','-0.000','-0.0000')";
                case "UTOTIU":
                    return "(C17 <> 0.0) OR (C18 <> 0.0)";
                case "UURIAG":
                    return "(C10 <> 0.0) OR (C11 <> 0.0) OR (C12 <> 0.0)";
                case "UHOUSY":
                    return "(C10 <> 0.0) OR (C16 <> 0.0)";
                case "UYATIN":
                    return "(C17 <> 0.0)";
                case "UKENRI":
                    return "(C10 <> 0.0)";
                case "USIYOU":
                    return "(C22 <> 0.0)";
                case "UZAEKI":
                    return "(C8 <> 0.0)";
                case "UZASON":
                    return "(C8 <> 0.0)";
                case "UHOKA1":
                case "UHOKA2":
                case "UHOKA3":
                case "UHOKA4":
                case "UHOKA5":
                    return "(C6 <> 0.0)";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 条件囲み時の表示集計を行う項目か判定する
        /// </summary>
        private bool IsReplaceSameData(string ID_, string Column_)
        {
            // With IsReplace off every level gets SameData 0; with it on, every field qualifies
            // except the listed columns of four IDs.
            if (this.IsReplace)
            {
                switch (ID_)
                {
                    case "UKASIT":
                        return !Column_.Equals("C9");
                    case "UTANAO":
                        return !(Column_.Equals("C6") || Column_.Equals("C8"));
                    case "UYUUKA":
                        return !(Column_.Equals("C6") || Column_.Equals("C15"));
                    case "UKARII":
                        return !Column_.Equals("C10");
                    default:
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Pairs a column with exact values; GetPrintList accepts a row when that column's text,
        /// with half- and full-width spaces removed, is one of Values.
        /// </summary>
        private class TargetFilter
        {
            public TargetFilter(string columnName_, string[] values_)
            {
                this.ColumnName = columnName_;
                this.Values = new List<string>();
                // The values are copied into a new list, so later changes to the array passed in
                // do not affect the filter.
                this.Values.AddRange(values_);
            }

            public string ColumnName
            {
                get;
                private set;
            }

            public List<string> Values
            {
                get;
                private set;
            }
        }

        /// <summary>
        /// Convenience overloads: omitted arguments become a minimum amount of 0, no filters and no
        /// 科目 collection.
        /// </summary>
        private List<int> GetPrintList(DataTable table_, string columnName_, int limit_)
        {
            return this.GetPrintList(table_, columnName_, limit_, 0, null);
        }

        private List<int> GetPrintList(DataTable table_, string columnName_, int limit_, List<string> printKamokus_, string kamokuColumnName_)
        {
            return this.GetPrintList(table_, columnName_, limit_, 0, null, printKamokus_, kamokuColumnName_);
        }

        private List<int> GetPrintList(DataTable table_, string columnName_, int limit_, decimal kingaku_, List<TargetFilter> filters_)
        {
            return this.GetPrintList(table_, columnName_, limit_, kingaku_, filters_, null, null);
        }

        private List<int> GetPrintList(DataTable table_, string columnName_, int limit_, decimal kingaku_, List<TargetFilter> filters_, List<string> printKamokus_, string kamokuColumnName_)
        {
            List<int> result = new List<int>();

            // Rows passing FilterString are visited by amount descending, ties by VIEWIDX
            // ascending, so the cap keeps the largest amounts.
            foreach (DataRow row in table_.Select(this.FilterString, columnName_ + " DESC, VIEWIDX ASC"))
            {
                bool isOk = false;

                // 名称指定集計
                if (filters_ != null)
                {
                    // 金額VIEWIDXから抜き取る
                    isOk = (decimal)row[columnName_] >= kingaku_;

                    // 金額だけでなく、名称指定で出力対象にするVIEWIDXも対象
                    if (isOk == false)
                    {
                        // Below kingaku_, a row still qualifies if any filter matches; the first
                        // match ends the scan of filters.
                        foreach (TargetFilter filter in filters_)
                        {
                            string text = row[filter.ColumnName].ToString().Replace(" ", "").Replace("　", "");
                            isOk = filter.Values.Contains(text);

                            if (isOk)
                            {
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Without filters every row qualifies, so the result is simply the first
                    // limit_ rows in amount order.
                    isOk = true;
                }

                // 出力対象VIEWIDX
                if (isOk)
                {
                    result.Add((int)row["VIEWIDX"]);

                    // Distinct 科目 values of the selected rows are appended in selection order;
                    // nothing is collected unless both the list and the column name are given.
                    if (printKamokus_ != null && string.IsNullOrEmpty(kamokuColumnName_) == false)
                    {
                        string kamoku = row[kamokuColumnName_].ToString();
                        if (printKamokus_.Contains(kamoku) == false)
                        {
                            printKamokus_.Add(kamoku);
                        }
                    }

                    // Only selected rows count toward limit_; e.g. with limit_ 100 the walk stops
                    // at the 100th accepted row.
                    if (result.Count >= limit_)
                    {
                        break;
                    }
                }
            }

            return result;
        }
        #endregion

        #region その他一括設定クラス定義

        /// <summary>
        /// その他一括設定クラス定義
        /// </summary>
        private class SonotaIkkatsu
        {
            /// <summary>キー項目</summary>
            private string keyField = string.Empty;
            /// <summary>
            /// Column that groups rows for the key totals in IsModified and GetPrintList; Create
            /// writes the "その他 n 件" text into it.
            /// </summary>
            public string KeyField
            {
                get { return keyField; }
                set { keyField = value; }
            }

            /// <summary>抽出対象のVIEWIDX</summary>
            private List<int> printVIEWIDXs = null;

            /// <summary>値項目</summary>
            private string[] valueField = null;
            /// <summary>
            /// Amount columns added into TotalValue when a row is folded; index 0 is the one
            /// compared against KINGAKU.
            /// </summary>
            public string[] ValueField
            {
                get { return valueField; }
                set { valueField = value; }
            }

            /// <summary>下限金額</summary>
            private decimal kingaku = 0;
            /// <summary>
            /// Threshold below which a row or key total is folded; SetID sets it for listed IDs,
            /// and it stays 0 for all others.
            /// </summary>
            public decimal KINGAKU
            {
                get { return kingaku; }
                set { kingaku = value; }
            }

            /// <summary>作成基データ</summary>
            private DataTable souTable = new DataTable();
            /// <summary>
            /// Rows used by GetPrintList when the ID is set; it must be assigned before ID.
            /// </summary>
            public DataTable SouTable
            {
                get { return souTable; }
                set { souTable = value; }
            }

            /// <summary>下限により文字列に置き換えられた件数</summary>
            private int count = 0;
            /// <summary>
            /// Number of rows folded since the last Reset; Create prints the その他 row only while it
            /// is above 0.
            /// </summary>
            public int Count
            {
                get { return count; }
                set { count = value; }
            }

            /// <summary>下限により置き換えられた値項目配列</summary>
            private decimal[] totalValue = null;
            /// <summary>
            /// Parallel to ValueField, one running total per column; SetID and Reset reallocate it
            /// at the same length.
            /// </summary>
            public decimal[] TotalValue
            {
                get { return totalValue; }
                set { totalValue = value; }
            }

            /// <summary>科目名称 (その他一括使用時、科目変更時の小計行出力用)</summary>
            private string kamokuName = string.Empty;
            /// <summary>
            /// Overwritten from C4 on every IsModified call while active, so it holds the 科目 of the
            /// last examined row.
            /// </summary>
            public string KamokuName
            {
                get { return kamokuName; }
                set { kamokuName = value; }
            }

            /// <summary>
            /// Limits which rows the printable list is built from.
            /// </summary>
            public string FilterString
            {
                get;
                set;
            }

            /// <summary>
            /// 科目名称の変化を調べる (その他一括使用時、科目変更時の小計行出力用)
            /// </summary>
            /// <param name="KamokuName_">現在の科目名称</param>
            /// <returns>変化の有無</returns>
            public bool IsKamokuNameChange(string KamokuName_)
            {
                // True only for the four listed IDs, when a previous name is stored, it differs
                // from the new one and folded rows are waiting; Create then writes the その他 row
                // before the new 科目.
                if (this.IsActived)
                {
                    switch (this.ID)
                    {
                        case "UURIKA":  // 預け入れ金等 -- 内訳書、層別内訳書
                        case "UKARIB":  // 借入金 -- 内訳書、層別内訳書
                        case "UKAIKA":  // 預け入れ金等 -- 内訳書（連結用）
                        case "UKARIU":  // 借入金 -- 内訳書（連結用）
                            {
                                return KamokuName.Equals(string.Empty) == false && KamokuName.Equals(KamokuName_) == false && this.Count > 0;
                            }
                    }
                }
                return false;
            }


            /// <summary>
            /// その他一括処理実行判定
            /// </summary>
            /// <param name="Rows_">データテーブルの抽出配列</param>
            /// <param name="Index_">配列内インデックス</param>
            /// <returns>金額が設定された下限に満たない場合は文字列に変換されるのでその判定</returns>
            public bool IsModified(DataRow[] Rows_, int Index_)
            {
                bool result;

                if (this.IsActived)
                {
                    // Recording the 科目 here is what later lets IsKamokuNameChange and the その他 row
                    // title see the current group.
                    this.KamokuName = Rows_[Index_]["C4"].ToString();

                    decimal val = 0;

                    switch (this.ID)
                    {
                        case "UURIKA":  // 預け入れ金等 -- 内訳書、層別内訳書
                        case "UKARIB":  // 借入金 -- 内訳書、層別内訳書
                        case "UKAIKA":  // 預け入れ金等 -- 内訳書（連結用）
                        case "UKARIU":  // 借入金 -- 内訳書（連結用）
                            {
                                // For these four IDs each row is judged on its own first amount,
                                // without key totals.
                                val = (decimal)Rows_[Index_][this.ValueField[0]];
                            }
                            break;

                        default:
                            {
                                // 対象キー
                                string keyValue = Rows_[Index_][this.KeyField].ToString();

                                // 科目集計を行う場合は、同じ科目内で対象キーが一致するデータを集計する
                                if (this.IsKamoku)
                                {
                                    // UPCAST
                                    for (int i = Index_; i >= 0; i--)
                                    {
                                        // Scans upward from the current row, which is included,
                                        // until C4 changes, adding the amounts of rows with the
                                        // same key; the downward scan starts one row below, so the
                                        // current row is counted once.
                                        if(this.KamokuName.Equals(Rows_[i]["C4"].ToString())==false) break;

                                        if (keyValue.Equals(Rows_[i][this.KeyField].ToString()))
                                        {
                                            val += (decimal)Rows_[i][this.ValueField[0]];
                                        }
                                    }
                                    // DOWNCAST
                                    for (int i = Index_+1; i < Rows_.Length; i++)
                                    {
                                        if (this.KamokuName.Equals(Rows_[i]["C4"].ToString()) == false) break;

                                        if (keyValue.Equals(Rows_[i][this.KeyField].ToString()))
                                        {
                                            val += (decimal)Rows_[i][this.ValueField[0]];
                                        }
                                    }
                                }
                                else
                                {
                                    // 科目集計を行わない場合は、配列全体から、対象キーが一致するデータを抜き出し集計する
                                    for (int i = 0; i < Rows_.Length; i++)
                                    {
                                        // Without 科目 grouping the key total spans every row in the
                                        // array.
                                        if (keyValue.Equals(Rows_[i][this.KeyField].ToString()))
                                        {
                                            val += (decimal)Rows_[i][this.ValueField[0]];
                                        }
                                    }
                                }
                            }
                            break;
                    }

                    // A row is folded when its amount or key total is below KINGAKU, or when a
                    // printable list exists and lacks its VIEWIDX. E.g. KINGAKU 1000000 and two
                    // rows of one key at 600000 and 300000 total 900000, so each is folded when
                    // visited.
                    result = val < this.KINGAKU || (printVIEWIDXs != null && printVIEWIDXs.Contains((int)Rows_[Index_]["VIEWIDX"]) == false);

                    if (result)
                    {
                        // Folding counts the row and adds every value column, not only the
                        // compared one, into TotalValue.
                        this.Count += 1;
                        for (int i = 0; i < this.ValueField.Length; i++)
                        {
                            this.TotalValue[i] += (decimal)Rows_[Index_][this.ValueField[i]];
                        }
                    }
                }
                else
                {
                    result = false;
                }

                return result;
            }

            #region 基本項目設定

            /// <summary>ID</summary>
            private string id = string.Empty;
            /// <summary>
            /// Setting ID reconfigures key, value columns, threshold and printable list through
            /// SetID.
            /// </summary>
            public string ID
            {
                get { return id; }
                set { this.SetID(value); }
            }

            /// <summary>有効判定</summary>
            private bool isActived = false;
            public bool IsActived
            {
                get { return isActived; }
                set { isActived = value; }
            }

            /// <summary>
            /// 制限中か判定する
            /// </summary>
            private bool isLimit = false;
            public bool IsLimit
            {
                get { return isLimit; }
                set
                {
                    isLimit = value;
                }
            }

            /// <summary>
            /// 科目集計を行うか
            /// </summary>
            private bool isKamoku = false;
            public bool IsKamoku
            {
                get { return isKamoku; }
                set
                {
                    // Assigning true while inactive still leaves the flag false.
                    isKamoku = this.IsActived ? value : false;
                }
            }

            /// <summary>
            /// 内部項目の設定
            /// </summary>
            /// <param name="value_">ID</param>
            private void SetID(string value_)
            {
                id = value_;
                // Each listed ID sets key, value columns, threshold and printable list; the list
                // uses per-key sums (isSum true) for UUKETE, UKASIT, USITEG and UKARII and per-row
                // amounts for the rest.
                switch (value_)
                {
                    // 受取手形計下限１００万円以下の相手先別残高内訳書
                    case "UUKETE":
                        {
                            this.KeyField = "C5";
                            this.ValueField = new string[1];
                            this.ValueField[0] = "C16";
                            this.KINGAKU = 1000000;
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0], null, true);
                        }
                        break;

                    // 預け入れ金等の内訳書
                    case "UURIKA":
                        {
                            this.KeyField = "C5";
                            this.ValueField = new string[1];
                            this.ValueField[0] = "C7";
                            this.KINGAKU = 500000;
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0]);
                        }
                        break;

                    // 借入金下限５０万円以下の相手先別残高内訳書
                    case "UKARIB":
                        {
                            this.KeyField = "C5";
                            this.ValueField = new string[1];
                            this.ValueField[0] = "C8";
                            this.KINGAKU = 500000;
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C7", new string[] { "役員", "株主", "関係会社" }));
                            // Rows whose C7 names one of these relations stay printable whatever
                            // their amount.
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0], filters);
                        }
                        break;

                    case "UKASIT":
                        {
                            this.KeyField = "C4";
                            this.ValueField = new string[2];
                            this.ValueField[0] = "C7";
                            this.ValueField[1] = "C8";
                            this.KINGAKU = 500000;
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C6", new string[] { "役員", "株主", "関係会社" }));
                            // UKASIT checks C6 for the relation names and uses C4 as its key.
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0], filters, true);
                        }
                        break;

                    // 役員給与下限１００万円以下の内訳書
                    case "USITEG":
                        {
                            this.KeyField = "C4";
                            this.ValueField = new string[1];
                            this.ValueField[0] = "C15";
                            this.KINGAKU = 1000000;
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0], null, true);
                        }
                        break;

                    // 預け入れ金等の内訳書（連結用）
                    case "UKAIKA":
                        {
                            this.KeyField = "C5";
                            this.ValueField = new string[1];
                            this.ValueField[0] = "C7";
                            this.KINGAKU = 500000;
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0]);
                        }
                        break;

                    // 借入金下限５０万円以下の相手先別残高内訳書Ver2
                    case "UKARIU":
                        {
                            this.KeyField = "C5";
                            this.ValueField = new string[1];
                            this.ValueField[0] = "C8";
                            this.KINGAKU = 500000;
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C7", new string[] { "役員", "株主", "関係会社" }));
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0], filters);
                        }
                        break;

                    case "UKARII":
                        {
                            this.KeyField = "C5";
                            this.ValueField = new string[2];
                            this.ValueField[0] = "C8";
                            this.ValueField[1] = "C9";
                            this.KINGAKU = 500000;
                            List<TargetFilter> filters = new List<TargetFilter>();
                            filters.Add(new TargetFilter("C7", new string[] { "役員", "株主", "関係会社" }));
                            this.printVIEWIDXs = this.GetPrintList(this.ValueField[0], filters, true);
                        }
                        break;

                    default:
                        {
                            // Unknown IDs get an empty key, a one-element value array whose entry
                            // is null, a KINGAKU of 0 and no printable list.
                            this.KeyField = string.Empty;
                            this.ValueField = new string[1];
                        }
                        break;
                }
                // TotalValue is sized to ValueField for every ID, so Create's value-column loop
                // and Reset stay in step.
                this.TotalValue = new decimal[this.ValueField.Length];
            }

            private List<int> GetPrintList(string columnName_, List<TargetFilter> filters_, bool isSum)
            {
                // Returns null when the limit is off, which turns off the list check in
                // IsModified; isLimit must be assigned before ID for this to see it.
                if (isLimit == false)
                {
                    return null;
                }

                Dictionary<string, decimal> sum = null;

                // With isSum, amounts are totaled per KeyField value over every row of SouTable,
                // not only filtered ones; e.g. rows of one key at 400000 and 700000 total 1100000,
                // so both qualify against 1000000.
                if (isSum)
                {
                    sum = new Dictionary<string, decimal>();
                    foreach (DataRow row in this.SouTable.Rows)
                    {
                        string key = row[this.KeyField].ToString();

                        if (sum.ContainsKey(key) == false)
                        {
                            sum.Add(key, 0);
                        }
                        sum[key] += (decimal)row[columnName_];
                    }
                }

                List<int> result = new List<int>();

                foreach (DataRow row in this.SouTable.Select(this.FilterString, columnName_ + " DESC, VIEWIDX ASC"))
                {
                    // Each filtered row is judged by its key's total when sums exist, otherwise by
                    // its own amount.
                    decimal value = sum != null ? sum[row[this.KeyField].ToString()] : (decimal)row[columnName_];

                    bool isOk = value >= this.KINGAKU;

                    if (isOk == false && filters_ != null)
                    {
                        foreach (TargetFilter filter in filters_)
                        {
                            string text = row[filter.ColumnName].ToString().Replace(" ", "").Replace("　", "");
                            isOk = filter.Values.Contains(text);

                            if (isOk)
                            {
                                break;
                            }
                        }
                    }

                    // 出力対象VIEWIDX
                    if (isOk)
                    {
                        result.Add((int)row["VIEWIDX"]);

                        // The printable list stops at 99 entries.
                        if (result.Count >= 99)
                        {
                            break;
                        }
                    }
                }

                return result;
            }

            private List<int> GetPrintList(string columnName_)
            {
                return this.GetPrintList(columnName_, null);
            }

            /// <summary>
            /// The two short overloads pass null filters and no key sums.
            /// </summary>
            private List<int> GetPrintList(string columnName_, List<TargetFilter> filters_)
            {
                return this.GetPrintList(columnName_, filters_, false);
            }

            #endregion

            /// <summary>
            /// クラス内の累計値をリセットする
            /// </summary>
            public void Reset()
            {
                // Only the accumulated values are cleared; ID, key, threshold and printable list
                // are kept.
                this.Count = 0;
                this.TotalValue = new decimal[this.ValueField.Length];
            }

            /// <summary>
            /// 格納テーブルへの累計値出力
            /// </summary>
            /// <param name="Table_">格納テーブルオブジェクト</param>
            /// <param name="FieldName_">出力フィールド名</param>
            public void AddRecord(DataTable Table_, string FieldName_)
            {
                // Writes a summary row tagged -1 with the count in FieldName_ and the totals, then
                // resets; nothing is written when Count is 0.
                if (this.Count > 0)
                {
                    DataRow NewRow = MahoujinShared.GetRowEmpty(Table_);
                    NewRow["C1"] = -1;
                    NewRow[FieldName_] = string.Format("その他 {0} 件", this.Count);
                    for (int i = 0; i < this.ValueField.Length; i++)
                    {
                        NewRow[this.ValueField[i]] = this.TotalValue[i];
                    }
                    Table_.Rows.Add(NewRow);
                    this.Reset();
                }
            }
        }

        #endregion
    }
}
