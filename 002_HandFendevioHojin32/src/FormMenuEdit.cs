/*
 * Holds a dialog that edits which report menus are shown, working on a copy of the caller's
 * DataSet whose "MainMenu" table the five MenuEditPanel instances load on form load, one per KUBUN
 * value (HOJIN, HIREN, TIHOU, NOFU, ITIRAN). A second copy, oldDataSet, keeps the state before
 * editing so the OK handler can run CheckIsDelete on before and after VISIBLE flags. If the user
 * declines any confirmation message, the dialog stays open; otherwise each panel's IsChange is
 * copied into the matching Is…Change property for the caller to read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 帳票メニューの設定画面
    /// </summary>
    public partial class FormMenuEdit : Lambda.FormBase
    {
        #region プロパティを定義
        /// <summary>
        /// 法人税の状態は変更されているかどうかを示す
        /// </summary>
        public bool IsHOJINChange
        {
            set { this._isHOJINChange = value; }
            get { return this._isHOJINChange; }
        }

        /// <summary>
        /// 非連動帳票の状態は変更されているかどうかを示す
        /// </summary>
        public bool IsHIRENChange
        {
            set { this._isHIRENChange = value; }
            get { return this._isHIRENChange; }
        }

        /// <summary>
        /// 地方税の状態は変更されているかどうかを示す
        /// </summary>
        public bool IsTIHOUChange
        {
            set { this._isTIHOUChange = value; }
            get { return this._isTIHOUChange; }
        }

        /// <summary>
        /// 納付書の状態は変更されているかどうかを示す
        /// </summary>
        public bool IsNOFUChange
        {
            set { this._isNOFUChange = value; }
            get { return this._isNOFUChange; }
        }

        /// <summary>
        /// 一覧の状態は変更されているかどうかを示す
        /// </summary>
        public bool IsITIRANChange
        {
            set { this._isITIRANChange = value; }
            get { return this._isITIRANChange; }
        }

        /// <summary>
        /// 読み取り専用
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return this.isReadOnly;
            }
            set
            {
                // Pushes the flag to all five panels, so setting it before or after load applies
                // to every tab.
                this.isReadOnly = value;
                this.menuEditPanel1.IsReadOnly = this.isReadOnly;
                this.menuEditPanel5.IsReadOnly = this.isReadOnly;
                this.menuEditPanel2.IsReadOnly = this.isReadOnly;
                this.menuEditPanel3.IsReadOnly = this.isReadOnly;
                this.menuEditPanel4.IsReadOnly = this.isReadOnly;
            }
        }
        #endregion

        #region メンバーを定義
        /// <summary>
        /// マスターデータを格納する変数
        /// </summary>
        public DataSet dataSet = new DataSet();

        /// <summary>
        /// マスターデータをバックアップ変数
        /// </summary>
        public DataSet oldDataSet = new DataSet();

        /// <summary>
        /// 法人税の状態は変更されているかどうかを一時的に格納する変数
        /// </summary>
        private bool _isHOJINChange;

        /// <summary>
        /// 非連動帳票の状態は変更されているかどうかを一時的に格納する変数
        /// </summary>
        private bool _isHIRENChange;

        /// <summary>
        /// 地方税の状態は変更されているかどうかを一時的に格納する変数
        /// </summary>
        private bool _isTIHOUChange;

        /// <summary>
        /// 納付書の状態は変更されているかどうかを一時的に格納する変数
        /// </summary>
        private bool _isNOFUChange;

        /// <summary>
        /// 一覧の状態は変更されているかどうかを一時的に格納する変数
        /// </summary>
        private bool _isITIRANChange;

        /// <summary>
        /// Keys in "ID_KUBUN" form that CheckIsDelete matches against visible rows when menu H06580
        /// of KUBUN HOJIN is hidden; filled once by the static constructor.
        /// </summary>
        private static readonly List<string> _checkTableListH06580 = new List<string>();

        //読み取り専用
        private bool isReadOnly = false;
        #endregion

        #region コンストラクタを定義
        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
        static FormMenuEdit()
        {
            _checkTableListH06580.Add("H06350_HOJIN");
            _checkTableListH06580.Add("H06370_HOJIN");
            _checkTableListH06580.Add("H06510_HOJIN");
            _checkTableListH06580.Add("H06540_HOJIN");
            _checkTableListH06580.Add("H06120_HOJIN");
            _checkTableListH06580.Add("H06390_HOJIN");
            _checkTableListH06580.Add("H06261_HOJIN");
            _checkTableListH06580.Add("H06170_HOJIN");
            _checkTableListH06580.Add("H06490_HOJIN");
            _checkTableListH06580.Add("H06520_HOJIN");
            _checkTableListH06580.Add("H06200_HOJIN");
            _checkTableListH06580.Add("H06530_HOJIN");
            _checkTableListH06580.Add("H06270_HOJIN");
            _checkTableListH06580.Add("H06250_HOJIN");
            _checkTableListH06580.Add("H06560_HIREN");
            _checkTableListH06580.Add("H06570_HIREN");
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMenuEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 画面起動前処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            Lambda.Utility.FormMinimumSizeChange(this);
            Lambda.Utility.FormSizeChange(this);

            // Moves each panel back onto its tab page, undoing the parenting to the form done in
            // the DataSet constructor. Panel numbers do not follow tab order: panel5 sits on page
            // 5, the HIREN tab, shown second.
            this.menuEditPanel1.Parent = this.ultraTabPageControl1;
            this.menuEditPanel5.Parent = this.ultraTabPageControl5;
            this.menuEditPanel2.Parent = this.ultraTabPageControl2;
            this.menuEditPanel3.Parent = this.ultraTabPageControl3;
            this.menuEditPanel4.Parent = this.ultraTabPageControl4;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataSet_"></param>
        public FormMenuEdit(DataSet dataSet_)
        {
            InitializeComponent();

            try
            {
                // Each panel is parented to the form itself here and only returns to its tab page
                // in BeforeLoadFormSetting.
                this.menuEditPanel1.Parent = this;
                this.menuEditPanel5.Parent = this;
                this.menuEditPanel2.Parent = this;
                this.menuEditPanel3.Parent = this;
                this.menuEditPanel4.Parent = this;

                // Two separate copies: edits through dataSet never touch oldDataSet or the
                // caller's DataSet. If dataSet_ is null, Copy throws, the catch swallows it, both
                // fields stay empty DataSets and the tooltip set-up below is skipped.
                this.dataSet = dataSet_.Copy();
                this.oldDataSet = dataSet_.Copy();

                this._isHOJINChange = false;
                this._isHIRENChange = false;
                this._isTIHOUChange = false;
                this._isNOFUChange = false;
                this._isITIRANChange = false;

                this.SetTooltip(this.ultraButton1, "ヘルプを表示します", "ヘルプ");
                this.SetTooltipEnable(Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
            }
            catch (Exception)
            { }
        }
        #endregion

        #region 画面プロシージャを定義
        /// <summary>
        /// ロード終了時
        /// </summary>
        private void FormMenuEdit_Load(object sender, EventArgs e)
        {
            // Every panel gets the same dataSet; the second argument picks which KUBUN group that
            // panel shows.
            this.menuEditPanel1.MenuListLoad(this.dataSet, "HOJIN");
            this.menuEditPanel5.MenuListLoad(this.dataSet, "HIREN");
            this.menuEditPanel2.MenuListLoad(this.dataSet, "TIHOU");
            this.menuEditPanel3.MenuListLoad(this.dataSet, "NOFU");
            this.menuEditPanel4.MenuListLoad(this.dataSet, "ITIRAN");
        }
        #endregion

        #region ボタンプロシージャを定義
        /// <summary>
        /// OKボタンの処理
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            //削除チェック
            if (!this.CheckIsDelete())
            {
                // buttonOK carries DialogResult.OK, which would close the form; resetting to None
                // keeps the dialog open so the user can keep editing.
                this.DialogResult = DialogResult.None;
                return;
            }

            // Reached only when every confirmation was accepted; the flags are read from the
            // panels at this moment, not tracked while editing.
            this._isHOJINChange = this.menuEditPanel1.IsChange;
            this._isHIRENChange = this.menuEditPanel5.IsChange;
            this._isTIHOUChange = this.menuEditPanel2.IsChange;
            this._isNOFUChange = this.menuEditPanel3.IsChange;
            this._isITIRANChange = this.menuEditPanel4.IsChange;
        }
        #endregion

        #region 内部プロシージャを定義
        /// <summary>
        /// 削除チェックを実施
        /// </summary>
        /// <returns>チェック結果</returns>
        private bool CheckIsDelete()
        {
            // Runs three independent checks in order, each stopping at its first match so a
            // message appears at most once per check. The method returns false as soon as the user
            // declines one message. If a table or column is missing and an exception is thrown,
            // the catch ends the checks and true is returned.
            try
            {
                //非表示にされたメニューの情報を取得
                var deleteMenu = this.dataSet.Tables["MainMenu"].Select("VISIBLE = false");
                var deleteMenuKey = new List<string>();

                foreach (var row in deleteMenu)
                {
                    // Builds keys such as ID "H06350" with KUBUN "HOJIN" giving "H06350_HOJIN", so
                    // the same ID under different KUBUN values stays distinct.
                    deleteMenuKey.Add(row["ID"] + "_" + row["KUBUN"]);
                }

                var userMenuKey = new List<string>();

                //利用者が表示していたメニューの情報を取得
                var userMenu = this.oldDataSet.Tables["MainMenu"].Select("VISIBLE = true");

                foreach (var row in userMenu)
                {
                    userMenuKey.Add(row["ID"] + "_" + row["KUBUN"]);
                }

                // Finds menus that were visible in oldDataSet but are hidden in dataSet. Menus
                // that were already hidden before editing do not trigger the message.
                foreach (var key in userMenuKey)
                {
                    //非表示にされたメニューに含まれているか
                    if (deleteMenuKey.IndexOf(key) >= 0)
                    {
                        //当該メニューが含まれている場合、メッセージを表示する
                        if (this.MessageMan.MessageShow("HOJIN021") != "HOJIN021OK")
                        {
                            return false;
                        }

                        // One confirmation covers all newly hidden menus, so the loop ends after
                        // the first match.
                        break;
                    }
                }

                //H_清算人報酬控除額の計算【非表示時注意】 ID: H06580
                if (this.dataSet.Tables["MainMenu"].Select("ID = 'H06580' AND KUBUN = 'HOJIN' AND VISIBLE = false").Length > 0)
                {
                    //メニューの表示選択の指定より
                    foreach (var row in this.dataSet.Tables["MainMenu"].Select("VISIBLE = true"))
                    {
                        // Same "ID_KUBUN" form as the static list. For example, a visible row with
                        // ID "H06170" and KUBUN "HOJIN" gives "H06170_HOJIN", which is in the
                        // list, so HOJIN103 is shown.
                        string checkKey = string.Format("{0}_{1}", row["ID"], row["KUBUN"]); //_連結されたデータを取得

                        //対象メニューかどうかを確認
                        if (_checkTableListH06580.IndexOf(checkKey) >= 0)
                        {
                            // This check and the one below accept only "HOJINOK", while the first
                            // check accepts "HOJIN021OK".
                            if (this.MessageMan.MessageShow("HOJIN103") != "HOJINOK")
                            {
                                return false;
                            }

                            // Stops at the first visible listed menu, so HOJIN103 is shown once
                            // however many listed menus stay visible.
                            break;
                        }
                    }
                }

                //地方税の「債権者一覧表」を表示する時、従属メニューの「決算書総括表」は非表示にできない
                if (this.dataSet.Tables["MainMenu"].Select("ID = 'CIRYOU' AND VISIBLE = true").Length > 0 &&
                    this.dataSet.Tables["MainMenu"].Select("ID = 'C06500' AND VISIBLE = false").Length > 0)
                {
                    // The CIRYOU and C06500 selects do not filter on KUBUN, so matching rows under
                    // any KUBUN trigger this message.
                    if (this.MessageMan.MessageShow("HOJIN073") != "HOJINOK")
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            { }

            // Also reached when no check matched or every message was accepted.
            return true;
        }
        #endregion

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Opens a PDF help page through Lambda.ShowHelp; the number is passed through
            // unchanged.
            Lambda.ShowHelp.ShowPDFHelp(143);
        }

        private void FormMenuEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.F1 == e.KeyCode)
            {
                // F1 reuses the help button's handler, so both open the same help page.
                this.ultraButton1_Click(sender, e);
            }
        }
    }
}
