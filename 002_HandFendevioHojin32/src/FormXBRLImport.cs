/*
 * Runs a four-step wizard that imports financial-statement data. Each step is shown in one of four
 * panels that share panelCenter. The constructor creates one XBRLManager, which is passed to every
 * panel, so data produced in one step reaches the next. Next calls CheckInputData for the current
 * page; on success the next panel is prepared from xbrlManager, and the PageNO setter redraws the
 * screen through SetVisibleControl. On the last page, Back becomes a retry button, Next saves, and
 * Cancel becomes an exit button whose behaviour depends on the error table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Hojin32
{
    public partial class FormXBRLImport : FormBase
    {
        /// <summary>
        /// Navigation bounds: Next never moves past MAX_PAGENO, and Back only steps down from pages
        /// strictly between MIN_PAGENO and MAX_PAGENO.
        /// </summary>
        private readonly short MIN_PAGENO = 1;          //ページ番号最小値
        private readonly short MAX_PAGENO = 4;          //ページ番号最大値
        /// <summary>
        /// Backing field for PageNO; it starts at 1, so the Load handler opens the file-selection
        /// step.
        /// </summary>
        private short pageNo = 1;                       //現在のページ番号
        /// <summary>
        /// The single object handed to every panel's CheckInputData and ShowInitialPanel; its
        /// ErrTable row count decides which buttons remain on page 4 and whether Cancel closes at
        /// once.
        /// </summary>
        private XBRLManager xbrlManager;                //XBRLデータ管理クラス
        private DataManager dataManager;                //データ管理クラス
        
        //パネルのコントロールクラス
        private UserControlXBRL1 userControlXBRL1;      //ファイル選択画面のパネル
        /// <summary>
        /// Page numbers and panel names differ: page 2 shows userControlXBRL2, page 3 shows
        /// userControlXBRL4, and page 4 shows userControlXBRL5.
        /// </summary>
        private UserControlXBRL2 userControlXBRL2;      //ファイル内容確認画面のパネル
        private UserControlXBRL4 userControlXBRL4;      //財務諸表と配賦名を対比する画面のパネル
        private UserControlXBRL5 userControlXBRL5;      //インポート結果画面のパネル

        /// <summary>
        /// Holds the page value from before the most recent PageNO assignment.
        /// </summary>
        private Int16 beforePageNo;                     //前ページ番号

        /// <summary>
        /// The Lambda message manager becomes this form's MessageMan and is used for ID-based
        /// errors in buttonNext_Click; both managers are also handed to xbrlManager.
        /// </summary>
        public FormXBRLImport(DataManager dataManager_,
                               MessageManager messageLambda_, MessageManager messageHojin_)
        {
            InitializeComponent();
            MessageMan = messageLambda_;
            dataManager = dataManager_;

            xbrlManager = new XBRLManager();
            xbrlManager.MessageManLambda = messageLambda_;      //フォーム非表示用
            xbrlManager.MessageManHojin = messageHojin_;        //フォーム非表示用
            // This makes the shared Hojin message manager show error details below the message. It
            // is the same manager as dataManager.MessageManKobetu, which the closing handler resets.
            xbrlManager.MessageManHojin.IsDetailMessageDisp = true;//メッセージの下部のエラー詳細文を表示
            // Lets xbrlManager toggle the page-4 retry and save buttons through
            // RetryButtonEnabledChange.
            xbrlManager.RetryButtonEnabledState += new XBRLManager.InvokeRetryButtonState(RetryButtonEnabledChange);

            // All four panels are docked Fill in the same parent and overlap, so only their
            // Visible flags decide which one is seen; SetVisibleControl hides them all before
            // showing one.
            userControlXBRL1 = new UserControlXBRL1(dataManager);
            userControlXBRL1.Dock = DockStyle.Fill;
            userControlXBRL1.Parent = panelCenter;

            userControlXBRL2 = new UserControlXBRL2();
            userControlXBRL2.Dock = DockStyle.Fill;
            userControlXBRL2.Parent = panelCenter;

            userControlXBRL4 = new UserControlXBRL4(dataManager);
            userControlXBRL4.Dock = DockStyle.Fill;
            userControlXBRL4.Parent = panelCenter;

            userControlXBRL5 = new UserControlXBRL5(dataManager);
            userControlXBRL5.Dock = DockStyle.Fill;
            userControlXBRL5.Parent = panelCenter;

            // These registrations must exist before SetVisibleControl runs, because it fetches the
            // same tooltip entries with GetUltraToolTip and rewrites their titles and texts per
            // page.
            SetTooltip(this.buttonCancel, "画面を閉じます", "キャンセル");
            SetTooltip(this.buttonNext, "次のステップへ進みます", "次へ");
            SetTooltip(this.buttonBack, "１つ前のステップに戻ります", "戻る");
            SetTooltip(this.buttonHelp, "ヘルプを表示します", "ヘルプ");
            // Tooltips are switched on or off globally from the shared configuration setting.
            SetTooltipEnable(Hand.Fendevio.Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
        }

        private void FormXBRLImport_Load(object sender, EventArgs e)
        {
            // Draws page 1 before the form appears; FormXBRLImport_Shown later calls
            // ShowInitialPanel(null) again for the same page.
            SetVisibleControl(PageNO);
            //formをずらして表示しないと、最初の画面だけちらついて見える。再描画の問題？
            this.Height += 1;
        }

        /// <summary>
        /// Calls the base setup first, then reapplies the 780×580 minimum size that the designer
        /// also sets, before the shared size adjustment.
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Lambda.Utility.FormMinimumSizeChange(this, new System.Drawing.Size(780, 580));
            Lambda.Utility.FormSizeChange(this);
        }

        /// <summary>
        /// Every exception here is swallowed, so a failure while resetting state can never block
        /// the form from closing.
        /// </summary>
        private void FormXBRLImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // 追加メッセージを非表示にする
                dataManager.MessageManKobetu.IsDetailMessageDisp = false;
                // The flag is written only when the form closes from the completion page,
                // whichever button or key closed it.
                if (pageNo == MAX_PAGENO)
                {
                    // マッチング状態によって、データの作り直しを判定するフラグ
                    dataManager["DZAIMU_T_999_999_999"].SS = "1";         //再取込フラグ
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        ///  ページ番号
        /// </summary>
        private short PageNO
        {
            get { return pageNo; }

            // Every assignment, even of the same value, redraws the page; for example, PageNO += 1
            // on page 2 stores beforePageNo = 2 and pageNo = 3, then shows userControlXBRL4.
            set
            {
                // 前ページ番号をバックアップ
                beforePageNo = pageNo;
                pageNo = value;
                SetVisibleControl(pageNo);
            }
        }

        /// <summary>
        ///  コントローラの表示制御
        /// </summary>
        private void SetVisibleControl(Int16 pageNo_)
        {
            // すべてのパネルを非表示にする
            userControlXBRL1.Visible = userControlXBRL2.Visible = userControlXBRL4.Visible = userControlXBRL5.Visible = false;

            // ステップラベルの切替
            StepLabelColorSet(pageNo_);

            // The Next button's tooltip entry is fetched once and edited in place for each page.
            UltraToolTipInfo toolTip = this.ultraToolTipManagerBase.GetUltraToolTip(buttonNext);

            switch (pageNo_)
            {
                // Back is hidden on the first step, and the panel is initialised with null because
                // no xbrlManager data exists yet.
                case 1:
                    this.ultraLabelMessage.Text = "　　インポートファイルの指定";
                    this.buttonNext.Text = "次へ(&N)";
                    toolTip.ToolTipTitle = "次へ";
                    toolTip.ToolTipText = "次のステップへ進みます";
                    this.buttonBack.Hide();
                    userControlXBRL1.Visible = true;
                    userControlXBRL1.Focus();
                    userControlXBRL1.ShowInitialPanel(null);
                    break;
                case 2:
                    this.ultraLabelMessage.Text = "　　データ開始行の指定とインポート項目の設定";
                    this.buttonNext.Text = "次へ(&N)";
                    toolTip.ToolTipTitle = "次へ";
                    toolTip.ToolTipText = "次のステップへ進みます";
                    // Back is shown again here because the page-1 case hid it.
                    this.buttonBack.Show();
                    userControlXBRL2.Visible = true;
                    userControlXBRL2.Focus();
                    break;
                // Next reads "execute" here; clicking it runs userControlXBRL4.CheckInputData,
                // which on success initialises userControlXBRL5 before the page advances.
                case 3:
                    this.ultraLabelMessage.Text = "　　財務諸表帳票名の割り当て";
                    this.buttonNext.Text = "実行(&N)";
                    toolTip.ToolTipTitle = "実行";
                    toolTip.ToolTipText = "処理を実行します";
                    userControlXBRL4.Visible = true;
                    userControlXBRL4.Focus();
                    userControlXBRL4.SetFirstFocus();
                    break;
                // Next is relabelled "save" and loses its arrow image; Cancel becomes "exit".
                case 4:
                    this.ultraLabelMessage.Text = "　　完了";
                    this.buttonNext.Text = "保存(&S)";
                    this.buttonCancel.Text = "終了(&X)";
                    toolTip.ToolTipTitle = "保存";
                    toolTip.ToolTipText = "CSVファイルに保存します";
                    UltraToolTipInfo buttonCancelToolTip = this.ultraToolTipManagerBase.GetUltraToolTip(buttonCancel);
                    buttonCancelToolTip.ToolTipTitle = "終了";
                    this.buttonNext.Appearance.Image = null;

                    // With an empty error table only Exit and Help remain, since nothing can be
                    // retried or saved.
                    if (xbrlManager.ErrTable.Rows.Count == 0)
                    {
                        // エラーないときは保存ボタン・戻るボタンを無くす
                        this.buttonBack.Hide();
                        this.buttonNext.Hide();
                    }
                    else
                    {
                        // 再取込ボタン
                        this.buttonBack.Text = "再取込(&R)";
                        UltraToolTipInfo buttonRetryToolTip = this.ultraToolTipManagerBase.GetUltraToolTip(buttonBack);
                        buttonRetryToolTip.ToolTipTitle = "再取込";
                        buttonRetryToolTip.ToolTipText = "電子申告変換科目に設定された科目の再取込を行います";
                        this.buttonBack.Appearance.Image = null;
                       
                        //タブの順番
                        this.buttonBack.TabIndex = 2;
                        this.buttonNext.TabIndex = 3;
                        this.buttonCancel.TabIndex = 4;
                        this.buttonHelp.TabIndex = 5;
                        // Retry starts disabled; only RetryButtonEnabledChange, raised by
                        // xbrlManager, can enable it.
                        this.buttonBack.Enabled = false;
                    }
                    
                    
                    userControlXBRL5.Visible = true;
                    userControlXBRL5.SetFirstFocus();
                    break;
            }
        }

        /// <summary>
        /// ステップラベルの切替
        /// </summary>
        private void StepLabelColorSet(int pageNo_)
        {
            // ラベルの文字・色の切替
            this.ultraLabel1.Appearance.BackColor = (pageNo_ == 1) ? Color.ForestGreen : Color.DimGray;
            // Exactly one step label is shown green/lime and bold, the one whose number equals
            // pageNo_; the rest turn gray. A value outside 1–4 grays all four.
            this.ultraLabel1.Appearance.BackColor2 = (pageNo_ == 1) ? Color.Lime : Color.Silver;
            this.ultraLabel1.Appearance.FontData.Bold = (pageNo_ == 1) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            this.ultraLabel2.Appearance.BackColor = (pageNo_ == 2) ? Color.ForestGreen : Color.DimGray;
            this.ultraLabel2.Appearance.BackColor2 = (pageNo_ == 2) ? Color.Lime : Color.Silver;
            this.ultraLabel2.Appearance.FontData.Bold = (pageNo_ == 2) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;

            // ラベルの文字・色の切替
            this.ultraLabel3.Appearance.BackColor = (pageNo_ == 3) ? Color.ForestGreen : Color.DimGray;
            this.ultraLabel3.Appearance.BackColor2 = (pageNo_ == 3) ? Color.Lime : Color.Silver;
            this.ultraLabel3.Appearance.FontData.Bold = (pageNo_ == 3) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;

            // ラベルの文字・色の切替
            this.ultraLabel4.Appearance.BackColor = (pageNo_ == 4) ? Color.ForestGreen : Color.DimGray;
            this.ultraLabel4.Appearance.BackColor2 = (pageNo_ == 4) ? Color.Lime : Color.Silver;
            this.ultraLabel4.Appearance.FontData.Bold = (pageNo_ == 4) ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
        }

        /// <summary>
        /// 次ページ移動ボタンクリック
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            // The page advances only when CheckInputData returns true; on false the panel stays
            // where it is.
            try
            {
                if (CheckInputData(this.PageNO))
                {
                    // On page 4 the check (the save step) still runs, but the page number stays at
                    // the maximum.
                    if (PageNO >= MAX_PAGENO) { return; }
                    PageNO += 1;
                }
            }
            // ライブラリからの通常エラー
            // 不具合ではないと思われるエラー
            // メッセージIDあり
            catch (LambdaException le)
            {
                // A LambdaException carrying a non-empty message ID is shown through MessageMan;
                // an empty ID falls back to a generic dialog listing the page number and exception
                // text.
                string messageID = le.GetMessageID();
                if (messageID != "")
                {
                    this.MessageMan.MessageShow(messageID, "財務諸表インポートエラー");
                }
                else
                {
                    MessageManager.SimpleMessageShow
                        ("インポートエラー",
                          "入力データ処理中にエラーが発生しました",
                          "最初から処理をやり直してください。" + System.Environment.NewLine + "CheckInputData : PageNO = " + this.PageNO.ToString() + System.Environment.NewLine + "LambdaException : " + le.Message,
                          "",
                          MessageIconType.Information
                        );
                }
            }
            // プログラム的にhandlingしていない不具合
            catch (System.Exception exception)
            {
                // Any other exception gets the same generic dialog, and the page stays unchanged.
                MessageManager.SimpleMessageShow
                        ("インポートエラー",
                          "入力データ処理中にエラーが発生しました",
                          "最初から処理をやり直してください。" + System.Environment.NewLine + "CheckInputData : PageNO = " + this.PageNO.ToString() + System.Environment.NewLine + "Exception : " + exception.Message,
                          "",
                          MessageIconType.Information
                        );
            }
        }

        /// <summary>
        /// 入力データチェック
        /// </summary>
        /// <param name="pagelNo_">ページ番号</param>
        /// <returns>true：ok、false：ng</returns>
        private bool CheckInputData(Int16 pagelNo_)
        {
            // Each case validates the current panel and, only on success, prepares the next panel
            // from the shared xbrlManager. The default case returns true.
            switch (pagelNo_)
            {
                case 1:
                    if (userControlXBRL1.CheckInputData(this.xbrlManager))
                    {
                        userControlXBRL2.ShowInitialPanel(this.xbrlManager);
                        return true;
                    }

                    return false;
                case 2:
                    if (userControlXBRL2.CheckInputData(this.xbrlManager))
                    {
                        userControlXBRL4.ShowInitialPanel(this.xbrlManager);
                        return true;
                    }

                    return false;
                case 3:
                    if (userControlXBRL4.CheckInputData(this.xbrlManager))
                    {                        
                        userControlXBRL5.ShowInitialPanel(this.xbrlManager);
                        return true;
                    }

                    return false;
                case 4:
                    // The last page has no following panel to prepare, so only its own check runs.
                    if (userControlXBRL5.CheckInputData(this.xbrlManager))
                    {
                        return true;
                    }

                    return false;
                default:
                    return true;
            }
        }

        private void buttonBack_Click(object sender, EventArgs e)
        {
            // Pages 2 and 3 step back one page; page 1 does nothing, and Back is hidden there
            // anyway.
            if (this.PageNO > this.MIN_PAGENO && this.PageNO < this.MAX_PAGENO)
            {
                this.PageNO -= 1;
            }
            else if (this.PageNO == this.MAX_PAGENO) // ページ４から別画面のボタンイベントをここで実行
            {
                // On the completion page this button is the retry button, so it triggers the
                // panel's re-matching instead of navigating.
                userControlXBRL5.RetryMatching(this.xbrlManager);                
            }
        }

        /// <summary>
        /// 表示時の初期パネル表示
        /// </summary>
        private void FormXBRLImport_Shown(object sender, EventArgs e)
        {
            // Runs again after the form is shown; Load has already called ShowInitialPanel(null)
            // through SetVisibleControl.
            if (PageNO == 1)
            {
                userControlXBRL1.ShowInitialPanel(null);
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // F1 also reaches this handler through FormXBRLImport_KeyDown.
            ShowHelp.ShowPDFHelp(93);
        }

        private void FormXBRLImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through Close, so FormXBRLImport_FormClosing runs just as it does for
            // the buttons.
            switch (e.KeyCode)
            {
                case Keys.Escape:   //ESC
                    Close();
                    break;
                case Keys.F1:       //F1
                    buttonHelp_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// 戻るボタン状態の変更
        /// </summary>
        /// <param name="isSettingExist_">この書類が存在してるかどうか</param>
        /// <param name="isNoErr_">エラーがないかどうか</param>
        protected void RetryButtonEnabledChange(Boolean isSettingExist_, Boolean isNoErr_)
        {
            // Retry is enabled exactly when isSettingExist_ is true. Save is only ever disabled
            // here, never re-enabled.
            this.buttonBack.Enabled = isSettingExist_;
            if (isNoErr_) { this.buttonNext.Enabled = false; }
        }

        /// <summary>
        /// Before the last page this always closes; on the last page it closes directly only when
        /// the error table is empty.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // 完了画面より前は、そのまま終了
            if (this.PageNO < this.MAX_PAGENO)
            {
                Close();
            }
            else 
            {
                // エラーリストがゼロの時は終了ボタンを押すと、そのまま終了させる
                if (xbrlManager.ErrTable.Rows.Count > 0)
                {
                    // If AddMatchingList returns false, the form stays open.
                    if (userControlXBRL5.AddMatchingList())
                    {
                        // リストのキャンセルボタン押していなければ終了
                        Close();
                    }
                }
                else {
                    Close();
                }
            }
        }
    }
}
