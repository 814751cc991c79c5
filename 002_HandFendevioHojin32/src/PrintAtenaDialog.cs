/*
 * Runs the address-label print dialog: the user picks the prefecture or municipality target,
 * narrows which records print through a range dialog, and sets a millimetre page offset. Load
 * builds two tables keyed by the same target IDs, one holding each target's table name and one
 * holding a per-record selection flag array that starts all true. OnPrintOut hands the chosen
 * table and a copy of its flags to the nested DrawATENA, which prints one page per selected
 * record. The page offset is read from the printer config on load and written back on close and
 * before each print when it changed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    public partial class PrintAtenaDialog : HandPrintDialogBase
    {
        public PrintAtenaDialog()
        {
            InitializeComponent();
            PrintMode = PrintMode.Atena;
        }

        #region 定数宣言

        /// <summary>
        /// 都道府県を表すＩＤ
        /// </summary>
        private const string ID_TODOFUKEN = "都道府県";
        /// <summary>
        /// 市町村を表すＩＤ
        /// </summary>
        private const string ID_SHICHOSON = "市町村";

        #endregion

        #region 領域宣言

        /// <summary>
        /// データベース項目と印刷条件を保持する配列
        /// </summary>
        private Hashtable RangeItems;

        /// <summary>
        /// データベースの項目名を保持する配列
        /// </summary>
        private Hashtable DBTableName;
        #endregion

        #region プロパティ

        /// <summary>
        /// 印刷範囲を返します。
        /// </summary>
        private string Target
        {
            get
            {
                // The radio captions match the ID constants exactly, so this text is used as the
                // key into RangeItems and DBTableName; renaming a caption would break those
                // lookups.
                return (radioButtonKen.Checked) ? radioButtonKen.Text : radioButtonShi.Text ;
            }
        }

        /// <summary>
        /// ページの移動量
        /// </summary>
        public PointF PageLocation
        {
            set { SetLocation(value); }
            get { return GetLocaiton(); }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 値からチェックボックスにセットする
        /// </summary>
        private void SetLocation(PointF location_)
        {
            // Negative X means left and positive means right, shown as a positive value in that
            // side's editor; for example, X = -3.5 checks Left and puts 3.5 in EditLeft. A zero
            // component changes no radio, so the current choice stays.
            if (location_.X < 0)
            {
                radioButtonLeft.Checked = true;
                EditLeft.Value = Math.Abs(location_.X);
            }
            else if (location_.X > 0)
            {
                radioButtonRight.Checked = true;
                EditRight.Value = location_.X ;
            }

            // Negative Y maps to Top (upward) and positive Y to Bottom (downward).
            if (location_.Y < 0)
            {
                radioButtonTop.Checked = true;
                EditTop.Value = Math.Abs(location_.Y);
            }
            else if (location_.Y > 0)
            {
                radioButtonBottom.Checked = true;
                EditBottom.Value = location_.Y ;
            }
        }

        /// <summary>
        /// チェックボックスから値を取得する
        /// </summary>
        private PointF GetLocaiton()
        {
            // Reverses SetLocation: Left and Top give negative values and Right and Bottom
            // positive ones, so EditTop at 2.0 yields Y = -2.0. If no radio on an axis is checked
            // or the editor text fails to parse, that axis stays 0.
            float x = 0,
                    y = 0;
            if (radioButtonLeft.Checked)
                x = float.TryParse(EditLeft.Value.ToString(), out x) ? -1 * x : 0;
            else if (radioButtonRight.Checked)
                x = float.TryParse(EditRight.Value.ToString(), out x) ? x : 0;

            if (radioButtonTop.Checked)
                y = float.TryParse(EditTop.Value.ToString(), out y) ? -1 * y : 0;
            else if (radioButtonBottom.Checked)
                y = float.TryParse(EditBottom.Value.ToString(), out y) ? y : 0;

            return new PointF(x, y);
        }

        #endregion

        #region イベントハンドラ

        protected override void BeforeLoadFormSetting()
        {
            // Base settings run first, and then the minimum size is applied before the initial
            // size.
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(690, 510));
            Utility.FormSizeChange(this, new Size(780, 580));
        }

        private void PrintAtenaDialog_Load(object sender, EventArgs e)
        {
            RangeItems = new Hashtable();
            DBTableName = new Hashtable();

            // 都道府県
            DBTableName.Add(ID_TODOFUKEN, "C060001");
            // The array length equals the record count from PrintUtility.RecordCount with an empty
            // filter, and each flag starts true, so by default every record is selected. Index i
            // stands for the row whose VIEWIDX is i + 1.
            bool[] range = new bool[PrintUtility.RecordCount(DataManager.T.Tables[DBTableName[ID_TODOFUKEN].ToString()], "")];

            for (int i = 0; i < range.Length; i++)
                range[i] = true;
            RangeItems.Add(ID_TODOFUKEN, range);

            // 市町村
            DBTableName.Add(ID_SHICHOSON, "C200001");
            range = new bool[PrintUtility.RecordCount(DataManager.T.Tables[DBTableName[ID_SHICHOSON].ToString()], "")];

            for (int i = 0; i < range.Length; i++)
                range[i] = true;
            RangeItems.Add(ID_SHICHOSON, range);

            PrinterConfig pc = new PrinterConfig(PrintMode.Atena);

            // Goes through the property setter, so the saved offset checks the matching direction
            // radios and fills their editors.
            this.PageLocation = pc.PageLocation;

            using (Graphics g = System.Drawing.Graphics.FromHwnd(this.Handle))
            {
                // Scales the designer's negative tab padding by the screen DPI; at 144 DPI, -20
                // becomes -20 × 144 / 96 = -30.
                tabPrint.TabPadding = new Size(tabPrint.TabPadding.Width, (int)((float)tabPrint.TabPadding.Height 
                    * (float)g.DpiX / 96));
            }

        }

        private void PrintAtenaDialog_Shown(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void PrintAtenaDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists the offset on every close, including a cancel.
            SavePageLocation();

        }

        /// <summary>
        /// ページ移動量の保存
        /// </summary>
        private void SavePageLocation()
        {
            PrinterConfig pc = new PrinterConfig(PrintMode.Atena);

            // Writes to the config file only when the offset differs from the stored one, which
            // avoids needless saves.
            if (this.PageLocation != pc.PageLocation)
            {
                pc.PageLocation = this.PageLocation;
                //ファイルに保存
                pc.Save();
            }
        }

        /// <summary>
        /// キーダウン
        /// </summary>
        private void PrintAtenaDialog_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 triggers the same handler as the help button.
                buttonHelp_Click_1(sender, e);
            }
        }

        /// <summary>
        /// ヘルプを表示する
        /// </summary>
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(117);
        }

        private void radioButtonTop_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Plain Enter moves focus forward, while Shift+Enter passes false and moves
                // backward. Other modifier combinations count as forward.
                var shift = e.Modifiers == Keys.Shift ? false : true;
                SelectNextControl(this.ActiveControl, shift, true, true, true);
                // Marks the key handled so Enter does nothing further once focus has moved.
                e.Handled = true;
            }
        }

        private void radioButtonTop_CheckedChanged(object sender, EventArgs e)
        {
            // The editor and its mm label follow the radio's checked state.
            EditTop.Enabled = labelTop.Enabled = ((RadioButton)sender).Checked;
            if (EditTop.Enabled == false)
            {
                // Resets the value when unchecked, so a direction that is off holds 0 even though
                // GetLocaiton reads only the checked side.
                EditTop.Value = 0.0;
            }
        }

        private void radioButtonBottom_CheckedChanged(object sender, EventArgs e)
        {
            EditBottom.Enabled = labelBottom.Enabled = ((RadioButton)sender).Checked;
            if (EditBottom.Enabled == false)
            {
                EditBottom.Value = 0.0;
            }
        }

        private void radioButtonLeft_CheckedChanged(object sender, EventArgs e)
        {
            EditLeft.Enabled = labelLeft.Enabled = ((RadioButton)sender).Checked;
            if (EditLeft.Enabled == false)
            {
                EditLeft.Value = 0.0;
            }
        }

        private void radioButtonRight_CheckedChanged(object sender, EventArgs e)
        {
            EditRight.Enabled = labelRight.Enabled = ((RadioButton)sender).Checked;
            if (EditRight.Enabled == false)
            {
                EditRight.Value = 0.0;
            }
        }

        /// <summary>
        /// 「都道府県」ラジオボタンの制御
        /// </summary>
        private void radioButtonKen_CheckedChanged(object sender, EventArgs e)
        {
            // Only the range button of the selected target is enabled.
            buttonRangeKen.Enabled = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// 「市町村」ラジオボタンの制御
        /// </summary>
        private void radioButtonShi_CheckedChanged(object sender, EventArgs e)
        {
            buttonRangeShi.Enabled = ((RadioButton)sender).Checked;
        }

        private void buttonRange_Click(object sender, EventArgs e)
        {
            using (HandPrintRangeDialog frm = new HandPrintRangeDialog())
            {
                // The button's Tag holds the target ID, so one handler serves both buttons.
                frm.ID = ((Infragistics.Win.Misc.UltraButton)sender).Tag.ToString();
                frm.Title = (frm.ID.Equals(ID_TODOFUKEN)) ? "都道府県民税・事業税 あて名印刷" : "市町村民税 あて名印刷";
                frm.Letter = string.Format("印刷する{0}を選択してください。", frm.ID);

                // The current flag array goes to the dialog, and its result replaces the entry
                // only when the user confirms with OK.
                bool[] ranges = (bool[])RangeItems[frm.ID];

                // データベース項目を編集する
                ArrayList items = new ArrayList();

                DataTable dt = DataManager.T.Tables[DBTableName[frm.ID].ToString()];

                for (int i = 0; i < ranges.Length; i++)
                {
                    // Expects exactly one row for each VIEWIDX from 1 to the array length; drs[0]
                    // throws if a row is missing.
                    DataRow[] drs = dt.Select("VIEWIDX = " + (i + 1).ToString(), "VIEWIDX");
                    switch (frm.ID)
                    {
                        case ID_TODOFUKEN:
                            items.Add(drs[0]["C2"]);
                            break;

                        default:
                            // Municipality entries show C3 right-aligned to width 2, then C1,
                            // separated by a space.
                            items.Add(string.Format("{0,2} {1}", drs[0]["C3"], drs[0]["C1"]));
                            break;
                    }

                }

                // The flags and captions are passed in the same VIEWIDX order, so index i in both
                // refers to the same record.
                frm.RangeItems = ranges;
                frm.StringItems = items;
                items.Clear();

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RangeItems[frm.ID] = frm.RangeItems;
                }
            }
        }

        protected override int OnPrintOut()
        {
            bool flag = false;
            // Target decides which flag array is checked and printed, so only the selected radio's
            // range counts.
            bool[] selectItems = (bool[])RangeItems[Target];
            for (int i = 0; i < selectItems.Length; i++)
            {
                if (selectItems[i])
                    flag = true;
            }

            // 印刷対象が0件なら処理をしない
            if (flag)
            {
                // Saves the offset before printing, presumably so the output uses the current
                // adjustment.
                SavePageLocation();

                using (HandDocument document = new HandDocument())
                {
                    document.PrintMode = PrintMode.Atena;

                    //印刷するデータの取得  
                    document.DocumentName = string.Format("{0}（{1}）", Target, this.Text);
                    document.PrinterSettings.PrinterName = this.Printer.PrinterName;
                    // The whole PrinterSettings object is replaced right after PrinterName is set,
                    // so the printer that takes effect is the one in this.Printer.PrinterSettings.
                    document.PrinterSettings = this.Printer.PrinterSettings;
                    document.PaperRect = this.Printer.PaperRect;
                    document.PrintableRect = this.Printer.PrintableRect;

                    DrawATENA draw = new DrawATENA();

                    draw.ID = Target;
                    // The setter copies the array. This matters because DrawATENA clears flags
                    // while printing, and the copy keeps the dialog's own selection intact for the
                    // next print.
                    draw.SelectedViewIdx = (bool[])RangeItems[draw.ID];
                    draw.DataTable = DataManager.T.Tables[DBTableName[draw.ID].ToString()];
                    draw.TargetFlags = 1;

                    document.DrawClassList.Add(draw);

                    //印刷する用紙の指定(全て印刷）
                    document.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
                    document.Print();
                    // Returns -1 when the print is aborted and 0 on success; the else branch
                    // returns -2 when nothing is selected.
                    return (document.IsAbort) ? -1 : 0;
                }
            }
            else
            {
                return -2;
            }
        }

        /// <summary>
        /// あて名印刷クラス
        /// </summary>
        private class DrawATENA : DrawClass
        {
            #region 領域宣言

            /// <summary>
            /// ＩＤを保持する項目
            /// </summary>
            private string id;

            /// <summary>
            /// 選択されたＶＩＥＷＩＤＸを保持する領域
            /// </summary>
            private bool[] selectedViewIdx;

            #endregion

            #region プロパティ

            /// <summary>
            /// Setting the ID also adds a draw item, so it should be set only once per instance.
            /// </summary>
            public string ID
            {
                set { SetID(value); }
                get { return id; }
            }

            public bool[] SelectedViewIdx
            {
                set { SetSelectedViewIdx(value); }
                get { return selectedViewIdx; }
            }

            public DataTable DataTable
            {
                set { SetDatatable(value); }
            }

            #endregion

            #region コンストラクタ
            /// <summary>
            /// Hooks the base class callbacks: GetDataRowNo picks each page's record and JokenPrint
            /// fills in its text.
            /// </summary>
            public DrawATENA()
            {
                onDataRowNo += GetDataRowNo;
                onJudgeJyoken += JokenPrint;
            }
            #endregion

            #region メソッド

            private void SetID(string value_)
            {
                id = value_;
                OutRecClass outrec = new OutRecClass();

                // Sets up a single text item in 5 mm Mincho, aligned to the top left, with a
                // condition flag set so that JokenPrint supplies its text.
                outrec.Code = DrawCode.txt;
                outrec.Font = new Font("ＭＳ 明朝", 5, FontStyle.Regular, GraphicsUnit.Millimeter);
                outrec.Position.Alignment = StringAlignment.Near;
                outrec.Position.LineAlignment = StringAlignment.Near;
                outrec.Target.提出用 = true;
                outrec.Jyoken.条件あり = true;

                switch (value_)
                {
                    case ID_TODOFUKEN:
                        // The field name wraps the ID in angle brackets, and JokenPrint strips
                        // them off to choose the columns.
                        outrec.FieldName = new FieldNameClass('<' + ID_TODOFUKEN + '>');
                        break;

                    default:
                        outrec.FieldName = new FieldNameClass('<' + ID_SHICHOSON + '>');
                        break;
                }

                DrawItems.Add(outrec.ToString());
            }

            private void SetSelectedViewIdx(bool[] items_)
            {
                // Copies the flags into a new array and counts the true ones; for example, [true,
                // false, true] gives MaxPageNo = 2, one page per selected record.
                selectedViewIdx = new bool[items_.Length];
                int recordCount = 0;
                for (int i = 0; i < selectedViewIdx.Length; i++)
                {
                    selectedViewIdx[i] = items_[i];

                    // ＴＲＵＥのレコードをカウントする
                    if (selectedViewIdx[i])
                        recordCount++;
                }

                MaxPageNo = recordCount;

            }

            private void SetDatatable(DataTable value_)
            {
                // Keeps one row set, sorted by VIEWIDX, so the row order matches the flag indexes.
                DataRows = new DataRow[1][];
                DataRows[0] = value_.Select("", "VIEWIDX");
            }

            /// <summary>
            /// データベースの行位置を取得する
            /// </summary>
            /// <returns>行位置の取得</returns>
            private int GetDataRowNo()
            {
                // Finds the first selected flag that remains, clears it and returns its 1-based
                // position. With [true, false, true] this returns 1 and then 3. Once no flags
                // remain, it falls back to 1.
                for (int i = 0; i < this.SelectedViewIdx.Length; i++)
                {
                    if (this.SelectedViewIdx[i])
                    {
                        this.SelectedViewIdx[i] = false;
                        return i + 1;
                    }
                }

                return 1;
            }

            /// <summary>
            /// 文字列出力
            /// </summary>
            /// <param name="outrec_">印刷構造体</param>
            /// <param name="dm_">データマネージャ</param>
            /// <param name="recno_">該当データ</param>
            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // 原点位置を設定する
                outrec_.Range = new RectangleF((this.PrintableRect.Width * 0.254f - 75f) / 2f,
                                                (this.PrintableRect.Height * 0.254f - 20f) / 2f, 0, 0);

                // Takes the brackets added in SetID back off the field name to recover the target
                // ID.
                string name = outrec_.FieldName.ToString().TrimStart('<');
                name = name.TrimEnd('>');

                switch (name)
                {
                    case ID_TODOFUKEN:
                        outrec_.Text = new string[2];
                        // The first line joins two columns around a dash after the postal mark,
                        // and the second line holds a third column. The municipality branch
                        // follows the same layout with its own columns.
                        outrec_.Text[0] = string.Format("〒{0}－{1}", DataRows[0][recno_]["C322"], DataRows[0][recno_]["C323"]);
                        outrec_.Text[1] = string.Format("{0}", DataRows[0][recno_]["C324"]);
                        break;
                    case ID_SHICHOSON:
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = string.Format("〒{0}－{1}", DataRows[0][recno_]["C314"], DataRows[0][recno_]["C315"]);
                        outrec_.Text[1] = string.Format("{0}", DataRows[0][recno_]["C316"]);
                        break;
                }
            }

            #endregion

        }

        /// <summary>
        /// リソースの破棄
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Follows the usual dispose pattern: the designer components are freed only during
            // explicit disposal, and the base class then runs in every case.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
