/*
 * Runs an input screen whose row, radio, check, text and combo controls are laid out by the
 * designer method, and checks some value changes before the calculation engine takes them. Before
 * a calculation, ProcessBeforeCalculate compares the value stored in the data manager with the
 * incoming event value for a few FNos. It asks the user to confirm through message IDs, then
 * either cancels the change by marking the event handled and restoring the radio group, or closes
 * child forms on the MDI parent whose names end in _TIHOU. After a cell is calculated, the menu
 * tree is reloaded for three FNos. On load, three fixed cells are coloured from another FNo. The
 * helpers are public static and take the data manager and form as parameters, so they do not use
 * this instance's state.
 */
namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 基幹項目１表の情報入力画面クラス
    /// </summary>
    public class Table_CKYOTU_0 : Hand.Fendevio.Lambda.FormMDIBase
    {
        #region フィールド宣言

        /// <summary>
        /// 必要なデザイナ変数
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Row: 一行
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.Row row1;

        /// <summary>
        /// laRadioGroup1: 欄0の1
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;

        /// <summary>
        /// laRadioButton1: 欄0の1の該当
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;

        /// <summary>
        /// laRadioButton2: 欄0の1の非該当
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;

        /// <summary>
        /// laRadioGroup2: 欄0の3-1
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;

        /// <summary>
        /// laRadioButton3: 欄0の3-1の１
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;

        /// <summary>
        /// laRadioButton4: 欄0の3-1の２
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;

        /// <summary>
        /// laRadioButton5: 欄0の3-1の３
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;

        /// <summary>
        /// laCheckBox1: 欄0の７-1-1の有
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;

        /// <summary>
        /// laCheckBox2: 欄0の７-1-1の無
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;

        /// <summary>
        /// laCheckBox3: 欄0の７-1-2の有
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;

        /// <summary>
        /// laCheckBox4: 欄0の７-1-2の無
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;

        /// <summary>
        /// laCheckBox5: 欄0の７-1-3の有
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;

        /// <summary>
        /// laCheckBox6: 欄0の７-1-3の無
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6;
        
        /// <summary>
        /// laTextBox1: 欄0の6テキストボックス
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;

        /// <summary>
        /// laCheckBox7: 欄0の14確定
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox7;

        /// <summary>
        /// laRadioButton6: 欄0の風力発電に係る課税標準の合計
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;

        /// <summary>
        /// laRadioButton7: 欄0の電線路の電力の容量
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;

        /// <summary>
        /// laRadioGroup3: 欄0の7-1-4
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;

        /// <summary>
        /// laRadioButton8: 欄0の7-1-4所得割
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;

        /// <summary>
        /// laRadioButton9: 欄0の7-1-4収入割
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;

        /// <summary>
        /// laRadioButton10: 欄0の7-1-4所得割及び収入割
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;

        /// <summary>
        /// laComboBox1: 欄0の13 コンボボックス
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;

        /// <summary>
        /// laRadioGroup4: 欄0の7-1-1 ラジオグループ
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;

        /// <summary>
        /// laRadioButton11: 欄0の7-1-1 有
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;

        /// <summary>
        /// laRadioButton12: 欄0の7-1-1 無
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;

        /// <summary>
        /// laRadioGroup5: 欄0の7-1-2 ラジオグループ
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup5;

        /// <summary>
        /// laRadioButton13: 欄0の7-1-2 有
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton13;

        /// <summary>
        /// laRadioButton14: 欄0の7-1-2 無
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton14;

        /// <summary>
        /// laRadioGroup6: 欄0の7-1-3 ラジオグループ
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6;

        /// <summary>
        /// laRadioButton15: 欄0の7-1-3 有
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton15;

        /// <summary>
        /// laRadioButton16: 欄0の7-1-3 無
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton16;

        /// <summary>
        /// laCheckBox8: 欄0の39 第３号のみ
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 情報入力画面クラスを使用して、クラスのインスタンスを初期化します。
        /// </summary>
        public Table_CKYOTU_0()
        {
            // This constructor leaves D unassigned; OnLoad and the calculation overrides read
            // this.D, so those paths need D to be set before they run.
            InitializeComponent();
        }

        /// <summary>
        /// 情報入力画面クラスを使用して、クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="dataManager_">
        /// 使用するデータマネージャ
        /// </param>
        public Table_CKYOTU_0( Hand.Fendevio.Lambda.DataManager dataManager_ )
        {
            // The controls must exist before D is assigned, because the overrides below read both
            // the row and this.D.
            InitializeComponent();
            this.D = dataManager_;
        }

        #endregion

        #region オーバーライド
        #region ロード処理

        /// <summary>
        /// フォームが読み込まれるときの処理
        /// </summary>
        /// <param name="e">
        /// イベントデータ
        /// </param>
        protected override void OnLoad( System.EventArgs e )
        {
            // The base load runs first so that Row and its FixedCells are ready before
            // SetAppearanceOfNumber3TaxBase searches them.
            base.OnLoad( e );
            // 固定セルの色設定
            Table_CKYOTU_0.SetAppearanceOfNumber3TaxBase( this.D, this );
        }
        #endregion

        #region 計算
        /// <summary>
        /// 計算処理の前に行う処理
        /// </summary>
        /// <param name="e">計算イベント情報</param>
        public override void FormMDIBase_BeforeCalculate( Hand.Fendevio.Lambda.Controls.CalcEventArgs e )
        {
            // 計算前処理
            Table_CKYOTU_0.ProcessBeforeCalculate( this.D, this, e );

            // The checks run before the base handler, so any e.Handled flag, data change or closed
            // child form they cause is already in place when the base handling runs.
            base.FormMDIBase_BeforeCalculate( e );
        }

        /// <summary>
        /// セルが計算された後の処理
        /// </summary>
        /// <param name="fno_">FNo.</param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // The order is reversed here: the base finishes its cell handling first, and only then
            // does the tree reload react to the calculated FNo.
            base.FormMDIBase_CalculatedCell(fno_);

            ProcessCalculatedCell(this.D, this, fno_);
        }
        #endregion
        #endregion

        #region 個別の処理
        /// <summary>
        /// 計算処理の前に行う処理を行います。
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="formMDI">画面</param>
        /// <param name="e">計算イベント</param>
        public static void ProcessBeforeCalculate(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.Lambda.FormMDIBase formMDI, Hand.Fendevio.Lambda.Controls.CalcEventArgs e)
        {
            // 計算対象FNo
            const string Number3OptionFNo = "CKYOTU_T_10_1_1";
            // 計算前の値
            int oldValue = D[Number3OptionFNo].I;
            // 計算後の値
            string newValue = ((e.FNo == Number3OptionFNo) ? e.Value : oldValue.ToString());

            // 減価償却控除　無→有に変更不可
            if (e.FNo == "CKYOTU_T_7_1_10"
                && (D["CKYOTU_T_13_1_1"].I == 1)
                && D[e.FNo].I == 0 && e.Value == "1")
            {
                // Values 1 and 2 of CKYOTU_T_10_1_1 are the two option states this branch reacts
                // to; value 0 and any other value match no case, so the change goes through with
                // no prompt.
                const int Number3RenewableEnergy = 1;
                const int Number3RenewableEnergyTotal = 2;
                switch (oldValue)
                {
                    case Number3RenewableEnergy:
                    case Number3RenewableEnergyTotal:
                        // On HOJINOK the option is cleared to "0" in the data and in newValue, so
                        // the closing step further down sees a change from 1 or 2 to "0".
                        if (formMDI.MessageMan.MessageShow("HOJIN093") == "HOJINOK")
                        {
                            D[Number3OptionFNo].SS = "0";
                            newValue = "0";
                        }
                        else
                        {
                            // D[e.FNo].I is 0 here because the branch condition requires it, so
                            // the radio group is put back on its first button and the move from 0
                            // to 1 is cancelled.
                            ResetRadioGroupValue(formMDI, e, D[e.FNo].I);
                        }
                        break;
                }
            } 
            // 減価償却控除　有→無に変更不可
            else if (e.FNo == Number3OptionFNo
                && (oldValue == 0))
            {
                // This is reached only when the option was 0. Choosing 1 or 2 while both
                // CKYOTU_T_13_1_1 and CKYOTU_T_7_1_10 are 1 shows HOJIN094 and is cancelled; no
                // confirmation is asked for.
                if ((newValue == "1" || newValue == "2")
                    && D["CKYOTU_T_13_1_1"].I == 1 && D["CKYOTU_T_7_1_10"].I == 1)
                {
                    formMDI.MessageMan.MessageShow("HOJIN094");
                    ResetRadioGroupValue(formMDI, e, oldValue);
                }
            }

            // Any cancel above ends the method here, so no child form is closed for a change that
            // was refused. A flag that was already set on entry also stops the method at this
            // point.
            if (e.Handled)
            {
                return;
            }

            // 7表の第１号が「該当」であり、且つ、非減価償却の場合
            if (e.FNo == Number3OptionFNo
                && D["CKYOTU_T_13_1_1"].I == 1)
            {
                // The two tests overlap only on oldValue 0, and there newValue decides between
                // them. For example, 0 to "2" shows HOJIN095, 0 to "1" shows HOJIN102, and 1 to
                // "2" shows HOJIN095. Refusing restores the old button. This code does not return,
                // so the steps below still run.
                if (oldValue == 0 || oldValue == 1)
                {// 第１号及び第３号の合計
                    if (newValue == "2")
                    {
                        if (formMDI.MessageMan.MessageShow("HOJIN095") != "HOJINOK")
                        {
                            ResetRadioGroupValue(formMDI, e, oldValue);
                        }
                    }
                }
                if (oldValue == 0 || oldValue == 2)
                {//第３号のみ
                    if (newValue == "1")
                    {
                        if (formMDI.MessageMan.MessageShow("HOJIN102") != "HOJINOK")
                        {
                            ResetRadioGroupValue(formMDI, e, oldValue);
                        }
                    }
                }
            }

            // Everything from here on needs an MDI parent, because it searches for and closes
            // child forms. With no parent, no child form is closed and no further message is
            // shown.
            Hand.Fendevio.Lambda.FormMainBase mdiParent = formMDI.MdiParentForm;
            // 明細を扱っていればそのチェック
            if (mdiParent != null)
            {
                // 課税標準の特例対象の場合で、確定がチェックされた時はメッセージをだして個別に着手させる
                if (e.FNo == "CKYOTU_T_13_1_2" && e.Value == "1")
                {
                    // 対象FNoのリストを作成する
                    string[] tokurei_Array = new string[] { "C06500", "C06520", "C06522", "C06530",
                                                                    "C06532", "C06540", "C06550", "C06561",
                                                                    "C06600", "C06601", "C06900", "C06100",
                                                                    "C06110", "C06120", "C10000", "C10001", };
                    // Finding one open form from the list is enough to ask. On HOJINOK every name
                    // in the list is closed, not only the forms that are open. On any other answer
                    // the check is undone by handling the event and refreshing the check box
                    // editor.
                    bool check = false;
                    foreach(string no in tokurei_Array)
                    {
                        if (mdiParent.SearchChildForm(no +"_TIHOU") != null)
                        {
                            check = true;
                            break;
                        }
                    }

                    if (check == true)
                    {
                        if (formMDI.MessageMan.MessageShow("HOJIN119") != "HOJINOK")
                        {
                            e.Handled = true;
                            // The refresh only happens when the current editor is a laCheckBox;
                            // ReDraw runs in either case.
                            if (formMDI.Row != null && formMDI.Row.Editor is Hand.Fendevio.Lambda.Controls.laCheckBox)
                            {
                                ((Hand.Fendevio.Lambda.Controls.laCheckBox)formMDI.Row.Editor).RefreshCell();
                            }
                            formMDI.ReDraw();
                        }
                        else
                        {
                            foreach (string no in tokurei_Array)
                            {
                                mdiParent.ChildFormClose(no + "_TIHOU");
                            }
                        }
                    }
                }
                // 風力発電に係る課税標準の特例対象が「該当」であり、且つ、課税標準の特例対象の場合
                else if (e.FNo == "CKYOTU_T_13_1_1")
                {
                    // "1" is checked against its own list of detail forms. Any other value,
                    // including an empty one, goes to the else branch, which always shows HOJIN121
                    // first.
                    if (e.Value == "1")
                    {
                        // 対象FNoのリストを作成する
                        string[] tokurei_Array = new string[] { "C06004", "C06005", "C06501", "C06521",
                                                                        "C06525", "C06531", "C06533", "C06541",
                                                                        "C06551", "C06562", "C06602", "C06603",
                                                                        "C06901", "C06101", "C06111", "C06121",
                                                                        "C10003", "C10004", };

                        bool check = false;
                        foreach (string no in tokurei_Array)
                        {
                            if (mdiParent.SearchChildForm(no + "_TIHOU") != null)
                            {
                                check = true;
                                break;
                            }
                        }

                        if (check == true)
                        {
                            if (formMDI.MessageMan.MessageShow("HOJIN120") != "HOJINOK")
                            {
                                // A refusal puts the group back on its first button, index 0.
                                ResetRadioGroupValue(formMDI, e, 0);
                            }
                            else
                            {
                                foreach (string no in tokurei_Array)
                                {
                                    mdiParent.ChildFormClose(no + "_TIHOU");
                                }
                            }
                        }
                    }
                    else
                    {
                        //第３号のみ該当時の下記でのメッセージ確認で、詳細メッセージを表示させない
                        bool preSetting = formMDI.MessageMan.IsDetailMessageDisp;

                        // IsDetailMessageDisp is set to true only for the HOJIN121 prompt. The
                        // finally block puts the caller's setting back even if MessageShow throws.
                        try
                        {
                            formMDI.MessageMan.IsDetailMessageDisp = true;
                            if (formMDI.MessageMan.MessageShow("HOJIN121") != "HOJINOK")
                            {
                                // A refusal puts the group back on its second button, index 1.
                                ResetRadioGroupValue(formMDI, e, 1);
                            }
                        }
                        finally
                        {
                            formMDI.MessageMan.IsDetailMessageDisp = preSetting;
                        }

                        // The setubi check is skipped once HOJIN121 has been refused, so the user
                        // is never asked HOJIN122 for a change that is already cancelled.
                        if (!e.Handled)
                        {
                            // 対象FNoのリストを作成する
                            string[] setubi_Array = new string[] { "C06002", "C06003", };
                            bool check = false;
                            foreach (string no in setubi_Array)
                            {
                                if (mdiParent.SearchChildForm(no + "_TIHOU") != null)
                                {
                                    check = true;
                                    break;
                                }
                            }

                            if (check == true)
                            {
                                if (formMDI.MessageMan.MessageShow("HOJIN122") != "HOJINOK")
                                {
                                    ResetRadioGroupValue(formMDI, e, 1);
                                }
                                else
                                {
                                    foreach (string no in setubi_Array)
                                    {
                                        mdiParent.ChildFormClose(no + "_TIHOU");
                                    }
                                }
                            }
                        }
                    }
                }

                // ６表Ⅰ明細は閉じる必要性がある
                foreach (string fName in C10Close(D, e.FNo, e.Value))
                {
                    mdiParent.ChildFormClose(fName);
                }

                // ６表の７表の第１号関連明細は閉じる
                if (!e.Handled && oldValue.ToString() != newValue)
                {
                    if ((oldValue == 1 || oldValue == 2) && newValue == "0")
                    {
                        mdiParent.ChildFormClose("C06600_TIHOU");
                        mdiParent.ChildFormClose("C06601_TIHOU");
                    }
                    // For example, 0 to "1" or 2 to "1" closes C06500_TIHOU and CIRYOU_TIHOU. A
                    // move to "2" closes nothing in this step.
                    if ((oldValue == 0 || oldValue == 2) && newValue == "1")
                    {
                        mdiParent.ChildFormClose("C06500_TIHOU");
                        mdiParent.ChildFormClose("CIRYOU_TIHOU");
                    }
                }

                if (e.FNo == "CKYOTU_T_3_1_2")
                {// 事業区分の明細を閉じる
                    // D still holds the value from before the calculation at this point, so
                    // comparing it with e.Value detects a real change. Choosing the same business
                    // class again keeps the CJIGYO_TIHOU form open.
                    string oldVal = D[e.FNo].S;
                    if (oldVal != e.Value)
                    {
                        mdiParent.ChildFormClose("CJIGYO_TIHOU");
                    }
                }
            }
        }

        /// <summary>
        /// 変更処理に失敗したとき、ラジオグループの値を元の値に戻します
        /// </summary>
        /// <param name="formMDI">画面</param>
        /// <param name="e">計算イベント情報</param>
        /// <param name="oldValue">元に戻す値</param>
        private static void ResetRadioGroupValue(Hand.Fendevio.Lambda.FormMDIBase formMDI, Hand.Fendevio.Lambda.Controls.CalcEventArgs e, int oldValue)
        {
            // The flag is set before any UI work, so the caller's e.Handled checks see the cancel
            // even when the current editor is not a radio group.
            e.Handled = true;
            if (formMDI.Row != null && formMDI.Row.Editor is Hand.Fendevio.Lambda.Controls.laRadioGroup)
            {
                Hand.Fendevio.Lambda.Controls.laRadioGroup rg = (Hand.Fendevio.Lambda.Controls.laRadioGroup)formMDI.Row.Editor;
                rg.RefreshCell();
                // The int is used as a button index, not as a stored value. For example, 1 focuses
                // the second button. It must be less than the group's button count.
                rg.RadioButton[oldValue].Focus();
            }
            // ReDraw runs even when no radio group editor was found, so the screen is repainted in
            // either case.
            formMDI.ReDraw();
        }

        /// <summary>
        /// 明細を閉じる必要のある関連する入力情報画面の名前を返します。
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="fieldNo_">変更されたFNo.</param>
        /// <param name="value_">変更後の値</param>
        /// <returns>明細ウィンドウを閉じる必要のある入力情報画面の名前配列</returns>
        private static string[] C10Close(Hand.Fendevio.Lambda.DataManager dataManager_, string fieldNo_, string value_)
        {
            // 収入部計算に反映させない場合は明細を削除しない
            if (dataManager_["K01000_T_1_1_40"].I == 1)
            {
                // When K01000_T_1_1_40 is 1, no detail form is closed for any change.
                return new string[0];//新しい配列を作って返せば要素数は０であり、配列の破棄を行う必要はない
            }

            // This is the value before the calculation, because the calling code runs before the
            // new value is written to D.
            string oldVal = dataManager_[fieldNo_].S;// 変更前の値
            if (oldVal != value_)
            {
                // Only CKYOTU_T_3_1_2 can produce names to close; every other FNo falls through to
                // the empty array.
                if (fieldNo_ == "CKYOTU_T_3_1_2")
                {
                    // An empty old value passes both guards, so the new value alone chooses the
                    // pair. For example, "2" to "3" returns C10000_TIHOU and C10003_TIHOU, and ""
                    // to "1" returns C10001_TIHOU and C10004_TIHOU. A move inside one group, such
                    // as "0" to "3", returns nothing.
                    if (string.IsNullOrEmpty(oldVal) || oldVal == "1" || oldVal == "2")
                    {
                        if (value_ == "0" || value_ == "3" || value_ == "4")
                        {// 第２号と第２号の特別控除を削除する、・再表示は常にクリアされた4行目を表示するようになっている
                            return new string[] { "C10000_TIHOU", "C10003_TIHOU" };
                        }
                    }
                    if (string.IsNullOrEmpty(oldVal) || oldVal == "0" || oldVal == "3" || oldVal == "4")
                    {
                        if (value_ == "1" || value_ == "2")
                        {// 第１号と第１号の特別控除を削除する
                            return new string[] { "C10001_TIHOU", "C10004_TIHOU" };
                        }
                    }
                }
            }
            // 変更がない場合は明細を削除しない
            return new string[0];
        }

        /// <summary>
        /// セルが計算された後の処理を行います
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="formMDI">画面</param>
        /// <param name="fno">FNo</param>
        public static void ProcessCalculatedCell(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.Lambda.FormMDIBase formMDI, string fno)
        {
            // 計算対象FNo
            switch (fno)
            {
                // The three FNos share one reload of the tree. The form's grandparent must be a
                // FormMain, because the as cast gives null otherwise and the call would then
                // throw.
                case "CKYOTU_T_13_1_1":
                case "CKYOTU_T_13_1_2":
                case "CKYOTU_T_3_1_2":
                    // 課税標準の特例対象、風力発電に係る課税標準の特例、事業区分にかかわるセルが計算されたらツリーを更新
                    ((formMDI.Parent.Parent) as FormMain).LoadMenuEx(false, false, true, false, false);
                    break;
            }
        }

        /// <summary>
        /// 固定セル（３表課税標準）の色を変更するか
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="formMDI">画面</param>
        public static void SetAppearanceOfNumber3TaxBase(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.Lambda.FormMDIBase formMDI)
        {
            // 課税標準
            Hand.Fendevio.Lambda.Controls.FixedCell[] array = new Hand.Fendevio.Lambda.Controls.FixedCell[3];
            // At most three cells located at (0,14) or (0,15) are collected, and the loop stops at
            // the third match. Later matches are ignored.
            int i = 0;
            foreach(Hand.Fendevio.Lambda.Controls.FixedCell fixedCell in formMDI.Row.FixedCells)
            {
                if((fixedCell.Location == new System.Drawing.Point(0,14)) || (fixedCell.Location == new System.Drawing.Point(0,15)))
                {
                    array[i++] = fixedCell;
                    if (i == array.Length)
                    {
                        break;
                    }
                }
            }

            const string firstFocusResidentTaxKey = "K01000_T_2_1_7";
            // A value of 0 turns all three cells gray, and any other value turns them black. Both
            // loops run over the full array, so three matching fixed cells must have been found.
            if (D[firstFocusResidentTaxKey].I == 0)
            {// グレー
                for(int j = 0; j < array.Length ; j ++)
                {
                    array[j].ForeColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Gray;
                }
            }
            else
            {// 黒
                for (int j = 0; j < array.Length; j++)
                {
                    array[j].ForeColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Black;
                }
            }
            // ReDraw runs once after the colours are set, so the new colours show on screen.
            formMDI.ReDraw();
        }
        #endregion

        #region 各種イベント処理
        #region キー押下
        /// <summary>
        /// 押されたキーに対応するイベントが発生したとき
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">KeyEventHandlerのデリゲート対象メソッドによって処理されるイベント情報を格納している KeyEventArgs</param>
        private void Table_CKYOTU_0_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F1キー押下
            if (System.Windows.Forms.Keys.F1 == e.KeyCode)
            {
                // ヘルプの表示
                Hand.Fendevio.Lambda.ShowHelp.ShowPDFHelp(577);
            }
        }
        #endregion
        #endregion

        #region 初期化・廃棄処理

        /// <summary>
        /// 使用されているリソースに、後処理を実行します。
        /// </summary>
        /// <param name="disposing">リソースを破棄する場合は true。破棄しない場合は false。</param>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here. The controls themselves are released
            // by the base Dispose, which runs for both true and false.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容 
        /// を コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Table_CKYOTU_0 ) );
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup2 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton4 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton5 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton6 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton7 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup3 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton8 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton9 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton10 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laRadioGroup4 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton11 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton12 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup5 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton13 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton14 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioGroup6 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
            this.laRadioButton15 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laRadioButton16 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
            this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laRadioGroup1.SuspendLayout();
            this.laRadioGroup2.SuspendLayout();
            this.laRadioGroup3.SuspendLayout();
            this.laRadioGroup4.SuspendLayout();
            this.laRadioGroup5.SuspendLayout();
            this.laRadioGroup6.SuspendLayout();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Cyan;
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39")));
            this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40")));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57")));
            this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false; 
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(0, 0);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(440, 958);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laRadioGroup1
            // 
            this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup1.Cell = null;
            this.laRadioGroup1.Controls.Add(this.laRadioButton1);
            this.laRadioGroup1.Controls.Add(this.laRadioButton2);
            this.laRadioGroup1.CurrentRecordNum = 0;
            this.laRadioGroup1.DataItem = null;
            this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup1.IsDBFirstSetting = true;
            this.laRadioGroup1.Location = new System.Drawing.Point(1, 461);
            this.laRadioGroup1.Name = "laRadioGroup1";
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
            this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
            this.laRadioGroup1.Size = new System.Drawing.Size(415, 19);
            this.laRadioGroup1.TabIndex = 1;
            // 
            // laRadioButton1
            // 
            this.laRadioButton1.AutoSize = true;
            this.laRadioButton1.Location = new System.Drawing.Point(11, 1);
            this.laRadioButton1.Name = "laRadioButton1";
            this.laRadioButton1.Size = new System.Drawing.Size(53, 17);
            this.laRadioButton1.TabIndex = 0;
            this.laRadioButton1.TabStop = true;
            this.laRadioButton1.Text = "該当";
            this.laRadioButton1.UseVisualStyleBackColor = true;
            // 
            // laRadioButton2
            // 
            this.laRadioButton2.AutoSize = true;
            this.laRadioButton2.Location = new System.Drawing.Point(96, 1);
            this.laRadioButton2.Name = "laRadioButton2";
            this.laRadioButton2.Size = new System.Drawing.Size(67, 17);
            this.laRadioButton2.TabIndex = 1;
            this.laRadioButton2.TabStop = true;
            this.laRadioButton2.Text = "非該当";
            this.laRadioButton2.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup2
            // 
            this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup2.Cell = null;
            this.laRadioGroup2.Controls.Add(this.laRadioButton3);
            this.laRadioGroup2.Controls.Add(this.laRadioButton4);
            this.laRadioGroup2.Controls.Add(this.laRadioButton5);
            this.laRadioGroup2.Controls.Add(this.laRadioButton6);
            this.laRadioGroup2.Controls.Add(this.laRadioButton7);
            this.laRadioGroup2.CurrentRecordNum = 0;
            this.laRadioGroup2.DataItem = null;
            this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup2.IsDBFirstSetting = true;
            this.laRadioGroup2.Location = new System.Drawing.Point(65, 341);
            this.laRadioGroup2.Name = "laRadioGroup2";
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton5);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton6);
            this.laRadioGroup2.RadioButton.Add(this.laRadioButton7);
            this.laRadioGroup2.Size = new System.Drawing.Size(351, 99);
            this.laRadioGroup2.TabIndex = 2;
            // 
            // laRadioButton3
            // 
            this.laRadioButton3.AutoSize = true;
            this.laRadioButton3.Location = new System.Drawing.Point(11, 3);
            this.laRadioButton3.Name = "laRadioButton3";
            this.laRadioButton3.Size = new System.Drawing.Size(151, 17);
            this.laRadioButton3.TabIndex = 0;
            this.laRadioButton3.TabStop = true;
            this.laRadioButton3.Text = "従業者数＋事務所数";
            this.laRadioButton3.UseVisualStyleBackColor = true;
            // 
            // laRadioButton4
            // 
            this.laRadioButton4.AutoSize = true;
            this.laRadioButton4.Location = new System.Drawing.Point(11, 22);
            this.laRadioButton4.Name = "laRadioButton4";
            this.laRadioButton4.Size = new System.Drawing.Size(81, 17);
            this.laRadioButton4.TabIndex = 1;
            this.laRadioButton4.TabStop = true;
            this.laRadioButton4.Text = "従業者数";
            this.laRadioButton4.UseVisualStyleBackColor = true;
            // 
            // laRadioButton5
            // 
            this.laRadioButton5.AutoSize = true;
            this.laRadioButton5.Location = new System.Drawing.Point(11, 41);
            this.laRadioButton5.Name = "laRadioButton5";
            this.laRadioButton5.Size = new System.Drawing.Size(123, 17);
            this.laRadioButton5.TabIndex = 2;
            this.laRadioButton5.TabStop = true;
            this.laRadioButton5.Text = "固定資産の価額";
            this.laRadioButton5.UseVisualStyleBackColor = true;
            // 
            // laRadioButton6
            // 
            this.laRadioButton6.AutoSize = true;
            this.laRadioButton6.Location = new System.Drawing.Point(11, 60);
            this.laRadioButton6.Name = "laRadioButton6";
            this.laRadioButton6.Size = new System.Drawing.Size(319, 17);
            this.laRadioButton6.TabIndex = 3;
            this.laRadioButton6.TabStop = true;
            this.laRadioButton6.Text = "発電所用の固定資産の価額＋総固定資産の価額";
            this.laRadioButton6.UseVisualStyleBackColor = true;
            // 
            // laRadioButton7
            // 
            this.laRadioButton7.AutoSize = true;
            this.laRadioButton7.Location = new System.Drawing.Point(11, 79);
            this.laRadioButton7.Name = "laRadioButton7";
            this.laRadioButton7.Size = new System.Drawing.Size(277, 17);
            this.laRadioButton7.TabIndex = 4;
            this.laRadioButton7.TabStop = true;
            this.laRadioButton7.Text = "電線路の電力の容量＋総固定資産の価額";
            this.laRadioButton7.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(43, 132);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 0;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(250, 783);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox1.TabIndex = 4;
            this.laCheckBox1.Text = "有";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(334, 783);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox2.TabIndex = 5;
            this.laCheckBox2.Text = "無";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(250, 803);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox3.TabIndex = 6;
            this.laCheckBox3.Text = "有";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(334, 803);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox4.TabIndex = 7;
            this.laCheckBox4.Text = "無";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(250, 823);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox5.TabIndex = 8;
            this.laCheckBox5.Text = "有";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(334, 823);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox6.TabIndex = 9;
            this.laCheckBox6.Text = "無";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(309, 903);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(54, 17);
            this.laCheckBox7.TabIndex = 10;
            this.laCheckBox7.Text = "確定";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup3
            // 
            this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup3.Cell = null;
            this.laRadioGroup3.Controls.Add(this.laRadioButton8);
            this.laRadioGroup3.Controls.Add(this.laRadioButton9);
            this.laRadioGroup3.Controls.Add(this.laRadioButton10);
            this.laRadioGroup3.CurrentRecordNum = 0;
            this.laRadioGroup3.DataItem = null;
            this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup3.IsDBFirstSetting = true;
            this.laRadioGroup3.Location = new System.Drawing.Point(129, 221);
            this.laRadioGroup3.Name = "laRadioGroup3";
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton8);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton9);
            this.laRadioGroup3.RadioButton.Add(this.laRadioButton10);
            this.laRadioGroup3.Size = new System.Drawing.Size(287, 59);
            this.laRadioGroup3.TabIndex = 11;
            // 
            // laRadioButton8
            // 
            this.laRadioButton8.AutoSize = true;
            this.laRadioButton8.Location = new System.Drawing.Point(8, 2);
            this.laRadioButton8.Name = "laRadioButton8";
            this.laRadioButton8.Size = new System.Drawing.Size(137, 17);
            this.laRadioButton8.TabIndex = 0;
            this.laRadioButton8.TabStop = true;
            this.laRadioButton8.Text = "所得割（第１号）";
            this.laRadioButton8.UseVisualStyleBackColor = true;
            // 
            // laRadioButton9
            // 
            this.laRadioButton9.AutoSize = true;
            this.laRadioButton9.Location = new System.Drawing.Point(8, 21);
            this.laRadioButton9.Name = "laRadioButton9";
            this.laRadioButton9.Size = new System.Drawing.Size(137, 17);
            this.laRadioButton9.TabIndex = 1;
            this.laRadioButton9.TabStop = true;
            this.laRadioButton9.Text = "収入割（第２号）";
            this.laRadioButton9.UseVisualStyleBackColor = true;
            // 
            // laRadioButton10
            // 
            this.laRadioButton10.AutoSize = true;
            this.laRadioButton10.Location = new System.Drawing.Point(8, 40);
            this.laRadioButton10.Name = "laRadioButton10";
            this.laRadioButton10.Size = new System.Drawing.Size(277, 17);
            this.laRadioButton10.TabIndex = 2;
            this.laRadioButton10.TabStop = true;
            this.laRadioButton10.Text = "所得割（第１号）及び収入割（第２号）";
            this.laRadioButton10.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(76, 555);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 12;
            // 
            // laRadioGroup4
            // 
            this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup4.Cell = null;
            this.laRadioGroup4.Controls.Add(this.laRadioButton11);
            this.laRadioGroup4.Controls.Add(this.laRadioButton12);
            this.laRadioGroup4.CurrentRecordNum = 0;
            this.laRadioGroup4.DataItem = null;
            this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup4.IsDBFirstSetting = true;
            this.laRadioGroup4.Location = new System.Drawing.Point(305, 161);
            this.laRadioGroup4.Name = "laRadioGroup4";
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton11);
            this.laRadioGroup4.RadioButton.Add(this.laRadioButton12);
            this.laRadioGroup4.Size = new System.Drawing.Size(111, 19);
            this.laRadioGroup4.TabIndex = 13;
            // 
            // laRadioButton11
            // 
            this.laRadioButton11.Location = new System.Drawing.Point(14, 1);
            this.laRadioButton11.Name = "laRadioButton11";
            this.laRadioButton11.Size = new System.Drawing.Size(40, 17);
            this.laRadioButton11.TabIndex = 0;
            this.laRadioButton11.TabStop = true;
            this.laRadioButton11.Text = "有";
            this.laRadioButton11.UseVisualStyleBackColor = true;
            // 
            // laRadioButton12
            // 
            this.laRadioButton12.Location = new System.Drawing.Point(65, 1);
            this.laRadioButton12.Name = "laRadioButton12";
            this.laRadioButton12.Size = new System.Drawing.Size(40, 17);
            this.laRadioButton12.TabIndex = 1;
            this.laRadioButton12.TabStop = true;
            this.laRadioButton12.Text = "無";
            this.laRadioButton12.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup5
            // 
            this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup5.Cell = null;
            this.laRadioGroup5.Controls.Add(this.laRadioButton13);
            this.laRadioGroup5.Controls.Add(this.laRadioButton14);
            this.laRadioGroup5.CurrentRecordNum = 0;
            this.laRadioGroup5.DataItem = null;
            this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup5.IsDBFirstSetting = true;
            this.laRadioGroup5.Location = new System.Drawing.Point(305, 181);
            this.laRadioGroup5.Name = "laRadioGroup5";
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton13);
            this.laRadioGroup5.RadioButton.Add(this.laRadioButton14);
            this.laRadioGroup5.Size = new System.Drawing.Size(111, 19);
            this.laRadioGroup5.TabIndex = 14;
            // 
            // laRadioButton13
            // 
            this.laRadioButton13.Location = new System.Drawing.Point(14, 1);
            this.laRadioButton13.Name = "laRadioButton13";
            this.laRadioButton13.Size = new System.Drawing.Size(40, 17);
            this.laRadioButton13.TabIndex = 0;
            this.laRadioButton13.TabStop = true;
            this.laRadioButton13.Text = "有";
            this.laRadioButton13.UseVisualStyleBackColor = true;
            // 
            // laRadioButton14
            // 
            this.laRadioButton14.Location = new System.Drawing.Point(65, 1);
            this.laRadioButton14.Name = "laRadioButton14";
            this.laRadioButton14.Size = new System.Drawing.Size(40, 17);
            this.laRadioButton14.TabIndex = 1;
            this.laRadioButton14.TabStop = true;
            this.laRadioButton14.Text = "無";
            this.laRadioButton14.UseVisualStyleBackColor = true;
            // 
            // laRadioGroup6
            // 
            this.laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
            this.laRadioGroup6.Cell = null;
            this.laRadioGroup6.Controls.Add(this.laRadioButton15);
            this.laRadioGroup6.Controls.Add(this.laRadioButton16);
            this.laRadioGroup6.CurrentRecordNum = 0;
            this.laRadioGroup6.DataItem = null;
            this.laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laRadioGroup6.ForeColor = System.Drawing.Color.Black;
            this.laRadioGroup6.IsDBFirstSetting = true;
            this.laRadioGroup6.Location = new System.Drawing.Point(129, 281);
            this.laRadioGroup6.Name = "laRadioGroup6";
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton15);
            this.laRadioGroup6.RadioButton.Add(this.laRadioButton16);
            this.laRadioGroup6.Size = new System.Drawing.Size(287, 19);
            this.laRadioGroup6.TabIndex = 15;
            // 
            // laRadioButton15
            // 
            this.laRadioButton15.Location = new System.Drawing.Point(8, 1);
            this.laRadioButton15.Name = "laRadioButton15";
            this.laRadioButton15.Size = new System.Drawing.Size(40, 17);
            this.laRadioButton15.TabIndex = 0;
            this.laRadioButton15.TabStop = true;
            this.laRadioButton15.Text = "有";
            this.laRadioButton15.UseVisualStyleBackColor = true;
            // 
            // laRadioButton16
            // 
            this.laRadioButton16.Location = new System.Drawing.Point(78, 1);
            this.laRadioButton16.Name = "laRadioButton16";
            this.laRadioButton16.Size = new System.Drawing.Size(40, 17);
            this.laRadioButton16.TabIndex = 1;
            this.laRadioButton16.TabStop = true;
            this.laRadioButton16.Text = "無";
            this.laRadioButton16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(134, 302);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(96, 17);
            this.laCheckBox8.TabIndex = 16;
            this.laCheckBox8.Text = "第３号のみ";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // Table_CKYOTU_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(463, 998);
            this.Controls.Add(this.laCheckBox8);
            this.Controls.Add(this.laRadioGroup6);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laRadioGroup5);
            this.Controls.Add(this.laRadioGroup4);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laRadioGroup3);
            this.Controls.Add(this.laCheckBox7);
            this.Controls.Add(this.laCheckBox6);
            this.Controls.Add(this.laCheckBox5);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laRadioGroup2);
            this.Controls.Add(this.laRadioGroup1);
            this.Controls.Add(this.row1);
            this.Name = "Table_CKYOTU_0";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Table_CKYOTU_0_KeyDown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup2, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.Controls.SetChildIndex(this.laCheckBox5, 0);
            this.Controls.SetChildIndex(this.laCheckBox6, 0);
            this.Controls.SetChildIndex(this.laCheckBox7, 0);
            this.Controls.SetChildIndex(this.laRadioGroup3, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup4, 0);
            this.Controls.SetChildIndex(this.laRadioGroup5, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laRadioGroup6, 0);
            this.Controls.SetChildIndex(this.laCheckBox8, 0);
            this.laRadioGroup1.ResumeLayout(false);
            this.laRadioGroup1.PerformLayout();
            this.laRadioGroup2.ResumeLayout(false);
            this.laRadioGroup2.PerformLayout();
            this.laRadioGroup3.ResumeLayout(false);
            this.laRadioGroup3.PerformLayout();
            this.laRadioGroup4.ResumeLayout(false);
            this.laRadioGroup5.ResumeLayout(false);
            this.laRadioGroup6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion

    }
}
