/*
 * Drives sign-in, sign-out, unbinding and password recovery for the encrypted My Number file tied
 * to the current data, and writes the matching log entries. Each sign-in path reloads the My
 * Number settings and checks the work directory. It then searches the data directory for a file
 * named from the X_DataID field plus the product's cipher extension. All of this shares
 * _dataManager: CipherD holds the opened file and its password, LinkD holds a login state with a
 * user ID, and X_DataID and X_Cloud record the binding. The ResetDataID overloads do their work
 * inside a modal progress dialog's Worker delegate and check the dialog's Threadexception after
 * ShowDialog returns. ChangeMynumberSininState turns the resulting state into the toolbar caption.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Security.Cryptography;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda.MyNumberAPI;
using Hand.Fendevio.FendevioLog;
namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase : Form
    {
        #region マイナンバー" ------------------------------------------
         #region マイナンバー管理共通化

        /// <summary>
        /// ローカルユーザー用
        /// </summary>
        protected void SignIn()
        {
            // Settings are reloaded on every call, so DataDirectory reflects the current
            // configuration before the directory check and the file search.
            MynumberConfigManager mynumberManager = MynumberConfigManager.GetInstance();
            mynumberManager.Load();

            // The work directory must pass the check before anything else; on failure the method
            // returns with no further message of its own.
            if (!CheckMynumberWorkDirectory(mynumberManager.Setting.DataDirectory, WorkDirectoryType.CIPHER, messageManagerLambda,false,true)){
                return;
            }

            // An empty X_DataID means no file is bound, so nothing happens. Otherwise the pattern
            // is the ID followed by the product's extension: for ID ABC the search is for ABC plus
            // that extension in DataDirectory, and files[0] below is the first match.
            if (_dataManager["X_DataID"].S != "")
            {
                //検索文字列
                string pattern = string.Format("{0}{1}",
                    _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
                //データファイルのリストを取得
                string[] files = Directory.GetFiles(mynumberManager.Setting.DataDirectory, pattern);

                // With no matching file, a read-only session only gets the M153 notice. An
                // editable one may unbind the data ID after two confirmations. Both cases return
                // without signing in.
                if (files.Length < 1)
                {
                    //ロック済なら再登録できません
                    if (_dataManager.IsReadOnly)
                        messageManagerLambda.MessageShow("M153", new string[] { pattern });
                    else
                    {
                        // Both replies must be the exact affirmative codes; any other reply
                        // cancels the re-registration.
                        if (messageManagerLambda.MessageShow("M149", new string[] { pattern }) != "M149Reregist")
                            return;
                        if (messageManagerLambda.MessageShow("M150") != "M150Yes")
                            return;

                        string Path = string.Empty;
                        // ResetDataID fills Path with the file path it unbinds from, and only a
                        // successful unbind is logged as 紐付け解除01.
                        if (ResetDataID(ref Path))
                            Complete_PasswordLog(FendevioMyNumberLogType.紐付け解除01, Path);
                    }
                    return;
                }
                else
                {
                    
                    //開けないなら終了
                    try
                    {
                        // A file reported as a newer version stops sign-in with M172. Any
                        // exception while inspecting the file ends it with M174.
                        if (_dataManager.CipherD.IsNewVersion(files[0]))
                        {
                            messageManagerLambda.MessageShow("M172");
                            return;
                        }
                    }
                    catch
                    {
                        messageManagerLambda.MessageShow("M174");
                        return;
                    }
                    // The password dialog appears only while CipherD holds no password, so a
                    // session that already has one skips it entirely.
                    if (_dataManager.CipherD.GetPassword() == "")
                        using (DialogPasswordInput dlg = new DialogPasswordInput(_dataManager.CipherD, files[0],configManager.Setting.IsTooltipShow))
                        {
                            // The dialog reports password outcomes through Complete_PasswordLog
                            // and opens help through HelpPassword; IsReadOnly copies the session's
                            // read-only flag onto it.
                            dlg.onEvent_PasswordLog += Complete_PasswordLog;
                            dlg.ShowHelpPDF += HelpPassword;
                            dlg.IsVisibleButtonForgetPwd = true;
                            dlg.IsReadOnly = _dataManager.IsReadOnly;
                            dlg.Icon = this.Icon;

                            switch (dlg.ShowDialog())
                            {
                                // On OK, ReadOnlyCheck returns a description of what keeps the
                                // data read-only. An empty string means editing is allowed;
                                // otherwise M157 shows that text below the fixed explanation.
                                case DialogResult.OK:
                                    //読み取り専用かチェック
                                    string Content = _dataManager.CipherD.ReadOnlyCheck(_dataManager.IsReadOnly);
                                    if (Content != "")
                                        messageManagerLambda.MessageShow("M157", new string[] { "「読み取り専用モード」になっている場合、マイナンバーデータの編集を行うことができません。"
                                                                                               + Environment.NewLine + "編集を行う場合には、以下の状態を解消した上で再度サインインを行ってください。"
                                                                                               + Environment.NewLine + Environment.NewLine + Environment.NewLine + Content});
                                    break;
                                // Ignore leads to the same unbinding and 紐付け解除01 log entry as the
                                // missing-file branch; any other result ends the method with no
                                // action.
                                case DialogResult.Ignore:
                                    string cipherFileTmp = string.Empty;
                                    if (ResetDataID(ref cipherFileTmp))
                                        Complete_PasswordLog(FendevioMyNumberLogType.紐付け解除01, cipherFileTmp);
                                    break;
                            }
                           
                        }
                }
            }
        }

        /// <summary>
        /// 相続ユーザー用サインイン
        /// </summary>
        /// <returns></returns>
        protected bool SignIn_Sozok()
        {
            // Successfuly turns false only when no file matches. The method still goes on to the
            // password dialog in that case, passing it an empty path and the false flag. Returns
            // false on a directory failure, version or read errors, a refused M183, a cancelled
            // dialog or a successful unbind.
            bool Successfuly = true;
            MynumberConfigManager mynumberManager = MynumberConfigManager.GetInstance();
            mynumberManager.Load();

            // Same work-directory gate as SignIn, but the failure is reported to the caller as
            // false.
            if (!CheckMynumberWorkDirectory(mynumberManager.Setting.DataDirectory, WorkDirectoryType.CIPHER, messageManagerLambda, false, true))
            {
                return false;
            }

            if (_dataManager["X_DataID"].S != "")
            {
                //検索文字列
                string pattern = string.Format("{0}{1}",
                    _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
                //データファイルのリストを取得
                string[] files = Directory.GetFiles(mynumberManager.Setting.DataDirectory, pattern);

                // Unlike SignIn, a missing file is not offered for re-registration: M180 is shown
                // and the version and rights checks below are skipped.
                if (files.Length < 1)
                {
                    messageManagerLambda.MessageShow("M180");
                    Successfuly = false;
                }
                if (Successfuly)
                {
                    //開けないなら終了
                    try
                    {
                        // Version and readability checks match SignIn but report failure through a
                        // false return.
                        if (_dataManager.CipherD.IsNewVersion(files[0]))
                        {
                            messageManagerLambda.MessageShow("M172");
                            return false;
                        }
                    }
                    catch
                    {
                        messageManagerLambda.MessageShow("M174");
                        return false;
                    }
                }

                //パスワードの入力
                if (_dataManager.CipherD.GetPassword() == "")
                {
                    if (Successfuly)
                    {
                        //マイナンバーファイル操作権チェック▼
                        string ret = _dataManager.CipherD.ReadOnlyCheck_Sozok(files[0], _dataManager.IsReadOnly);
                        if (ret != string.Empty)
                        {
                            if (messageManagerLambda.MessageShow("M183", new string[] { ret }) != "M01OK")
                            {
                                return false;
                            }
                        }
                    }

                    // files[0] is read only when a file was found; with no match the dialog gets
                    // an empty path and Successfuly false.
                    using (DialogPasswordInputSozok dlg = new DialogPasswordInputSozok(_dataManager.CipherD, (files.Length < 1) ? string.Empty : files[0], configManager.Setting.IsTooltipShow, Successfuly))
                    {
                        dlg.onEvent_PasswordLog += Complete_PasswordLog;
                        dlg.ShowHelpPDF += HelpPassword;
                        dlg.IsVisibleButtonForgetPwd = true;
                        dlg.IsReadOnly = _dataManager.IsReadOnly;
                        dlg.Icon = this.Icon;

                        switch (dlg.ShowDialog())
                        {
                            // The ReadOnlyCheck result is discarded here, unlike SignIn, so no
                            // M157 notice follows.
                            case DialogResult.OK:
                                _dataManager.CipherD.ReadOnlyCheck(_dataManager.IsReadOnly);
                                break;
                            // A successful unbind is logged and returns false. A failed one breaks
                            // out of the switch, and the method returns true.
                            case DialogResult.Ignore:
                                string cipherFileTmp = string.Empty;
                                if (ResetDataID(ref cipherFileTmp))
                                {
                                    Complete_PasswordLog(FendevioMyNumberLogType.紐付け解除01, cipherFileTmp);
                                    return false;
                                }
                                break;
                            // Any other dialog result counts as a failed sign-in.
                            default:
                                return false;
                        }

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// サインアウト処理
        /// </summary>
        protected void SignOut()
        {
            // Only the exact M163Yes reply signs out. The password data, the link state and myHash
            // are all cleared before the M152 notice, so later status checks see a signed-out,
            // unlinked session.
            if (messageManagerLambda.MessageShow("M163") == "M163Yes")
            {
                _dataManager.CipherD.Clear();
                _dataManager.LinkD.Clear();
                _dataManager.myHash.Clear();
                messageManagerLambda.MessageShow("M152");
            }
        }

        /// <summary>
        /// 紐付け解除処理
        /// </summary>
        public bool ResetDataID()
        {
            // Unbinding is refused on read-only cipher data, returning false without any message.
            if (_dataManager.CipherD.IsReadOnly)
                return false;

            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "データの紐付けを解除しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);

                // The worker clears X_DataID, resets the My Number key and recalculates with
                // InvokeEvent off, then saves. Errors are stored in Threadexception with an OK
                // result so that ShowDialog returns and the caller can report them. A
                // ThreadAbortException sets Cancel without storing an exception.
                _dialog.Worker = delegate(object param)
                {
                    try
                    {
                        try
                        {
                            string changeFileName = "データ紐付け解除中・・・";
                            _dialog.SetFileName(changeFileName);
                            _dataManager["X_DataID"].S = "";
                            _dataManager.InvokeEvent = false;
                            SetMyNumberKey(true, true);
                            if (_dataManager.calculateAllExecute != null)
                                _dataManager.calculateAllExecute(_dataManager, new EventArgs());
                            _dataManager.InvokeEvent = true;

                            _dataManager.Save(null);
                            // The position reaches 100 only after Save has returned without
                            // throwing.
                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (LambdaException ex)
                        { _dialog.Threadexception = ex; _dialog.DialogResult = DialogResult.OK; }
                        catch (ThreadAbortException)
                        { _dialog.DialogResult = DialogResult.Cancel; }
                        catch (Exception ex)
                        { _dialog.Threadexception = new LambdaException("", ex); _dialog.DialogResult = DialogResult.OK; }
                    }
                    finally
                    {
                        // The finally block restores InvokeEvent even when SetMyNumberKey or the
                        // recalculation throws. It also clears CipherD in every case, so the
                        // session loses its password whether or not the save succeeded.
                        _dataManager.InvokeEvent = true;
                        _dataManager.CipherD.Clear();
                    }
                };
                _dialog.ShowDialog();
                // A stored exception is shown through M00 with its message and stack trace and
                // yields false. Otherwise the product picks the notice: M181 for Sozoku, M148 for
                // the others.
                if (_dialog.Threadexception != null)
                {
                    messageManagerLambda.MessageShow("M00", new string[] { _dialog.Threadexception.Message, _dialog.Threadexception.StackTrace });
                    return false;
                }
                messageManagerLambda.MessageShow( (_dataManager.Product == ProductType.Sozoku) ?  "M181" : "M148");
                return true;
            }
        }  

        /// <summary>
        /// Same unbinding as the parameterless overload. It also returns through MyNumberFilePath_
        /// the path of the file the data was bound to, and resets X_Cloud to 0 before saving.
        /// </summary>
        public bool ResetDataID(ref string MyNumberFilePath_) //パスを返すバージョン
        {
            if (_dataManager.CipherD.IsReadOnly)
                return false;

            // The path is built before the worker clears X_DataID: for DataDirectory D and ID ABC
            // it is D\ABC followed by the product's extension. It is set even when the dialog
            // later fails, and callers log it only on a true return.
            MyNumberFilePath_ = MynumberConfigManager.GetInstance().Setting.DataDirectory + "\\" 
                + string.Format("{0}{1}", _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));

            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "データの紐付けを解除しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);

                _dialog.Worker = delegate(object param)
                {
                    try
                    {
                        try
                        {
                            string changeFileName = "データ紐付け解除中・・・";
                            _dialog.SetFileName(changeFileName);
                            _dataManager["X_DataID"].S = "";
                            _dataManager.InvokeEvent = false;
                            SetMyNumberKey(true, true);
                            if (_dataManager.calculateAllExecute != null)
                                _dataManager.calculateAllExecute(_dataManager, new EventArgs());
                            _dataManager.InvokeEvent = true;
                            // X_Cloud is set on _dataManager after events are re-enabled and
                            // before Save, so the saved data records 0.
                            _dataManager["X_Cloud"].I = 0;
                            _dataManager.Save(null);
                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (LambdaException ex)
                        { _dialog.Threadexception = ex; _dialog.DialogResult = DialogResult.OK; }
                        catch (ThreadAbortException)
                        { _dialog.DialogResult = DialogResult.Cancel; }
                        catch (Exception ex)
                        { _dialog.Threadexception = new LambdaException("", ex); _dialog.DialogResult = DialogResult.OK; }
                    }
                    finally
                    {
                        _dataManager.InvokeEvent = true;
                        _dataManager.CipherD.Clear();
                    }
                };
                _dialog.ShowDialog();
                if (_dialog.Threadexception != null)
                {
                    messageManagerLambda.MessageShow("M00", new string[] { _dialog.Threadexception.Message, _dialog.Threadexception.StackTrace });
                    return false;
                }
                // Non-Sozoku products get M202 here rather than the M148 of the parameterless
                // overload.
                messageManagerLambda.MessageShow((_dataManager.Product == ProductType.Sozoku) ? "M181" : "M202");
                return true;
            }
        }  

        /// <summary>
        /// パスワードを忘れた場合の対応処理
        /// </summary>
        /// <returns></returns>
        public bool ResetDataID(ref string MyNumberFilePath_, ForgetPasswordType type_)
        {
            #region パスワードを設定する画面の処理
            // The password-setting dialog runs first; for Sozoku it is built with an extra true
            // argument. Cancelling returns false before any file is touched. For AllInitialize it
            // also clears LinkD, a cleanup repeated at every failure exit below.
            if (_dataManager.Product == ProductType.Sozoku)
            {
                using (var dlg = new DialogPasswordSetting(_dataManager.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow,true))
                {
                    dlg.ShowHelpPDF += HelpPassword;
                    
                    dlg.Icon = this.Icon;
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        if (type_ == ForgetPasswordType.AllInitialize)
                            _dataManager.LinkD.Clear();
                        return false;
                    }
                }
            }
            else
            {
                using (DialogPasswordSetting dlg = new DialogPasswordSetting(_dataManager.CipherD,ConfigManager.GetInstance().Setting.IsTooltipShow))
                {
                    dlg.ShowHelpPDF += HelpPassword;

                    dlg.Icon = this.Icon;
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        if (type_ == ForgetPasswordType.AllInitialize)
                            _dataManager.LinkD.Clear();
                        return false;
                    }
                }
            }
            #endregion パスワードを設定する画面の処理

            // Settings are loaded only after a new password was chosen. If the work directory then
            // fails its check, CipherD is cleared, dropping the password just entered.
            MynumberConfigManager mynumberManager = MynumberConfigManager.GetInstance();
            mynumberManager.Load();

            //ワークフォルダの存在チェック
            if (!CheckMynumberWorkDirectory(mynumberManager.Setting.DataDirectory, WorkDirectoryType.CIPHER, messageManagerLambda, false, true))
            {
                _dataManager.CipherD.Clear();
                if (type_ == ForgetPasswordType.AllInitialize)
                    _dataManager.LinkD.Clear();
                return false;
            }

            //マイナンバーファイルのパスを取得
            MyNumberFilePath_ = GetMyNumberFilePath(mynumberManager);

            if (MyNumberFilePath_ != "")
            {
                //マイナンバーファイルの存在チェック
                if (!CheckMyNumberFileAccessRead(MyNumberFilePath_, messageManagerLambda))
                {
                    _dataManager.CipherD.Clear();
                    if (type_ == ForgetPasswordType.AllInitialize)
                        _dataManager.LinkD.Clear();
                    return false;
                }
                //不正なファイル
                try
                {
                    //マイナンバーファイルかどうかチェックします。不正なファイルの場合は新しいファイルを作成
                    _dataManager.CipherD.LoadIT(MyNumberFilePath_);
                }
                catch
                {
                }

                //マイナンバーファイルが読み取り専用でまた、他のユーザーが使用中は処理は継続できない
                if (_dataManager.CipherD.IsReadOnly && _dataManager.CipherD.IsInUse)
                {
                    // LoadIT exceptions are ignored, so an unreadable file still falls through to
                    // the new file. If CipherD reports itself both read-only and in use, the
                    // overwrite is refused with M213 and the usual cleanup.
                    messageManagerLambda.MessageShow("M213", new string[] {MyNumberFilePath_});
                    _dataManager.CipherD.Clear();
                    if (type_ == ForgetPasswordType.AllInitialize)
                        _dataManager.LinkD.Clear();
                    return false;
                }
            }

            // New creates fresh cipher data for the current product and X_DataID, and its FilePath
            // replaces the path handed back to the caller.
            _dataManager.CipherD.New(_dataManager.Product, _dataManager["X_DataID"].S);
            MyNumberFilePath_ = _dataManager.CipherD.FilePath;//新規作成

            // IsCipherSaved becomes true only after CipherD.Save and the Modified reset complete.
            // This separates a failure before the file was written from one after it.
            bool IsCipherSaved = false;
            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                _dialog.Text = "データを保存しています";
                _dialog.AutoProgress = 100;
                _dialog.SetNextStopPosition(80);

                _dialog.Worker = delegate(object param)
                {
                    try
                    {
                        string changeFileName = "データ保存中・・・";
                        _dialog.SetFileName(changeFileName);
                        // The new file gets the number and the name field from the main data,
                        // X_RegistSum "0" and X_Cloud 0.
                        _dataManager.CipherD["X_Number"].S = _dataManager["X_Number"].S;
                        _dataManager.CipherD["X_NOZEISHANM"].S = _dataManager[LambdaMainProperty.NameField].S;

                        _dataManager.CipherD["X_RegistSum"].S = "0";//クラウドアップロードサマリーはここではダメ

                        _dataManager.CipherD["X_Cloud"].I = 0;
                        _dataManager.CipherD.Save();
                        _dataManager.CipherD.Modified = false;
                        IsCipherSaved = true;
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException ex)
                    { _dialog.Threadexception = ex; _dialog.DialogResult = DialogResult.OK; }
                    catch (Exception ex)
                    { _dialog.Threadexception = new LambdaException("", ex); _dialog.DialogResult = DialogResult.OK; }
                };
                _dialog.ShowDialog();
                if (_dialog.Threadexception != null)
                {
                    // Save errors go to ExceptionProcAtSave. If the file was not written,
                    // AllInitialize sets X_Cloud to 1 on CipherD when a path exists, and CipherD
                    // is then cleared. Every error case returns false.
                    ExceptionProcAtSave(_dialog.Threadexception);
                    if (!IsCipherSaved)//暗号化ファイルが保存できなかったらこれは致命的
                    {
                        if (type_ == ForgetPasswordType.AllInitialize)
                        {
                            //クラウドフラグセーブできなかったらクラウドに保存されているので・・
                            if(MyNumberFilePath_ != "")
                                _dataManager.CipherD["X_Cloud"].I = 1;
                        }
                        _dataManager.CipherD.Clear();
                    }
                    if (type_ == ForgetPasswordType.AllInitialize)
                        _dataManager.LinkD.Clear();
                    return false;
                }

                // AllDestroy ends with the upload-end dialog in download mode with code K08
                // instead of a message. Other types show M181 for Sozoku or M202 for the others.
                if (type_ == ForgetPasswordType.AllDestroy)
                {
                    using (DialogMyNumberUploadEnd dlg = new DialogMyNumberUploadEnd(_dataManager, menuType.MNUMSE, modeType.download, "K08"))
                    {
                        dlg.Icon = this.Icon;
                        dlg.ShowDialog();
                    }
                    return true;
                }
                messageManagerLambda.MessageShow((_dataManager.Product == ProductType.Sozoku) ? "M181" : "M202");
                return true;
            }
        }
        #endregion --- マイナンバー管理共通化

        #region --- ログ関連

        /// <summary>
        /// Writes a log entry with the common detail array and an empty data ID; nothing is written
        /// while IsFendevioLogControl is null.
        /// </summary>
        public void Complete_PasswordLog(FendevioMyNumberLogType Type_)
        {
            if (FendevioLogControl.IsFendevioLogControl != null)
                FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(Type_, string.Empty, Utility.MyNumberLogDetailCommon(_dataManager));
        }

        /// <summary>
        /// Slot 6 of the common detail array holds the file path, so this overload relies on that
        /// array having at least seven entries.
        /// </summary>
        public void Complete_PasswordLog(FendevioMyNumberLogType Type_, string MyNumberFilePath_)
        {
            string[] details = Utility.MyNumberLogDetailCommon(_dataManager);
            details[6] = MyNumberFilePath_; //マイナンバーファイルのパス

            if (FendevioLogControl.IsFendevioLogControl != null)
                FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(Type_, string.Empty, details);
        }

        /// <summary>
        /// A failed restore (neither changed nor complete) records in slot 6 the expected file path
        /// built from X_DataID. Two slots are then appended: the last gets 成功 or 失敗 and the one
        /// before stays null. IsChange_ selects ＩＤ復号化, otherwise ＩＤ復元, and the logged data ID is
        /// read from C. Any exception is swallowed, so logging never interrupts the caller.
        /// </summary>
        public void Complete_PasswordLog(bool Complete_, bool IsChange_, CipherDataManager C)
        {
            string[] details = null;
            try
            {
                details = Utility.MyNumberLogDetailCommon(_dataManager);
                if (!IsChange_ && !Complete_)
                    details[6] = MynumberConfigManager.GetInstance().Setting.DataDirectory + "\\" + string.Format("{0}{1}", _dataManager["X_DataID"].S, _dataManager.CipherD.GetFileExtension(_dataManager.Product));
                Array.Resize<string>(ref details, details.Length + 2);
                details[details.Length - 1] = Complete_ ? "成功" : "失敗";

                if (FendevioLogControl.IsFendevioLogControl != null)
                    FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(IsChange_ ? FendevioMyNumberLogType.ＩＤ復号化 : FendevioMyNumberLogType.ＩＤ復元, C["X_DataID"].S, details);
            }
            catch
            {
            }
        }

        public void Complete_PasswordLog_Cloud(bool Complete_)
        {
            string[] details = Utility.MyNumberLogDetailCommon(_dataManager);
            // The receiver of CopyTo is evaluated before the argument reassigns details, so the
            // old entries land in a new array two slots longer. With 7 common entries the result
            // has 9: index 8 gets the outcome and index 7 stays null.
            details.CopyTo(details = new string[details.Length + 2], 0);
            details[details.Length - 1] = Complete_ ? "成功" : "失敗";

            if (FendevioLogControl.IsFendevioLogControl != null)
                FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.クラウドからダウンロード, _dataManager["X_DataID"].S, details);
        }

        /// <summary>
        /// Works like the path overload of Complete_PasswordLog, but the entry also carries
        /// X_DataID from _dataManager.
        /// </summary>
        public void Complete_PasswordLog_Cloud(FendevioMyNumberLogType Type_, string MyNumberFilePath_)
        {
            string[] details = Utility.MyNumberLogDetailCommon(_dataManager);
            details[6] = MyNumberFilePath_; //マイナンバーファイルのパス

            if (FendevioLogControl.IsFendevioLogControl != null)
                FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(Type_, _dataManager["X_DataID"].S, details);
        }
        #endregion ------------------------------------------ マイナンバー

        #endregion

        #region -------------------------------------- パスワード変更 --

        /// <summary>
        /// パスワード変更
        /// </summary>
        protected void ChangePassword()
        {
            // Password change is blocked for read-only cipher data, with no message.
            if (_dataManager.CipherD.IsReadOnly)
                return;

            using (DialogPasswordChange dlg = new DialogPasswordChange(_dataManager.CipherD,configManager.Setting.IsTooltipShow))
            { 
                // The dialog gets this form's log, help, directory-check and save-error handlers
                // plus the message manager. Its checks and messages therefore run through the same
                // code as sign-in and recovery.
                dlg.onEvent_PasswordLog += Complete_PasswordLog;
                dlg.ShowHelpPDF += HelpPassword;
                dlg.MessageManagerLambda = messageManagerLambda;
                dlg.CheckMynumberWorkDirectory += CheckMynumberWorkDirectory;
                dlg.ExceptionProcAtSave += ExceptionProcAtSave;
                dlg.Icon = this.Icon;
                dlg.ShowDialog();
            }
        }
        #endregion ---------------------------------- パスワード変更 --
        #region --- マイナンバー問合せ = "マイナンバー状態"

        /// <summary>
        /// マイナンバーサインインの状態を取得して、マイナンバー利用ボタンを表示します
        /// </summary>
        protected void ChangeMynumberSininState()
        {
            // Runs only when the toolbar contains the マイナンバー状態 tool and that tool is visible;
            // IndexOf guards the indexer lookup.
            if (ultraToolbarsManager1.Tools.IndexOf("マイナンバー状態") != -1 && ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible)
            {
                // Without live data, the caption loses its status and the tool is disabled.
                if (_dataManager.IsDataAlive)
                {
                    string statusTxt = "";
                    // X_Cloud picks the status source. With 0, CipherD's password decides; with 1,
                    // LinkD.IsLogin decides and UserID is appended; with 9 the status is always
                    // 未登録. An empty X_DataID gives 未登録 for 0 and 1. Example: X_Cloud 1, ID set,
                    // login true and UserID u1 give マイナンバー ： サインイン済（ID:u1） plus two full-width
                    // spaces. Any other X_Cloud value leaves the status text empty.
                    if (_dataManager["X_Cloud"].I == 0)
                    {
                        statusTxt = (_dataManager["X_DataID"].S == "") ? "未登録" : (_dataManager.CipherD.GetPassword() == "") ? "サインアウト中" : "サインイン済";
                    }
                    else if (_dataManager["X_Cloud"].I == 1)
                    {
                        statusTxt = (_dataManager["X_DataID"].S == "") ? "未登録" : (_dataManager.LinkD.IsLogin)  ? "サインイン済（ID:" + _dataManager.LinkD.UserID + "）" : "サインアウト中";
                    }
                    else if (_dataManager["X_Cloud"].I == 9)
                    {
                        statusTxt = "未登録";
                    }
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Caption = "マイナンバー ： " + statusTxt + "　　";
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Enabled = true;
                }
                else
                {
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Caption = "マイナンバー ： 　　";
                    ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Enabled = false;
                }
            }
        }
        #endregion --- マイナンバー問合せ
    }
}
