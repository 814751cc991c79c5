/*
 * Builds the modal dialogs shown around member-site transfers of personal numbers: a start
 * confirmation, a completion notice, a list of people who could not be handled, and a menu for
 * choosing where numbers are stored. Each one derives from DialogMyNumberBase. Its constructor
 * lays out a top-down body panel with the guide label first. Each derived constructor then sets
 * the title and guide text, adds its own controls, and calls AddButtons last so the button row
 * sits at the bottom. DataCaption appends the record's number and name to guide texts.
 * DialogMyNumberMenu writes the chosen storage place back only when it closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    /// <summary>マイナンバーの会員サイト連携のダイアログの共通部分：説明、中身、ボタン。</summary>
    public class DialogMyNumberBase : Form
    {
        /// <summary>
        /// May be null, in which case DataCaption yields an empty string. DialogMyNumberErr always
        /// indexes the constructor argument, and DialogMyNumberMenu does so outside LOSS, so both
        /// need an instance.
        /// </summary>
        protected readonly DataManager dataManager;
        /// <summary>
        /// A maximum width of 480 with height 0 makes the auto-sized label wrap long guide text at
        /// 480 pixels while still growing downward; 480 is also the error list's width.
        /// </summary>
        protected readonly Label labelGuide = new Label { AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(3, 3, 3, 9) };
        protected readonly FlowLayoutPanel body = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Dock = DockStyle.Fill, Padding = new Padding(12) };
        /// <summary>
        /// Right-to-left flow puts the first button added at the right edge, and later ones to its
        /// left.
        /// </summary>
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft };

        protected DialogMyNumberBase(DataManager dataManager_)
        {
            dataManager = dataManager_;
            // Set before any child is added so the label, list and buttons inherit this font and
            // auto-size with it.
            Font = new Font("メイリオ", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            AutoSize = true;
            // Together with AutoSize this fits the fixed-border dialog exactly around the body
            // panel, so longer guide texts are neither clipped nor padded.
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // Added first so the guide stays at the top of the top-down body; whatever derived
            // classes add afterwards appears below it.
            body.Controls.Add(labelGuide);
            Controls.Add(body);
        }

        /// <summary>ボタンを右から順に加える（最初の一つが Enter、result_ が Cancel のものが Esc）</summary>
        protected void AddButtons(params KeyValuePair<string, DialogResult>[] buttons_)
        {
            // Example: OK then キャンセル makes OK the AcceptButton (Enter) and キャンセル the CancelButton
            // (Esc), with OK drawn rightmost.
            foreach (KeyValuePair<string, DialogResult> b in buttons_)
            {
                Button button = new Button { Text = b.Key, DialogResult = b.Value, AutoSize = true };
                buttons.Controls.Add(button);
                // Only the first button ever added becomes AcceptButton; later ones never replace
                // it.
                if (AcceptButton == null) { AcceptButton = button; }
                // A No result counts as cancelling, so いいえ in the print list answers Esc; if
                // several buttons qualify, the last one wins.
                if (b.Value == DialogResult.Cancel || b.Value == DialogResult.No) { CancelButton = button; }
            }
            // The row is appended after everything already in the body, so derived constructors
            // must add their own controls before calling this.
            body.Controls.Add(buttons);
        }

        protected static KeyValuePair<string, DialogResult> Button(string text_, DialogResult result_)
        {
            return new KeyValuePair<string, DialogResult>(text_, result_);
        }

        /// <summary>申告データの番号と名称（説明に添える）</summary>
        protected string DataCaption
        {
            get
            {
                // Produces one line: the number caption, a full-width colon, X_Number, an
                // ideographic space, then the name caption, colon and the name field value.
                return dataManager == null ? "" : LambdaMainProperty.NumberCaption + "：" + dataManager["X_Number"].S + "　"
                    + LambdaMainProperty.NameCaption + "：" + dataManager[LambdaMainProperty.NameField].S;
            }
        }
    }

    /// <summary>
    /// 会員サイトとの送受信の前の確認：何をするか（送信＝会員サイトに保存、受信＝このコンピュータに保存）を出し、OK で始める。
    /// </summary>
    public class DialogMyNumberUploadStart : DialogMyNumberBase
    {
        /// <param name="isAll_">申告データの対象者を丸ごと送受信する（説明は同じ）</param>
        public DialogMyNumberUploadStart(DataManager dataManager_, menuType menu_, modeType mode_, bool isAll_) : base(dataManager_)
        {
            // Every mode other than upload, download included, gets the receiving wording.
            bool upload = mode_ == modeType.upload;
            Text = upload ? "会員サイトへの送信" : "会員サイトからの受信";
            // The line about entering the number afterwards appears only for the MNUMIN menu; a
            // blank line separates the caption from the closing question.
            labelGuide.Text = (upload
                ? "この申告データのマイナンバーを、会員サイト（マイナンバークラウド）に保存します。"
                : "この申告データのマイナンバーを会員サイトから受け取り、このコンピュータに暗号化して保存します。")
                + Environment.NewLine + (menu_ == menuType.MNUMIN ? "保存の後、会員サイトでマイナンバーを入力します。" + Environment.NewLine : "")
                + DataCaption + Environment.NewLine + Environment.NewLine + "よろしいですか？";
            AddButtons(Button("OK", DialogResult.OK), Button("キャンセル", DialogResult.Cancel));
        }
    }

    /// <summary>
    /// 会員サイトとの送受信が終わった知らせ。マイナンバー入力から送ったときは、OK（入力画面を開く）で会員サイトの入力画面へ進む。
    /// </summary>
    public class DialogMyNumberUploadEnd : DialogMyNumberBase
    {
        /// <param name="kind_">終わった処理の区分（K01～K08、説明は送受信の向きで決まる）</param>
        public DialogMyNumberUploadEnd(DataManager dataManager_, menuType menu_, modeType mode_, string kind_) : base(dataManager_)
        {
            bool upload = mode_ == modeType.upload;
            Text = upload ? "会員サイトへの送信" : "マイナンバーの保存";
            labelGuide.Text = (upload
                ? "マイナンバーを会員サイト（マイナンバークラウド）に保存しました。"
                : "マイナンバーをこのコンピュータに暗号化して保存しました。")
                + Environment.NewLine + DataCaption;
            // Only an upload started from number input offers the input page: OK means open it,
            // and 閉じる returns Cancel to skip it.
            if (upload && menu_ == menuType.MNUMIN)
            {
                AddButtons(Button("入力画面を開く", DialogResult.OK), Button("閉じる", DialogResult.Cancel));
            }
            else
            {
                // With no Cancel or No result among the buttons, this dialog sets no CancelButton.
                AddButtons(Button("OK", DialogResult.OK));
            }
        }
    }

    /// <summary>
    /// 会員サイトとのやり取りで問題のあった人の一覧：アクセス権が無い・マイナンバーが未登録・生年月日が正しくない。
    /// 印刷では「はい」で（その人の番号を出さずに）続け、プレビューでは OK で続ける。
    /// </summary>
    public class DialogMyNumberErr : DialogMyNumberBase
    {
        readonly ListView list = new ListView { View = View.Details, FullRowSelect = true, Width = 480, Height = 200, HeaderStyle = ColumnHeaderStyle.Nonclickable };

        /// <summary>
        /// ListAuthorityErr feeds the print case and both access cases, ListNotExistMynumber the
        /// preview case, and ListBirthErr the birth-date case.
        /// </summary>
        public DialogMyNumberErr(DataManager dataManager_, authorityType type_) : base(dataManager_)
        {
            List<string[]> entries;
            string[] columns;
            switch (type_)
            {
                case authorityType.print:
                    Text = "アクセス権の確認";
                    labelGuide.Text = "次の人のマイナンバーを見るアクセス権がありません。この人のマイナンバーは印刷されません。" + Environment.NewLine + "印刷を続けますか？";
                    entries = dataManager_.ListAuthorityErr;
                    columns = new[] { "帳票", "氏名・名称", "ID" };
                    break;
                case authorityType.mynumberPreview:
                    Text = "マイナンバーの確認";
                    labelGuide.Text = "次の人のマイナンバーは会員サイトに登録されていません。この人のマイナンバーは表示されません。";
                    entries = dataManager_.ListNotExistMynumber;
                    columns = new[] { "帳票", "氏名・名称", "ID" };
                    break;
                case authorityType.birth:
                    Text = "生年月日の確認";
                    labelGuide.Text = "次の人の生年月日が正しくありません。生年月日を確かめてください。";
                    entries = dataManager_.ListBirthErr;
                    columns = new[] { "氏名・名称", "生年月日" };
                    break;
                // accessSend, accessRecvice and any other value land here; only accessSend gets
                // the sending wording.
                default:
                    Text = "アクセス権の確認";
                    labelGuide.Text = type_ == authorityType.accessSend
                        ? "次の人のマイナンバーを会員サイトに送るアクセス権がありません。この人は送信されませんでした。"
                        : "次の人のマイナンバーを会員サイトから受け取るアクセス権がありません。この人は受信されませんでした。";
                    entries = dataManager_.ListAuthorityErr;
                    columns = new[] { "氏名・名称", "ID" };
                    break;
            }
            // Columns share the list's 480 pixels evenly, e.g. three columns get 160 each and two
            // get 240.
            foreach (string c in columns) { list.Columns.Add(c, 480 / columns.Length); }
            foreach (string[] entry in entries)
            {
                // 印刷の一覧は {帳票, 氏名, ID}、その他は {氏名, ID}：後ろから列に合わせる
                string[] cells = new string[columns.Length];
                for (int i = 0; i < cells.Length; i++)
                {
                    // Cells are taken from the end of each entry. Example: a three-element entry
                    // shown in two columns uses entry[1] and entry[2]; a two-element entry in
                    // three columns gets an empty first cell, then entry[0] and entry[1].
                    int from = entry.Length - cells.Length + i;
                    cells[i] = from >= 0 ? entry[from] : "";
                }
                list.Items.Add(new ListViewItem(cells));
            }
            body.Controls.Add(list);
            switch (type_)
            {
                case authorityType.print:
                    AddButtons(Button("はい", DialogResult.Yes), Button("いいえ", DialogResult.No));
                    break;
                case authorityType.mynumberPreview:
                    AddButtons(Button("OK", DialogResult.OK), Button("キャンセル", DialogResult.Cancel));
                    break;
                default:
                    AddButtons(Button("OK", DialogResult.OK));
                    break;
            }
        }

        public MessageManager MessageMan { get; set; }
    }

    /// <summary>
    /// マイナンバーのメニュー。入力（MNUMIN、IsFirst）：マイナンバーの保存先（会員サイト・このコンピュータ）を選び、OK で
    /// 申告データの X_Cloud にする。パスワード紛失（LOSS）：会員サイトにもう一度送るか、紐付けを解除して登録し直す（IsReregist）かを選ぶ。
    /// </summary>
    public class DialogMyNumberMenu : DialogMyNumberBase
    {
        readonly menuType menu;
        readonly RadioButton radioFirst = new RadioButton { AutoSize = true, Checked = true };
        readonly RadioButton radioSecond = new RadioButton { AutoSize = true };

        public DialogMyNumberMenu(DataManager dataManager_, menuType menu_) : base(dataManager_)
        {
            menu = menu_;
            // Only LOSS gets the password-loss choices; every other menu value, MNUMIN included,
            // gets the storage-place choices.
            if (menu_ == menuType.LOSS)
            {
                Text = "パスワードを忘れた場合";
                labelGuide.Text = "マイナンバーデータのパスワードが分からないときは、次のどちらかを選んでください。" + Environment.NewLine + DataCaption;
                radioFirst.Text = "会員サイトに保存してあるマイナンバーで、もう一度登録する";
                radioSecond.Text = "データの紐付けを解除して、マイナンバーを新しく登録し直す";
            }
            else
            {
                Text = "マイナンバーの登録";
                labelGuide.Text = "マイナンバーの保存先を選んでください。" + Environment.NewLine + DataCaption;
                radioFirst.Text = "会員サイト（マイナンバークラウド）に保存する";
                radioSecond.Text = "このコンピュータに暗号化して保存する";
                // The local option is preselected only when X_Cloud is 0 and X_DataID is
                // non-empty, so a record without a data ID defaults to the member site.
                radioSecond.Checked = dataManager_["X_Cloud"].I == 0 && dataManager_["X_DataID"].S != "";
            }
            body.Controls.Add(radioFirst);
            body.Controls.Add(radioSecond);
            AddButtons(Button("OK", DialogResult.OK), Button("キャンセル", DialogResult.Cancel));
        }

        /// <summary>初めての登録（入力のメニュー）</summary>
        public bool IsFirst { get; set; }

        /// <summary>紐付けを解除して登録し直すが選ばれた（パスワード紛失のメニュー）</summary>
        public bool IsReregist
        {
            // False for every menu other than LOSS, whichever option is checked.
            get { return menu == menuType.LOSS && radioSecond.Checked; }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call raises FormClosing first, so a handler that cancels the close also
            // prevents the write below.
            base.OnFormClosing(e);
            // IsFirst defaults to false, so the caller must set it before showing the dialog or
            // the choice is never stored.
            if (!e.Cancel && DialogResult == DialogResult.OK && menu == menuType.MNUMIN && IsFirst)
            {
                // 1 means member site and 0 this computer, the same convention SignInBase.Main and
                // MyNumberReturnDataSave use.
                dataManager["X_Cloud"].I = radioFirst.Checked ? 1 : 0;
            }
        }
    }
}
