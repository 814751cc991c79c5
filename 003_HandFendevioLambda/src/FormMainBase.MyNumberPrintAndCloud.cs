/*
 * Runs the My Number steps of the main form: the toolbar status label, the confirmation flow
 * before print preview and printing, checks before data is linked, cloud sign-in, clearing and
 * re-registering the link, and the XML request sent when linking. The preview and print checks
 * first pass gates: a data id, the id being in cautionIDList, and two overridable hooks. They then
 * branch on the X_Cloud flag. The cloud branch uses LinkD sign-in state and calls MyNumberLink to
 * read settings or download. The local branch offers a cloud sign-in and then runs the same check
 * again. All methods share _dataManager, with its field values, LinkD, CipherD, error lists and
 * one-time caution flags. They also share _menuType, which ErrCheckMyNumberDataSend reads so that
 * print mode skips most of its messages.
 */
namespace Hand.Fendevio.Lambda
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using Hand.Fendevio.FendevioCipher;
    using Hand.Fendevio.FendevioCommon2;
    using Hand.Fendevio.VelsaLia;
    using Hand.Fendevio.FendevioLog;
    using Hand.Fendevio.Lambda.MyNumberAPI;
    using Infragistics.Win.UltraWinToolbars;

    public partial class FormMainBase : Form
    {
        #region マイナンバー

        #region 初期化処理

        /// <summary>
        /// Can be called more than once. The label is added to the manager's Tools and to
        /// HojinInfoToolBar only when it is missing from each, and it is made visible on every
        /// call.
        /// </summary>
        protected void InitMynumberInfo()
        {
            // The tool is registered in the manager's root Tools collection first, because AddTool
            // on a toolbar looks the tool up by key in that collection.
            if (ultraToolbarsManager1.Tools.IndexOf("マイナンバー状態") < 0)
            {
                LabelTool tool = new LabelTool("マイナンバー状態");
                tool.SharedProps.Category = "法人情報ツールバー";
                ultraToolbarsManager1.Tools.Add(tool);
            }
            if (ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools.IndexOf("マイナンバー状態") < 0)
            {
                ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools.AddTool("マイナンバー状態");
                // IsFirstInGroup is set only when the label is first added, so the label starts
                // its own group on the toolbar.
                ultraToolbarsManager1.Toolbars["HojinInfoToolBar"].Tools["マイナンバー状態"].InstanceProps.IsFirstInGroup = true;
            }
            ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible = true;
        }

        #endregion 初期化処理

        #region マイナンバー PDF判定

        /// <summary>
        /// The base hook returns true for every id, so the product check passes unless a derived
        /// form overrides it.
        /// </summary>
        public virtual bool MessageShowCautionJyoken(string id_)
        {
            return true;
        }

        /// <summary>
        /// For Lambda3 the result is always true, and other products defer to the one-argument
        /// hook. The preview flag is not read in this body.
        /// </summary>
        protected virtual bool MessageShowCautionJyoken(string id_, bool IsPreveiw_)
        {
            return _dataManager.Product == ProductType.Lambda3 ? true : this.MessageShowCautionJyoken(id_);
        }

        /// <summary>
        /// Lambda3 and Lambda4 return true for any id. Sogyo and any other product break out of the
        /// switch and use the one-argument hook. The form name and preview flag are not read here.
        /// </summary>
        public virtual bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreveiw_)
        {
            switch (_dataManager.Product)
            {
                case ProductType.Lambda3:
                    return true;

                case ProductType.Sogyo:
                    break;

                case ProductType.Lambda4:
                    return true;
            }
            return this.MessageShowCautionJyoken(id_);
        }

        #endregion マイナンバー PDF判定

        #region Mynumber Flg

        /// <summary>
        /// Both print checks need this to be true, so with this base value of false they skip all
        /// prompts: preview returns true and print returns an empty reason.
        /// </summary>
        public virtual bool GetMynumberMaskIsPrint(string id_)
        {
            return false;
        }

        #endregion Mynumber Flg

        #region マイナンバー 印刷マスク プレビュー時

        /// <summary>
        /// Returns true to let the preview go ahead and false to stop it. False comes when the user
        /// declines an error dialog, when a download fails, when sign-in or a failed settings read
        /// happens from the menu, or when a settings read fails with no matching reason. Several
        /// cloud problems (no cloud data, no edit or access authority) show a message and still
        /// return true.
        /// </summary>
        public bool MessageShowCautionPrintPreview(string id_, string tyohyoN_, int rowIndex_, bool IsMenu, bool IsModifiedInji)
        {
            bool flg = false;
            // Each of the four gates must pass. If X_DataID is empty, or the id is not in
            // cautionIDList, or either hook says no, the method goes straight to the final return
            // true.
            if (_dataManager["X_DataID"].S != "" && cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, tyohyoN_, true) && GetMynumberMaskIsPrint(id_))
            {
                // X_Cloud 1 selects the cloud branch. X_Cloud 0 with an empty CipherD password
                // selects the local branch. Any other combination reaches the final return true
                // with no prompt.
                if (_dataManager["X_Cloud"].I == 1)
                {
                    #region マイナンバー非ログインプロシージャ

                    if (!_dataManager.LinkD.IsLogin)
                    {
                        // When the printed content has not been changed (IsModifiedInji false), a
                        // signed-out user gets no prompt and the preview goes ahead.
                        if (!IsModifiedInji)
                        {
                            return true;
                        }
                        // IsCautionCloudPrintPreview keeps this prompt to one showing. Whatever
                        // the answer, the flag is set to the negation of MessageCheck, so a ticked
                        // check box turns the prompt off for later calls.
                        if (_dataManager.IsCautionCloudPrintPreview)
                        {
                            string cStr = messageManagerLambda.MessageShow("M187");
                            if (cStr == "M187Yes")
                            {
                                _dataManager.IsCautionCloudPrintPreview = !messageManagerLambda.MessageCheck;
                                // A successful settings read with ModeSettei "1" shows M208 and
                                // sets flg. If LinkD is signed in after this read, the block below
                                // runs in the same call, and flg stops M208 from being shown a
                                // second time.
                                if (MyNumberLink(modeType.setteiRead))
                                {
                                    #region
                                    if (_dataManager.ModeSettei == "1")
                                    {
                                        this.messageManagerLambda.MessageShow("M208");
                                        flg = true;
                                    }
                                    #endregion
                                }
                                else
                                {
                                    #region
                                    // When the settings read fails, three reasons are checked in
                                    // order: missing cloud data, then edit authority, then access
                                    // authority. The first match shows its message and lets the
                                    // preview go ahead. Only the missing-data case clears LinkD
                                    // here.
                                    if (!_dataManager.IsExistCloudData)
                                    {
                                        this.messageManagerLambda.MessageShow("M217");
                                        _dataManager.LinkD.Clear();
                                        return true;
                                    }

                                    if (_dataManager.LinkD.IsEditAuthority == "false")
                                    {
                                        this.messageManagerLambda.MessageShow("M212");
                                        return true;
                                    }

                                    if (_dataManager.LinkD.IsAccessAuthority == "false")
                                    {
                                        this.messageManagerLambda.MessageShow("M197");
                                        return true;
                                    }
                                    #endregion
                                    // No reason matched. From the menu the preview stops;
                                    // otherwise control falls through to the signed-in check.
                                    if (IsMenu)
                                    {
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                _dataManager.IsCautionCloudPrintPreview = !messageManagerLambda.MessageCheck;
                            }
                        }
                    }

                    // This is reached whether the user was signed in before the call or became
                    // signed in during the settings read above.
                    if (_dataManager.LinkD.IsLogin)
                    {
                        // A non-empty myHash or error list means results are already cached, so no
                        // new download is made. The two error dialogs are shown only when the
                        // content was modified. The authority dialog must return Yes and the
                        // missing-number dialog must return OK, or the preview stops.
                        if (_dataManager.myHash.Count > 0 || _dataManager.ListAuthorityErr.Count > 0 || _dataManager.ListNotExistMynumber.Count > 0)
                        {
                            if (IsModifiedInji)
                            {
                                if (_dataManager.ListAuthorityErr.Count > 0)
                                {
                                    using (DialogMyNumberErr dlg = new DialogMyNumberErr(_dataManager, authorityType.print))
                                    {
                                        dlg.MessageMan = this.messageManagerLambda;
                                        if (dlg.ShowDialog() != DialogResult.Yes)
                                        {
                                            return false;
                                        }
                                    }
                                }
                                if (_dataManager.ListNotExistMynumber.Count > 0)
                                {
                                    using (var dlg = new DialogMyNumberErr(_dataManager, authorityType.mynumberPreview))
                                    {
                                        dlg.MessageMan = this.messageManagerLambda;
                                        if (dlg.ShowDialog() != DialogResult.OK)
                                        {
                                            return false;
                                        }
                                    }
                                }
                            }
                            return true;
                        }
                        else
                        {
                            // Nothing is cached yet. With ModeSettei "1", M208 is shown unless flg
                            // shows it was already shown. With "0", the numbers for this id, form
                            // and row are downloaded with no range, and then the same two dialogs
                            // are checked. Any other ModeSettei value reaches return true.
                            if (MyNumberLink(modeType.setteiRead))
                            {
                                if (_dataManager.ModeSettei == "1")
                                {
                                    if (!flg)
                                    {
                                        this.messageManagerLambda.MessageShow("M208");
                                    }
                                }
                                else if (_dataManager.ModeSettei == "0")
                                {
                                    // A failed download stops the preview before the dialogs,
                                    // which would otherwise read error lists that were not filled
                                    // in.
                                    if (!MyNumberLink(modeType.download, id_, tyohyoN_, null, rowIndex_, null))
                                    {
                                        return false;
                                    }
                                    if (_dataManager.ListAuthorityErr.Count > 0)
                                    {
                                        using (DialogMyNumberErr dlg = new DialogMyNumberErr(_dataManager, authorityType.print))
                                        {
                                            dlg.MessageMan = this.messageManagerLambda;
                                            if (dlg.ShowDialog() != DialogResult.Yes)
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                    if (_dataManager.ListNotExistMynumber.Count > 0)
                                    {
                                        using (var dlg = new DialogMyNumberErr(_dataManager, authorityType.mynumberPreview))
                                        {
                                            dlg.MessageMan = this.messageManagerLambda;
                                            if (dlg.ShowDialog() != DialogResult.OK)
                                            {
                                                return false;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The same three checks as for a signed-out user, but here each
                                // one clears LinkD before letting the preview go ahead. If none
                                // matches, the preview stops.
                                if (!_dataManager.IsExistCloudData)
                                {
                                    this.messageManagerLambda.MessageShow("M217");
                                    _dataManager.LinkD.Clear();
                                    return true;
                                }

                                if (_dataManager.LinkD.IsEditAuthority == "false")
                                {
                                    this.messageManagerLambda.MessageShow("M212");
                                    _dataManager.LinkD.Clear();
                                    return true;
                                }

                                if (_dataManager.LinkD.IsAccessAuthority == "false")
                                {
                                    this.messageManagerLambda.MessageShow("M197");
                                    _dataManager.LinkD.Clear();
                                    return true;
                                }
                                return false;
                            }
                        }
                    }
                    #endregion
                }
                else if (_dataManager["X_Cloud"].I == 0 && _dataManager.CipherD.GetPassword() == "")
                {
                    #region マイナンバーローカルプロシージャ

                    // In local mode an unmodified preview goes ahead without asking about the
                    // cloud.
                    if (!IsModifiedInji)
                    {
                        return true;
                    }
                    string cStr = "";
                    // Lambda3 uses the print caution flag and other products use the preview flag.
                    // If the chosen flag is off, cStr stays empty, no sign-in is offered, and the
                    // method returns true.
                    switch (_dataManager.Product)
                    {
                        case ProductType.Lambda3:
                            if (_dataManager.IsCautionMynumberPrint)
                            {
                                cStr = messageManagerLambda.MessageShow("M219");
                                _dataManager.IsCautionMynumberPrint = !messageManagerLambda.MessageCheck;
                            }
                            break;
                        default:
                            if (_dataManager.IsCautionMynumberPreview)
                            {
                                cStr = messageManagerLambda.MessageShow("M219");
                                _dataManager.IsCautionMynumberPreview = !messageManagerLambda.MessageCheck;
                            }
                            break;
                    }
                    if (cStr == "M219Yes")
                    {
                        #region
                        // A failed sign-in stops only menu-started previews. Otherwise the
                        // signed-in state decides whether the check runs again.
                        if (!SignInCloud())
                        {
                            if (IsMenu)
                            {
                                return false;
                            }
                        }
                        if (_dataManager.LinkD.IsLogin)
                        {
                            // The cached hash and error lists are cleared so that the repeated
                            // check does not treat old results as a finished download. _menuType
                            // is set to PRINT, which ErrCheckMyNumberDataSend reads to skip its
                            // authority messages. The repeated check's result is returned as this
                            // call's result.
                            _dataManager.myHash.Clear();
                            _dataManager.ListAuthorityErr.Clear();
                            _dataManager.ListNotExistMynumber.Clear();
                            _menuType = menuType.PRINT;
                            return MessageShowCautionPrintPreview(id_, tyohyoN_, rowIndex_, IsMenu, IsModifiedInji);
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            return true;
        }

        #endregion マイナンバー 印刷マスク プレビュー時

        #region マイナンバー 印刷マスク 印刷時

        /// <summary>
        /// マイナンバー印刷マスク印刷前の確認処理
        /// </summary>
        /// <returns></returns>
        public bool MessageShowCautionPrePrint()
        {
            // Printing is allowed only when a data id is present. With an empty X_DataID the
            // caller gets false.
            if (this._dataManager["X_DataID"].S == "")
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// マイナンバー印刷マスク印刷時の確認処理
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="tyohyoN_"></param>
        /// <param name="rangeItems_"></param>
        /// <param name="rangeItemsTeisei_"></param>
        /// <returns></returns>
        public string MessageShowCautionPrint(string id_, string tyohyoN_, bool[] rangeItems_, string[] rangeItemsTeisei_ = null)
        {
            // Print mode is set before any link call in this flow, so ErrCheckMyNumberDataSend,
            // which checks _menuType, skips its authority messages while printing.
            MenuType = menuType.PRINT;
            // The return value is a message reply key that tells the caller how to print. It stays
            // empty when a gate fails or when no prompt is shown. Otherwise it holds keys such as
            // "M221Yes", "M221No", "M187No", "M187Cancel", "M219No", "M219Cancel" or "M160Yes", or
            // the result of the repeated check.
            string returnReason = "";
            bool flg = false;
            if (cautionIDList.Contains(id_) && MessageShowCautionJyoken(id_, tyohyoN_, false) && GetMynumberMaskIsPrint(id_))
            {
                if (_dataManager["X_Cloud"].I == 1)
                {
                    #region マイナンバーログインプロシージャ

                    if (!_dataManager.LinkD.IsLogin)
                    {
                        if (_dataManager.IsCautionCloudPrint)
                        {
                            // The M220 reply is compared with the M187 keys. "M187Yes" runs the
                            // settings read, "M187No" is kept, and any other reply becomes
                            // "M187Cancel".
                            returnReason = messageManagerLambda.MessageShow("M220");
                            if (returnReason == "M187Yes")
                            {
                                #region
                                // After a successful read, only ModeSettei "1" asks M223, turning
                                // the reason into "M221Yes" or "M221No". flg then stops the
                                // signed-in block from asking again. For other modes the reason
                                // stays "M187Yes".
                                if (MyNumberLink(modeType.setteiRead))
                                {
                                    if (_dataManager.ModeSettei == "1")
                                    {
                                        if (messageManagerLambda.MessageShow("M223") == "M221Yes")
                                        {
                                            returnReason = "M221Yes";
                                        }
                                        else
                                        {
                                            returnReason = "M221No";
                                        }
                                        flg = true;
                                    }
                                }
                                else
                                {
                                    // The reason defaults to "M221No", and each failing check asks
                                    // its own question and overwrites the reason, so the last
                                    // failing check decides. For example, with no cloud data
                                    // answered Yes and edit authority "false" answered No, the
                                    // result is "M221No".
                                    returnReason = "M221No";
                                    if (!_dataManager.IsExistCloudData)
                                    {
                                        if (messageManagerLambda.MessageShow("M218") == "M221Yes")
                                        {
                                            returnReason = "M221Yes";
                                        }
                                        else
                                        {
                                            returnReason = "M221No";
                                        }
                                        _dataManager.LinkD.Clear();
                                    }

                                    if (_dataManager.LinkD.IsEditAuthority == "false")
                                    {
                                        if (messageManagerLambda.MessageShow("M221") == "M221Yes")
                                        {
                                            returnReason = "M221Yes";
                                        }
                                        else
                                        {
                                            returnReason = "M221No";
                                        }
                                    }

                                    if (_dataManager.LinkD.IsAccessAuthority == "false")
                                    {
                                        if (messageManagerLambda.MessageShow("M222") == "M221Yes")
                                        {
                                            returnReason = "M221Yes";
                                        }
                                        else
                                        {
                                            returnReason = "M221No";
                                        }
                                    }
                                }
                                #endregion
                            }
                            else if (returnReason != "M187No")
                            {
                                returnReason = "M187Cancel";
                            }
                            // The cloud print caution flag is updated after every M220 answer,
                            // including a cancel.
                            _dataManager.IsCautionCloudPrint = !messageManagerLambda.MessageCheck;
                        }
                    }

                    if (_dataManager.LinkD.IsLogin)
                    {
                        // When signed in, ModeSettei "0" downloads using the caller's range arrays
                        // and index -1, and a failed download forces "M221No". A successful
                        // download leaves the earlier reason in place.
                        if (MyNumberLink(modeType.setteiRead))
                        {
                            if (_dataManager.ModeSettei == "0")
                            {
                                if (!MyNumberLink(modeType.download, id_, tyohyoN_, rangeItems_, -1, rangeItemsTeisei_))
                                {
                                    returnReason = "M221No";
                                }
                            }
                            else if (_dataManager.ModeSettei == "1" && !flg)
                            {
                                if (messageManagerLambda.MessageShow("M223") == "M221Yes")
                                {
                                    returnReason = "M221Yes";
                                }
                                else
                                {
                                    returnReason = "M221No";
                                }
                            }
                        }
                        else
                        {
                            // The same three checks as in the signed-out case, except that each
                            // failing check also clears LinkD, so the user must sign in again next
                            // time.
                            returnReason = "M221No";
                            if (!_dataManager.IsExistCloudData)
                            {
                                if (messageManagerLambda.MessageShow("M218") == "M221Yes")
                                {
                                    returnReason = "M221Yes";
                                }
                                else
                                {
                                    returnReason = "M221No";
                                }
                                _dataManager.LinkD.Clear();
                            }

                            if (_dataManager.LinkD.IsEditAuthority == "false")
                            {
                                if (messageManagerLambda.MessageShow("M221") == "M221Yes")
                                {
                                    returnReason = "M221Yes";
                                }
                                else
                                {
                                    returnReason = "M221No";
                                }
                                _dataManager.LinkD.Clear();
                            }

                            if (_dataManager.LinkD.IsAccessAuthority == "false")
                            {
                                if (messageManagerLambda.MessageShow("M222") == "M221Yes")
                                {
                                    returnReason = "M221Yes";
                                }
                                else
                                {
                                    returnReason = "M221No";
                                }
                                _dataManager.LinkD.Clear();
                            }
                        }
                    #endregion

                    }
                }
                else if (_dataManager["X_Cloud"].I == 0 && _dataManager.CipherD.GetPassword() == "" && _dataManager.IsCautionMynumberPrint)
                {
                    #region マイナンバーローカルプロシージャ

                    returnReason = messageManagerLambda.MessageShow("M224");
                    _dataManager.IsCautionMynumberPrint = !messageManagerLambda.MessageCheck;

                    switch (returnReason)
                    {
                        case "M160Yes":
                            // 事業のマイナンバーはローカル保存もできるので、何もしない。
                            break;

                        case "M219Yes":
                            // A failed sign-in sets "M219Cancel". If LinkD still reports signed
                            // in, the repeated check below replaces that reason.
                            if (!SignInCloud())
                            {
                                returnReason = "M219Cancel";
                            }
                            if (_dataManager.LinkD.IsLogin)
                            {
                                _dataManager.myHash.Clear();
                                _dataManager.ListAuthorityErr.Clear();
                                _dataManager.ListNotExistMynumber.Clear();
                                _menuType = menuType.PRINT;
                                // Re-enters the print check with cleared lists now that the user
                                // is signed in; its result is returned as the reason, so a
                                // blocking answer from that check still stops printing.
                                returnReason = MessageShowCautionPrint(id_, tyohyoN_, rangeItems_, rangeItemsTeisei_);
                            }
                            break;

                        case "M219No":
                            if (_dataManager.Product == ProductType.Lambda3)
                            {
                                returnReason = "M219No";
                            }
                            break;

                        // Any reply not listed above is turned into "M219Cancel".
                        default:
                            returnReason = "M219Cancel";
                            break;
                    }

                    #endregion
                }
            }
            return returnReason;
        }

        #endregion マイナンバー 印刷マスク 印刷時

        /// <summary>
        /// Exposes _menuType, the menu context that the print checks set and that
        /// ErrCheckMyNumberDataSend reads to decide whether print mode hides its messages.
        /// </summary>
        public menuType MenuType
        {
            get { return _menuType; }
            set { _menuType = value; }
        }

        #region マイナンバー データ送信 事前チェック（ユーザ）

        /// <summary>
        /// マイナンバー連携する前の事前チェック（ユーザ確認）
        /// </summary>
        /// <returns></returns>
        public bool PreProcessMynumberLink()
        {
            // The read-only and name checks run only when there is no data id yet or the menu is
            // MNUMSE or MPASSI. A read-only document shows M154. An empty name field shows M139
            // with a caption chosen per product: Lambda3 and unlisted products keep
            // LambdaMainProperty.NameCaption.
            if (_dataManager["X_DataID"].S == "" || this._menuType == menuType.MNUMSE || this._menuType == menuType.MPASSI)
            {
                if (_dataManager.IsReadOnly)
                {
                    messageManagerLambda.MessageShow("M154");
                    return false;
                }
                if (_dataManager[LambdaMainProperty.NameField].S == "")
                {
                    string nameCaption = LambdaMainProperty.NameCaption;

                    switch (_dataManager.Product)
                    {
                        case ProductType.Lambda3:
                            break;

                        case ProductType.Sogyo:
                            nameCaption = "法人名（支払者氏名）";
                            break;

                        case ProductType.Lambda4:
                            nameCaption = "代表者氏名又は氏名";
                            break;
                    }

                    messageManagerLambda.MessageShow("M139", nameCaption);
                    return false;
                }
            }

            // Unsaved changes must be saved before linking. The default menu type asks M138 and
            // any other menu type asks M228. Declining, or a SaveProc that fails, returns false.
            if (_dataManager.Modified)
            {
                if (_menuType == default(menuType))
                {
                    if (this.messageManagerLambda.MessageShow("M138") == "M138Yes")
                    {
                        if (!this.SaveProc(false))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    if (this.messageManagerLambda.MessageShow("M228") == "M228Yes")
                    {
                        if (!this.SaveProc(false))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion マイナンバー データ送信 事前チェック（ユーザ）

        #region マイナンバー クラウドログイン

        /// <summary>
        /// サインインプロシージャの実行
        /// </summary>
        /// <returns></returns>
        protected bool SignInBase(bool IsLocal = false)
        {
            // In local mode the result of Main_Loacal is passed on. In cloud mode no result from
            // Main is used, so the method always returns true.
            var recLinkSignIn = new SignInBase();

            if (IsLocal)
            {
                if (!recLinkSignIn.Main_Loacal(_dataManager, this, messageManagerLambda))
                {
                    return false;
                }
                return true;
            }
            else
            {
                recLinkSignIn.Main(_dataManager, this, messageManagerLambda);
                return true;
            }
        }

        /// <summary>
        /// サインインプロシージャの実行
        /// </summary>
        /// <returns></returns>
        public bool SignInCloud(ForgetPasswordType type_ = ForgetPasswordType.None)
        {
            // Returns the cloud sign-in result. The print checks use it, and they then also look
            // at LinkD.IsLogin directly.
            var recLinkSignIn = new SignInCloud();
            return recLinkSignIn.Main(_dataManager, this, messageManagerLambda, type_);
        }

        #endregion マイナンバー クラウドログイン

        #region マイナンバー 個人番号連携情報クリア

        /// <summary>
        /// 個人番号連携情報のクリア
        /// </summary>
        public void ResetLinkMynumberData()
        {
            // The file path for the log is found before anything is cleared. If CipherD has no
            // path, it is built from the configured data directory, the data id and the product's
            // file extension. This must happen before X_DataID is blanked.
            var pass = _dataManager.CipherD.FilePath;
            if (pass == "")
            {
                var mcm = MynumberConfigManager.GetInstance();
                mcm.Load();
                pass = Path.Combine(mcm.Setting.DataDirectory, _dataManager["X_DataID"].S + _dataManager.CipherD.GetFileExtension(_dataManager.Product));
            }

            // Clearing the data id and setting X_Cloud to "0" unlinks this document from any
            // stored number file.
            _dataManager["X_DataID"].SS = "";
            _dataManager["X_Cloud"].SS = "0";
            // Data manager events are turned off while SetMyNumberKey runs and turned back on
            // afterwards. The recalculation, cipher clear and menu refresh then run with events
            // on.
            _dataManager.InvokeEvent = false;
            SetMyNumberKey(true, true);
            _dataManager.InvokeEvent = true;
            CalculatePreSave();
            _dataManager.CipherD.Clear();
            SetMenuList("MYNUM", "マイナンバー");
            MenuEnableSet();
            // The deletion is logged with the path found at the start, which is empty only if both
            // CipherD and the built path are empty.
            Complete_PasswordLog(FendevioMyNumberLogType.ローカルマイナンバー削除, pass);
        }

        #endregion マイナンバー 個人番号連携情報クリア

        #region マイナンバー クラウド再登録

        /// <summary>
        /// The Reregist type skips the menu. After the M227 confirmation, ResetDataID runs and its
        /// log path is recorded. The other types show the loss menu and then either reset the data
        /// or upload again to the cloud.
        /// </summary>
        public void ReMyNumberUpload(ForgetPasswordType type_)
        {
            if (type_ == ForgetPasswordType.Reregist)
            {
                if ("M01Yes" == messageManagerLambda.MessageShow("M227"))
                {
                    string cLogPath = string.Empty;
                    if (ResetDataID(ref cLogPath, type_))
                    {
                        Complete_PasswordLog(FendevioMyNumberLogType.ローカルマイナンバー削除, cLogPath);
                    }
                }
                return;
            }

            using (var frm = new DialogMyNumberMenu(_dataManager, menuType.LOSS))
            {
                frm.Icon = this.Icon;

                // Cancelling the menu clears the cloud sign-in only for the Forget type. Other
                // types keep LinkD as it was.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    if (type_ == ForgetPasswordType.Forget)
                    {
                        _dataManager.LinkD.Clear();
                    }
                    return;
                }

                // Re-registration needs M200 to answer "M149Reregist" and M201 to answer "M01Yes"
                // before the data id is reset. A successful reset is logged as an initialization.
                if (frm.IsReregist)
                {
                    if (messageManagerLambda.MessageShow("M200") == "M149Reregist")
                    {
                        if (messageManagerLambda.MessageShow("M201") == "M01Yes")
                        {
                            string cLogPath = string.Empty;
                            if (ResetDataID(ref cLogPath, type_))
                            {
                                Complete_PasswordLog(FendevioMyNumberLogType.初期化, cLogPath);
                            }
                        }
                        else
                        {
                            if (type_ == ForgetPasswordType.Forget)
                            {
                                _dataManager.LinkD.Clear();
                            }
                        }
                    }
                    else
                    {
                        if (type_ == ForgetPasswordType.Forget)
                        {
                            _dataManager.LinkD.Clear();
                        }
                        return;
                    }
                    return;
                }

                // Re-upload runs the same pre-check as a new link. If that check fails, LinkD is
                // always cleared, whatever the type.
                if (this.PreProcessMynumberLink() == false)
                {
                    _dataManager.LinkD.Clear();
                    return;
                }

                using (var frm2 = new DialogMyNumberUploadStart(_dataManager, menuType.MNUMIN, modeType.upload, true))
                {
                    frm2.Icon = this.Icon;

                    if (frm2.ShowDialog() != DialogResult.OK)
                    {
                        if (type_ == ForgetPasswordType.Forget)
                        {
                            _dataManager.LinkD.Clear();
                        }
                        return;
                    }
                }
                {
                    var mcm = MynumberConfigManager.GetInstance();
                    mcm.Load();
                    // If the cloud work directory check fails, the cipher container is cleared so
                    // no half-set-up state is left.
                    if (!CheckMynumberWorkDirectory(mcm.Setting.DataDirectory, WorkDirectoryType.Cloud, this.messageManagerLambda, false, true))
                    {
                        _dataManager.CipherD.Clear();
                        return;
                    }

                    string mynumberfilePath = this.GetMyNumberFilePath(mcm);
                    // A number file that exists but is read-only and in use blocks the upload.
                    // M213 shows its path and the cipher data is cleared.
                    if (mynumberfilePath != "" && _dataManager.CipherD.IsReadOnly && _dataManager.CipherD.IsInUse)
                    {
                        messageManagerLambda.MessageShow("M213", mynumberfilePath);
                        _dataManager.CipherD.Clear();
                        return;
                    }

                    #region 入力委託者情報を取得

                    try
                    {
                        // A new cipher container is made for this product and data id. It is
                        // seeded with the document's number and the name field, which the upload
                        // XML then carries. Errors that are not LambdaException are wrapped so
                        // that ExceptionProcAtSave handles both kinds.
                        _dataManager.CipherD.New(_dataManager.Product, _dataManager["X_DataID"].S);
                        _dataManager.CipherD["X_Number"].S = _dataManager["X_Number"].S;
                        _dataManager.CipherD["X_NOZEISHANM"].S = _dataManager[LambdaMainProperty.NameField].S;
                    }
                    catch (LambdaException ex)
                    {
                        this.ExceptionProcAtSave(ex);
                        return;
                    }
                    catch (Exception ex)
                    {
                        this.ExceptionProcAtSave(new LambdaException("", ex));
                        return;
                    }
                    #endregion
                    // MNUMIN is set before login so the error check does not treat this as
                    // printing. After a successful upload the menu type becomes MNUMSE before the
                    // returned data is saved.
                    _menuType = menuType.MNUMIN;
                    if (!this.MyNumberLink(modeType.login))
                    {
                        return;
                    }

                    #region  クラウドへ送信
                    if (this.MyNumberLink(modeType.upload))
                    {
                        //送信が成功していたら送信完了画面を表示
                        this._menuType = menuType.MNUMSE;
                        if (this.MyNumberReturnDataSave(modeType.upload))
                        {
                            using (var frm3 = new DialogMyNumberUploadEnd(this._dataManager, menuType.MNUMIN, modeType.upload, "K01"))
                            {
                                frm3.Icon = this.Icon;
                                if (frm3.ShowDialog() == DialogResult.OK)
                                {
                                    // Choosing OK on the finish dialog opens the number input web
                                    // page for this data id.
                                    myNumberL.MyNumberInputWebPageShow(_dataManager["X_DataID"].S);
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
        }

        #endregion マイナンバー クラウド再登録

        #region マイナンバー 番号入力

        /// <summary>
        /// マイナンバー登録画面
        /// </summary>
        /// <returns></returns>
        protected bool MyNumberInputFirst()
        {
            // A read-only document cannot start number entry. M194 is shown and nothing changes.
            if (_dataManager.IsReadOnly)
            {
                this.messageManagerLambda.MessageShow("M194");
                return false;
            }

            //事前チェック
            if (this.PreProcessMynumberLink() == false)
            {
                return false;
            }

            using (DialogMyNumberMenu frm = new DialogMyNumberMenu(this._dataManager, menuType.MNUMIN))
            {
                // IsFirst marks this as the first entry, and only OK in the menu dialog goes on to
                // the save.
                frm.IsFirst = true;
                frm.Icon = this.Icon;
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }

                #region 入力済み番号を保存

                try
                {
                    // The numbers entered in the dialog are saved at once. Any exception is
                    // handled as a save error, and the caller gets false.
                    _dataManager.Save(null);
                }
                catch (LambdaException ex)
                {
                    this.ExceptionProcAtSave(ex);
                    return false;
                }
                catch (Exception ex)
                {
                    this.ExceptionProcAtSave(new LambdaException("", ex));
                    return false;
                }
                #endregion
            }
            return true;
        }

        /// <summary>
        /// マイナンバー登録ツール連携(マイナンバー入力のみを起動)
        /// </summary>
        protected void MyNumberInputCloud()
        {
            // Delegates number entry to a MyNumberInputCloud run with this form and the shared
            // data manager.
            var recLinkInput = new MyNumberInputCloud();
            recLinkInput.Main(_dataManager, this, messageManagerLambda);
        }

        #endregion マイナンバー 番号入力

        #region マイナンバー 提出先 変更

        /// <summary>
        /// マイナンバー提出先の変更
        /// </summary>
        protected void MyNumberDestinationChange()
        {
            // Delegates the change of submission destination to MyNumberDestinationChange with the
            // same shared objects.
            var recLinkInput = new MyNumberDestinationChange();
            recLinkInput.Main(_dataManager, this, messageManagerLambda);
        }

        #endregion  マイナンバー 提出先 変更

        #region マイナンバー データ連携

        /// <summary>
        /// 個人番号管理ツール(ローカル) or クラウド用に連携情報を作成(メイン）
        /// </summary>
        /// <param name="mode_"></param>
        /// <param name="modeSettei_"></param>
        /// <returns></returns>
        public string MakeXMLData(modeType mode_, modeSetteiWrite modeSettei_ = modeSetteiWrite.Cloud)
        {
            //データID
            var xmlDocBase = new XmlDocument();
            // Builds the request as <root><mode>N</mode><data>…</data></root>, where N is the
            // integer value of mode_. The data part holds a dataTable element (data id, customer
            // id, product id, version, name) followed by the XML of the number table and the
            // correction table. For example, a mode_ value of 2 gives <mode>2</mode>.
            var xmlElLink = xmlDocBase.CreateElement("dataTable");
            xmlDocBase.AppendChild(xmlElLink);

            var xmlEl = xmlDocBase.CreateElement("data_id");
            // InnerText escapes field values, so a name containing characters such as < or & stays
            // well-formed.
            xmlEl.InnerText = _dataManager["X_DataID"].S;
            xmlElLink.AppendChild(xmlEl);

            xmlEl = xmlDocBase.CreateElement("customer_id");
            xmlEl.InnerText = _dataManager.LinkD.CustomerID;
            xmlElLink.AppendChild(xmlEl);

            xmlEl = xmlDocBase.CreateElement("product_id");
            xmlEl.InnerText = _dataManager.ProductID;
            xmlElLink.AppendChild(xmlEl);

            xmlEl = xmlDocBase.CreateElement("version");
            xmlEl.InnerText = _dataManager["X_Version"].S;
            xmlElLink.AppendChild(xmlEl);

            //事業主氏名
            xmlEl = xmlDocBase.CreateElement("name");
            xmlEl.InnerText = _dataManager[LambdaMainProperty.NameField].S;
            xmlElLink.AppendChild(xmlEl);

            //ローカル連携の場合：保存モードの追加
            if (mode_ == modeType.setteiWrite)
            {
                // lambda_islocal is added only when writing settings, and holds the integer value
                // of modeSettei_.
                xmlEl = xmlDocBase.CreateElement("lambda_islocal");
                xmlEl.InnerText = ((int)modeSettei_).ToString();
                xmlElLink.AppendChild(xmlEl);
            }

            var myNumberT = _dataManager.LinkD.mynumberT.GetXml();
            var myNumberCorrectT = _dataManager.LinkD.mynumberCorrectT.GetXml();

            //エレメントをまとめる
            var newXml = new XmlDocument();
            var decl = newXml.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            newXml.AppendChild(decl);

            xmlElLink = newXml.CreateElement("root");
            newXml.AppendChild(xmlElLink);
            xmlEl = newXml.CreateElement("mode");
            xmlElLink.AppendChild(xmlEl);
            // A text node is added to mode, so the value sits inside the element as plain text.
            XmlNode node = newXml.CreateNode(XmlNodeType.Text, "", "");
            node.Value = ((int)mode_).ToString();
            xmlEl.AppendChild(node);
            xmlEl = newXml.CreateElement("data");
            xmlElLink.AppendChild(xmlEl);
            // Setting InnerXml parses the joined string, so both table XML strings must be
            // well-formed fragments or an XmlException is thrown here.
            xmlEl.InnerXml = xmlDocBase.OuterXml + myNumberT + myNumberCorrectT;
            return newXml.OuterXml;
        }

        /// <summary>
        /// 個人番号管理ツール(ローカル) or クラウド用に連携情報を作成(サブ）
        /// </summary>
        /// <returns></returns>
        public virtual bool MakeXMLDataSub(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        { return false; }

        /// <summary>
        /// データ送信時のエラーチェック
        /// </summary>
        private bool ErrCheckMyNumberDataSend(modeType mode_, bool result_)
        {
            //クラウドログイン者が編集者不可の場合のエラー
            if (this._dataManager.LinkD.IsLogin && this._dataManager.LinkD.IsEditAuthority == "false" && _menuType != menuType.PRINT)
            {
                // Each of the five LinkD checks below is skipped in print mode. The checks are
                // independent, so one call can show several messages and clear LinkD several
                // times. A later check sees LinkD as left by the one before it.
                messageManagerLambda.MessageShow("M189");
                this._dataManager.LinkD.Clear();
            }

            //クラウドログイン者が送信先のアクセス権がない場合のエラー
            if (this._dataManager.LinkD.IsLogin && this._dataManager.LinkD.IsAccessAuthority == "false" && _menuType != menuType.PRINT)
            {
                messageManagerLambda.MessageShow("M196");
                this._dataManager.LinkD.Clear();
            }

            //クラウドログイン者が連携対象番号が他者で利用されている場合のエラー
            if (this._dataManager.LinkD.IsLogin && !_dataManager.IsExistCloudData && _menuType != menuType.PRINT)
            {
                messageManagerLambda.MessageShow("M216");
                this._dataManager.LinkD.Clear();
            }

            //所属する送信先クラウド番号が１つもない場合のエラー
            if (this._dataManager.LinkD.IsGroupAuthority == false && _menuType != menuType.PRINT)
            {
                messageManagerLambda.MessageShow("M205");
                this._dataManager.LinkD.Clear();
            }

            //上限の「ダウンロード数／アップロード数」に達した場合のエラー
            if (this._dataManager.IsOverUploadData && _menuType != menuType.PRINT)
            {
                messageManagerLambda.MessageShow("M206");
                this._dataManager.LinkD.Clear();
            }

            //存命年齢でない生年月日入力した編集委託者／受託者が存在した場合のエラー
            if (this._dataManager.ListBirthErr.Count > 0)
            {
                // The birth-date error dialog is shown in every menu mode, print included, and
                // does not change the return value.
                using (var frm = new DialogMyNumberErr(this._dataManager, authorityType.birth))
                {
                    frm.MessageMan = this.messageManagerLambda;
                    frm.ShowDialog();
                }
            }

            //アクセス権がない委託者／受託者が存在した場合のエラー
            if (this._dataManager.ListAuthorityErr.Count > 0 && _menuType != menuType.PRINT)
            {
                // An upload shows the send-side access dialog, and any other mode shows the
                // receive-side one. In either case the method returns false.
                authorityType type = (mode_ == modeType.upload) ? authorityType.accessSend : authorityType.accessRecvice;
                using (var frm = new DialogMyNumberErr(this._dataManager, type))
                {
                    frm.MessageMan = this.messageManagerLambda;
                    frm.ShowDialog();
                }
                return false;
            }
            //その他のエラー
            if (DataSendOtherErr.Length > 0)
            {
                // Text containing "Stack Trace" is shown with M188 and any other text with M204.
                // Both get the full error string, and neither changes the result.
                if (DataSendOtherErr.IndexOf("Stack Trace") >= 0)
                {
                    messageManagerLambda.MessageShow("M188", DataSendOtherErr);
                }
                else
                {
                    messageManagerLambda.MessageShow("M204", DataSendOtherErr);
                }
            }
            
            // If no authority error dialog was shown, the caller's result is returned unchanged,
            // even after the messages above have cleared LinkD.
            return result_;
        }
        #endregion マイナンバー データ連携

        /// <summary>
        /// 新規データであるかチェック
        /// </summary>
        /// <returns></returns>
        public virtual bool CheckNewMyNumberId()
        {
            // The base form reports that the data is not new unless a derived form overrides this.
            return false;
        }

        /// <summary>
        /// Holds the extra error text that ErrCheckMyNumberDataSend shows after a link call. A
        /// non-empty value causes a message.
        /// </summary>
        public String DataSendOtherErr
        {
            get { return dataSendOtherErr; }
            set { dataSendOtherErr = value; }
        }
        #endregion マイナンバー
    }
}
