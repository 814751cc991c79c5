/*
 * Shows a print dialog for one document and prints it. Load reads the printable targets and page
 * counts from the DrawClass entries of Document. OnPrintOut copies those entries into a new
 * HandDocument and applies the chosen printer, the page range and a target bitmask built from
 * three checkboxes (1, 2, 4). It then either prints that document directly or passes it to a
 * per-ID routine, which retags, filters or rebuilds the DrawClass list per target bit before
 * printing. Document, ID and CurrentPageNo must be set before the form loads, and every later step
 * depends on the MaxPageNo total computed in Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Adds the target and range groups to HandPrintDialogBase, and relies on the members it
    /// inherits, such as Printer, DataManager, tabPrint and the tooltip helpers.
    /// </summary>
    public class PrintKobetsuDialog : Hand.Fendevio.Lambda.Print.HandPrintDialogBase
    {
        #region プロパティ

        /// <summary>
        /// 現在のページ№
        /// </summary>
        public int CurrentPageNo
        {
            get { return this.currentPageNo; }
            set { this.currentPageNo = value; }
        }
        /// <summary>
        /// 帳票情報
        /// </summary>
        public HandDocument Document
        {
            get { return this.printDocument; }
            set { this.printDocument = value; }
        }

        /// <summary>
        /// Page printed when the current-page radio button is checked; it is copied into both
        /// FromPage and ToPage.
        /// </summary>
        private int currentPageNo = 0;
        /// <summary>
        /// Source document shown by the dialog; Load needs at least one DrawClass in its list,
        /// because it reads index 0.
        /// </summary>
        private HandDocument printDocument = null;
        /// <summary>
        /// Sum of every DrawClass page count, built in Load; it enables the range group and bounds
        /// the range fields and the range settings.
        /// </summary>
        private int MaxPageNo = 0;

        /// <summary>
        /// IDの設定
        /// </summary>
        public string ID { get; set; }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintKobetsuDialog()
        {
            // Must run first, because every control the constructor and Load touch is created
            // here.
            this.InitializeComponent();

            this.PrintMode = PrintMode.Kobetsu;
            this.buttonHelp.Hide();

            this.SetTooltip(this.comboBoxPrinters, "使用するプリンタを選択してください", "使用するプリンタ");

            // Tooltips follow the user's configuration; the tooltip set on the line above stays
            // registered even when they are turned off.
            this.SetTooltipEnable(ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        /// <summary>
        /// フォーム設定読込前の処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The size is set before the base call, and minimum size and size are applied again
            // through Utility after it.
            this.Size = new Size(780, 464);
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new Size(653, 460));
            Utility.FormSizeChange(this, new Size(780, 464));
        }

        #region イベント

        /// <summary>
        /// 画面ロード時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void PrintKobetsuDialog_Load(object sender, EventArgs e)
        {
            // Title becomes the document name in brackets after the print label.
            this.Text = string.Format("印刷[{0}]", this.Document.DocumentName);

            // 印刷対象
            this.checkBoxTeishutsu.Checked = ((DrawClass)this.Document.DrawClassList[0]).Target.提出用;
            this.checkBoxTeishutsu.Enabled = ((DrawClass)this.Document.DrawClassList[0]).Target.提出用;

            this.checkBoxNyuryoku.Checked = ((DrawClass)this.Document.DrawClassList[0]).Target.入力用;
            this.checkBoxNyuryoku.Enabled = ((DrawClass)this.Document.DrawClassList[0]).Target.入力用;

            this.checkBoxHikae.Checked = ((DrawClass)this.Document.DrawClassList[0]).Target.控用;
            this.checkBoxHikae.Enabled = ((DrawClass)this.Document.DrawClassList[0]).Target.控用;

            // 印刷範囲
            foreach (DrawClass drawClass in this.Document.DrawClassList)
            {
                // Example: entries with 3 and 2 pages give 5, which enables the range group; a
                // total of 1 disables it.
                this.MaxPageNo += drawClass.MaxPageNo;
            }
            this.editorMaxNo.Value = this.MaxPageNo;
            this.groupBoxRange.Enabled = this.MaxPageNo > 1;


            // 付表ごとにカスタマイズ
            switch (this.ID)
            {
                // For these IDs the target group is hidden, but the checkbox states set above
                // remain, so Target still reflects the first DrawClass.
                case "K01000":
                case "KYOTEI":
                case "CJIGYO":
                case "C06003":
                case "C06005":
                case "C20001":
                case "NHOJIN":
                case "LITRAN":
                case "LFUKEN":
                case "LSICHO":
                case "LKURIC":
                case "DORGNZ":
                    this.groupBoxTarget.Visible = false;
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
                case "H01011":
                    // These IDs relabel bit 1 and bit 4, hide the bit 2 checkbox and uncheck bit 4
                    // by default, and show the fourth tab.
                    this.checkBoxTeishutsu.Text = "カラー";

                    this.checkBoxNyuryoku.Visible = false;

                    this.checkBoxHikae.Text = "白黒";
                    this.checkBoxHikae.Checked = false;

                    this.tabPrint.Tabs[3].Visible = true;
                    break;
                case "H01021":
                    this.checkBoxTeishutsu.Text = "カラー";

                    this.checkBoxNyuryoku.Visible = false;

                    this.checkBoxHikae.Text = "白黒";
                    this.checkBoxHikae.Checked = false;

                    this.tabPrint.Tabs[3].Visible = true;
                    break;
                case "HTEKIY":
                    this.checkBoxTeishutsu.Text = "カラー";

                    this.checkBoxNyuryoku.Visible = false;

                    this.checkBoxHikae.Text = "控用";
                    this.checkBoxHikae.Checked = false;

                    this.tabPrint.Tabs[3].Visible = true;
                    break;
                // List documents hide the target group and both the third and fourth tabs.
                case "DATLST":
                case "LOGLST":
                    this.groupBoxTarget.Visible = false;
                    this.tabPrint.Tabs[2].Visible = false;
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
                default:
                    this.tabPrint.Tabs[3].Visible = false;
                    break;
            }
        }

        /// <summary>
        /// 印刷処理
        /// </summary>
        /// <returns></returns>
        protected override int OnPrintOut()
        {
            HandDocument printDocument;

            // No checkbox checked means bitmask 0; the method returns -2 before any document is
            // created.
            if (this.Target.Equals(0))
            {
                return -2;
            }

            // A separate document is printed so that range and target edits stay off the dialog's
            // Document; the finally block disposes it even when printing throws.
            printDocument = new HandDocument();
            try
            {
                printDocument.DocumentName = this.Document.DocumentName;

                // 印刷対象を設定
                foreach (DrawClass drawClass in this.Document.DrawClassList)
                {
                    // Each entry gets the full bitmask here; the per-ID routines may narrow or
                    // split it afterwards.
                    drawClass.TargetFlags = this.Target;
                    printDocument.DrawClassList.Add(drawClass);
                }

                printDocument.PrinterSettings = this.Printer.PrinterSettings;
                printDocument.PrintableRect = this.Printer.PrintableRect;

                // With one page or fewer the range is left as the printer settings supply it.
                if (this.MaxPageNo > 1)
                {
                    if (this.radioButtonPage.Checked)
                    {
                        // For the current page, FromPage equals ToPage. The form-specific methods
                        // take that equality to mean single-page printing. The range is SomePages:
                        // Mono refuses CurrentPage (it takes AllPages, SomePages and Selection).
                        printDocument.PrinterSettings.PrintRange = PrintRange.SomePages;
                        printDocument.PrinterSettings.FromPage = this.CurrentPageNo;  // 範囲開始
                        printDocument.PrinterSettings.ToPage = this.CurrentPageNo;      // 範囲終了
                    }
                    else if (this.radioButtonRange.Checked)
                    {
                        // The Leave handlers keep these values at 1 or above, with minimum ≤
                        // maximum ≤ MaxPageNo.
                        printDocument.PrinterSettings.FromPage = (int)this.editorMinNo.Value;  // 範囲開始
                        printDocument.PrinterSettings.ToPage = (int)this.editorMaxNo.Value;    // 範囲終了
                        printDocument.PrinterSettings.PrintRange = PrintRange.SomePages;
                    }
                    else
                    {
                        printDocument.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
                        printDocument.PrinterSettings.FromPage = 1;  // 範囲開始
                        printDocument.PrinterSettings.ToPage = this.MaxPageNo;      // 範囲終了
                    }
                }

                // IDs in one family share a routine; any other ID prints the prepared document as
                // is.
                switch (this.ID)
                {
                    case "C06530":
                        this.DocumentPrint_C06530(ref printDocument);
                        break;
                    case "C06531":
                        this.DocumentPrint_C06530(ref printDocument);
                        break;
                    case "C06540":
                        this.DocumentPrint_C06540(ref printDocument);
                        break;
                    case "C06541":
                        this.DocumentPrint_C06540(ref printDocument);
                        break;
                    case "C06550":
                        this.DocumentPrint_C06540(ref printDocument);
                        break;
                    case "C06551":
                        this.DocumentPrint_C06540(ref printDocument);
                        break;
                    case "C07002":
                        this.DocumentPrint_C07002(ref printDocument);
                        break;
                    default:
                        printDocument.Print();
                        break;
                }
                // Returns -1 when the print was aborted and 0 otherwise; the -2 case is decided
                // earlier.
                return printDocument.IsAbort ? -1 : 0;
            }
            finally
            {
                printDocument.Dispose();
            }
        }

        #region 付表ごとの印刷処理

        /// <summary>
        /// Prints a C06530-family document. A single page prints once with the combined bitmask,
        /// the full range reloads the data once per selected target, and a partial range prints
        /// once per selected target.
        /// </summary>
        private void DocumentPrint_C06530(ref HandDocument Document_)
        {
            int target;
            // すべてのページは対象外
            if (Document_.PrinterSettings.FromPage == 1 || this.MaxPageNo <= 1)
            {
                // 本紙 + 指定ページ以外の付表
                target = this.Target;
            }
            else
            {
                // 指定ページのみは対象外
                target = this.Target & 5;
            }

            if (target == 0)
            {
                return;
            }

            // 指定ページのみのとき
            if (Document_.PrinterSettings.FromPage == Document_.PrinterSettings.ToPage)
            {
                // Loops over the dialog's own Document list, whose entries OnPrintOut added to
                // Document_.
                foreach (DrawClass drawClass in Document.DrawClassList)
                {
                    drawClass.TargetFlags = target;
                }
                Document_.Print();
                return;
            }

            // 指定範囲のとき
            {
                // すべてのページのとき
                if (Document_.PrinterSettings.FromPage == 1 && Document_.PrinterSettings.ToPage == this.MaxPageNo)
                {
                    Document_.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
                    Document_.DrawClassList.Clear();

                    foreach (int Targets_ in Enum.GetValues(typeof(Targets)))
                    {
                        if ((target & Targets_) != 0)
                        {
                            // The data is loaded again for each target bit; example: target 5
                            // loads twice, once tagged 1 and once tagged 4.
                            PrintClass Hojin = PrintHojin.Load(this.ID, this.DataManager);

                            foreach (DrawClass drawClass in Hojin.DrawClasses)
                            {
                                drawClass.TargetFlags = Targets_;
                                if (Targets_ == 2)
                                {
                                    // For bit 2 only entries whose ID has at most 6 characters are
                                    // kept, each limited to one page.
                                    if (drawClass.ID.Length <= 6)
                                    {
                                        drawClass.MaxPageNo = 1;
                                        Document_.DrawClassList.Add(drawClass);
                                    }
                                }
                                else
                                {
                                    Document_.DrawClassList.Add(drawClass);
                                }
                            }
                        }
                    }
                    Document_.Print();
                    return;
                }

                // Partial range, for example pages 2 to 4: each selected bit is a separate print
                // job over the same entries.
                foreach (int Targets_ in Enum.GetValues(typeof(Targets)))
                {
                    if ((target & Targets_) != 0)
                    {
                        foreach (DrawClass drawClass in Document.DrawClassList)
                        {
                            drawClass.TargetFlags = Targets_;
                            // Bit 2 is limited to one page and printed with AllPages; the other
                            // bits take the overall total and the SomePages range.
                            drawClass.MaxPageNo = Targets_ == 2 ? 1 : this.MaxPageNo;
                        }
                        Document_.DefaultPageSettings.PrinterSettings.PrintRange = (Targets_ == 2) ? PrintRange.AllPages : PrintRange.SomePages;
                        Document_.Print();
                        // An abort in one pass skips the remaining bits.
                        if (Document_.IsAbort == true)
                        {
                            break;
                        }

                        // Later passes run through a StandardPrintController rather than the
                        // controller the first pass used.
                        Document_.PrintController = new StandardPrintController();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as DocumentPrint_C06530, except that on the full range every reloaded entry is
        /// kept for bit 2, each limited to one page.
        /// </summary>
        private void DocumentPrint_C06540(ref HandDocument Document_)
        {
            int target;
            // すべてのページは対象外
            if (Document_.PrinterSettings.FromPage == 1 || this.MaxPageNo <= 1)
            {
                // 本紙 + 指定ページ以外の付表
                target = this.Target;
            }
            else
            {
                // 指定ページのみは対象外
                target = this.Target & 5;
            }

            if (target == 0)
            {
                return;
            }

            // 指定ページのみのとき
            if (Document_.PrinterSettings.FromPage == Document_.PrinterSettings.ToPage)
            {
                foreach (DrawClass drawClass in Document.DrawClassList)
                {
                    drawClass.TargetFlags = target;
                }
                Document_.Print();
                return;
            }

            // 指定範囲のとき
            {
                // すべてのページのとき
                if (Document_.PrinterSettings.FromPage == 1 && Document_.PrinterSettings.ToPage == this.MaxPageNo)
                {
                    Document_.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
                    Document_.DrawClassList.Clear();

                    foreach (int Targets_ in Enum.GetValues(typeof(Targets)))
                    {
                        if ((target & Targets_) != 0)
                        {
                            // Loaded again per selected bit, so each bit gets its own set of
                            // entries.
                            PrintClass Hojin = PrintHojin.Load(this.ID, this.DataManager);

                            foreach (DrawClass drawClass in Hojin.DrawClasses)
                            {
                                drawClass.TargetFlags = Targets_;
                                // Bit 2 entries are limited to one page; others take the overall
                                // total, for example 5.
                                drawClass.MaxPageNo = Targets_ == 2 ? 1 : this.MaxPageNo;
                                Document_.DrawClassList.Add(drawClass);
                            }
                        }
                    }
                    Document_.Print();
                    return;
                }

                {
                    // Partial range: one print job per selected bit, stopping after an abort.
                    foreach (int Targets_ in Enum.GetValues(typeof(Targets)))
                    {
                        if ((target & Targets_) != 0)
                        {
                            foreach (DrawClass drawClass in Document.DrawClassList)
                            {
                                drawClass.TargetFlags = Targets_;
                                drawClass.MaxPageNo = Targets_ == 2 ? 1 : this.MaxPageNo;
                            }
                            Document_.DefaultPageSettings.PrinterSettings.PrintRange = (Targets_ == 2) ? PrintRange.AllPages : PrintRange.SomePages;
                            Document_.Print();
                            if (Document_.IsAbort == true)
                            {
                                break;
                            }

                            Document_.PrintController = new StandardPrintController();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints a C07002 document. After the single-page case it always rebuilds the list through
        /// PrintC07004andC07005 and prints a single job, whatever range was chosen.
        /// </summary>
        private void DocumentPrint_C07002(ref HandDocument Document_)
        {
            int target;
            // すべてのページは対象外
            if (Document_.PrinterSettings.FromPage == 1 || this.MaxPageNo <= 1)
            {
                // 本紙 + 指定ページ以外の付表
                target = this.Target;
            }
            else
            {
                // 指定ページのみは対象外
                target = this.Target & 5;
            }

            if (target == 0)
            {
                return;
            }

            // 指定ページのみのとき
            if (Document_.PrinterSettings.FromPage == Document_.PrinterSettings.ToPage)
            {
                foreach (DrawClass drawClass in Document.DrawClassList)
                {
                    drawClass.TargetFlags = target;
                }
                Document_.Print();
                return;
            }

            // Stays 0 when the list holds no DrawClass.
            int ViewIDX = 0;

            {
                {
                    // AllPages is set even when a partial range was chosen.
                    Document_.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.AllPages;
                    // The loop keeps overwriting, so the VIEWIDX value of the last DrawClass in
                    // the list is used; the stored value must be an int for the unboxing cast.
                    foreach (object obj in Document_.DrawClassList)
                    {
                        if (obj is DrawClass)
                        {
                            ViewIDX = (int)((DrawClass)obj).DataRows[0][0]["VIEWIDX"];
                        }
                    }

                    Document_.DrawClassList.Clear();
                    foreach (int Targets_ in Enum.GetValues(typeof(Targets)))
                    {
                        if ((target & Targets_) != 0)
                        {
                            // A new builder is created per selected bit and given the same
                            // ViewIDX.
                            PrintC07004andC07005 Hojin = new PrintC07004andC07005(this.ID, this.DataManager);
                            Hojin.AddDrawClass(ViewIDX);

                            foreach (DrawClass drawClass in Hojin.DrawClasses)
                            {
                                drawClass.TargetFlags = Targets_;

                                if (Targets_ == 2)
                                {
                                    // For bit 2 entries whose ID starts with C07005 are dropped,
                                    // and the rest are limited to one page.
                                    if (drawClass.ID.StartsWith("C07005") == false)
                                    {
                                        drawClass.MaxPageNo = 1;
                                        Document_.DrawClassList.Add(drawClass);
                                    }
                                }
                                else
                                {
                                    Document_.DrawClassList.Add(drawClass);
                                }
                            }
                        }
                    }
                    Document_.Print();
                }
            }
        }

        #endregion

        /// <summary>
        /// 印刷範囲ラジオボタンのチェック状態変更処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void radioButtonRange_CheckedChanged(object sender, EventArgs e)
        {
            // The handler runs on both check and uncheck, so choosing another radio button
            // disables the range fields again.
            this.labelStart.Enabled =
                this.labelEnd.Enabled =
                this.editorMinNo.Enabled =
                this.editorMaxNo.Enabled = ((RadioButton)sender).Checked;
        }

        /// <summary>
        /// 印刷実行ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void buttonPrintOut_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 印刷開始ページ変更処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void editorMinNo_Leave(object sender, EventArgs e)
        {
            // Example: leaving the start field with 5 while the end field is 3 sets the start to
            // 3.
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMinNo.Value = this.editorMaxNo.Value;
            }
        }

        /// <summary>
        /// 印刷終了ページ変更処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void editorMaxNo_Leave(object sender, EventArgs e)
        {
            // The end field is first raised to the start, otherwise capped at MaxPageNo: with a
            // total of 4, an entry of 9 becomes 4.
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMaxNo.Value = this.editorMinNo.Value;
            }
            else if (Convert.ToInt32(this.editorMaxNo.Value) > this.MaxPageNo)
            {
                this.editorMaxNo.Value = this.MaxPageNo;
            }
        }

        /// <summary>
        /// キー押下時の処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    // Only Shift alone moves backward; Enter with any other modifier, such as
                    // Ctrl, moves forward.
                    bool forward = (e.Modifiers != Keys.Shift);
                    // Enter moves through tab stops like Tab, including nested controls, and wraps
                    // at the ends.
                    this.SelectNextControl(this.ActiveControl, forward, true, true, true);

                    // Marking the key handled keeps Enter from reaching the focused control.
                    e.Handled = true;

                    break;
            }
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 印刷対象
        /// </summary>
        private int Target
        {
            get
            {
                // Bits: 1 for the first checkbox, 2 for the second, 4 for the third; the first and
                // third together give 5.
                int target = 0;

                target |= (this.checkBoxTeishutsu.Checked) ? 1 : 0;
                target |= (this.checkBoxNyuryoku.Checked) ? 2 : 0;
                target |= (this.checkBoxHikae.Checked) ? 4 : 0;

                return target;
            }
        }
        #endregion

        #region コンポーネント
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It builds the target group (docked right) and the range group (docked
        /// to fill) inside panel3 and sets the tooltips on the inherited buttons. Current page is
        /// the default range; both page fields start at 1 with a minimum of 1 and stay disabled
        /// until the range radio button is checked. The Leave, CheckedChanged, KeyDown and Load
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxHikae = new System.Windows.Forms.CheckBox();
            this.checkBoxNyuryoku = new System.Windows.Forms.CheckBox();
            this.checkBoxTeishutsu = new System.Windows.Forms.CheckBox();
            this.groupBoxRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.editorMaxNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.editorMinNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.labelStart = new Infragistics.Win.Misc.UltraLabel();
            this.labelEnd = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPrint
            // 
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // buttonAllSelect
            // 
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(332, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.checkBoxHikae);
            this.groupBoxTarget.Controls.Add(this.checkBoxNyuryoku);
            this.groupBoxTarget.Controls.Add(this.checkBoxTeishutsu);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBoxTarget.Location = new System.Drawing.Point(494, 0);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(124, 292);
            this.groupBoxTarget.TabIndex = 0;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // checkBoxHikae
            // 
            this.checkBoxHikae.AutoSize = true;
            this.checkBoxHikae.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxHikae.Location = new System.Drawing.Point(30, 123);
            this.checkBoxHikae.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxHikae.Name = "checkBoxHikae";
            this.checkBoxHikae.Size = new System.Drawing.Size(54, 24);
            this.checkBoxHikae.TabIndex = 2;
            this.checkBoxHikae.Text = "控用";
            this.checkBoxHikae.UseVisualStyleBackColor = true;
            this.checkBoxHikae.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxNyuryoku
            // 
            this.checkBoxNyuryoku.AutoSize = true;
            this.checkBoxNyuryoku.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxNyuryoku.Location = new System.Drawing.Point(30, 76);
            this.checkBoxNyuryoku.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxNyuryoku.Name = "checkBoxNyuryoku";
            this.checkBoxNyuryoku.Size = new System.Drawing.Size(67, 24);
            this.checkBoxNyuryoku.TabIndex = 1;
            this.checkBoxNyuryoku.Text = "入力用";
            this.checkBoxNyuryoku.UseVisualStyleBackColor = true;
            this.checkBoxNyuryoku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // checkBoxTeishutsu
            // 
            this.checkBoxTeishutsu.AutoSize = true;
            this.checkBoxTeishutsu.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxTeishutsu.Location = new System.Drawing.Point(30, 29);
            this.checkBoxTeishutsu.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.checkBoxTeishutsu.Name = "checkBoxTeishutsu";
            this.checkBoxTeishutsu.Size = new System.Drawing.Size(67, 24);
            this.checkBoxTeishutsu.TabIndex = 0;
            this.checkBoxTeishutsu.Text = "提出用";
            this.checkBoxTeishutsu.UseVisualStyleBackColor = true;
            this.checkBoxTeishutsu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.editorMaxNo);
            this.groupBoxRange.Controls.Add(this.editorMinNo);
            this.groupBoxRange.Controls.Add(this.labelStart);
            this.groupBoxRange.Controls.Add(this.labelEnd);
            this.groupBoxRange.Controls.Add(this.radioButtonRange);
            this.groupBoxRange.Controls.Add(this.radioButtonPage);
            this.groupBoxRange.Controls.Add(this.radioButtonAll);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxRange.Location = new System.Drawing.Point(0, 0);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(494, 292);
            this.groupBoxRange.TabIndex = 0;
            this.groupBoxRange.Text = "印刷範囲";
            this.groupBoxRange.UseAppStyling = false;
            // 
            // editorMaxNo
            // 
            this.editorMaxNo.AlwaysInEditMode = true;
            this.editorMaxNo.Enabled = false;
            this.editorMaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMaxNo.Location = new System.Drawing.Point(304, 121);
            this.editorMaxNo.MinValue = 1;
            this.editorMaxNo.Name = "editorMaxNo";
            this.editorMaxNo.PromptChar = ' ';
            this.editorMaxNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMaxNo.Size = new System.Drawing.Size(48, 29);
            this.editorMaxNo.TabIndex = 6;
            this.editorMaxNo.UseAppStyling = false;
            this.editorMaxNo.Value = 1;
            this.editorMaxNo.Leave += new System.EventHandler(this.editorMaxNo_Leave);
            // 
            // editorMinNo
            // 
            this.editorMinNo.AlwaysInEditMode = true;
            this.editorMinNo.Enabled = false;
            this.editorMinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMinNo.Location = new System.Drawing.Point(175, 121);
            this.editorMinNo.MinValue = 1;
            this.editorMinNo.Name = "editorMinNo";
            this.editorMinNo.PromptChar = ' ';
            this.editorMinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMinNo.Size = new System.Drawing.Size(48, 29);
            this.editorMinNo.TabIndex = 4;
            this.editorMinNo.UseAppStyling = false;
            this.editorMinNo.Value = 1;
            this.editorMinNo.Leave += new System.EventHandler(this.editorMinNo_Leave);
            // 
            // labelStart
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.labelStart.Appearance = appearance1;
            this.labelStart.AutoSize = true;
            this.labelStart.Enabled = false;
            this.labelStart.Location = new System.Drawing.Point(127, 125);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(45, 22);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "開始：";
            this.labelStart.UseAppStyling = false;
            // 
            // labelEnd
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.labelEnd.Appearance = appearance2;
            this.labelEnd.AutoSize = true;
            this.labelEnd.Enabled = false;
            this.labelEnd.Location = new System.Drawing.Point(238, 125);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(63, 22);
            this.labelEnd.TabIndex = 5;
            this.labelEnd.Text = "～ 終了：";
            this.labelEnd.UseAppStyling = false;
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(10, 122);
            this.radioButtonRange.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(113, 24);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.Text = "ページ指定(&G)";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.CheckedChanged += new System.EventHandler(this.radioButtonRange_CheckedChanged);
            this.radioButtonRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.Location = new System.Drawing.Point(10, 76);
            this.radioButtonPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(126, 24);
            this.radioButtonPage.TabIndex = 1;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "現在のページ(&U)";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            this.radioButtonPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(10, 29);
            this.radioButtonAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(139, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "すべてのページ(&A)";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // PrintKobetsuDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MinimumSize = new System.Drawing.Size(653, 460);
            this.Name = "PrintKobetsuDialog";
            this.Text = "個別印刷";
            this.Load += new System.EventHandler(this.PrintKobetsuDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// IDisposable を実装するコンテナ
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls created in InitializeComponent; the handlers and OnPrintOut read their states.
        /// </summary>
        private UltraGroupBox groupBoxRange;
        private UltraGroupBox groupBoxTarget;
        private RadioButton radioButtonRange;
        private RadioButton radioButtonPage;
        private RadioButton radioButtonAll;
        private UltraLabel labelStart;
        private UltraLabel labelEnd;
        private CheckBox checkBoxHikae;
        private CheckBox checkBoxNyuryoku;
        private CheckBox checkBoxTeishutsu;
        private HandNumericEditor editorMaxNo;
        private HandNumericEditor editorMinNo;
    }
}
