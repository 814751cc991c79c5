/*
 * Handles the exchange of my-number data between this form and the member site. MyNumberLink is
 * the entry point. It builds the shared link object once, resets the per-call flags, and then
 * takes one of two paths. If the user is not logged in, it goes through CloudLogIn, which logs in,
 * checks the authority strings returned in LinkD and only then sends. If the user is already
 * logged in, it sends directly or on a progress dialog and passes the result through
 * ErrCheckMyNumberDataSend. CloudPasswordForget and MyNumberDataSaveNotExistMyNumber handle a
 * forgotten password by moving the data back to local storage or issuing a new data ID. Derived
 * forms fill in the virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioLog;
using Hand.Fendevio.Lambda.MyNumberAPI;
using Hand.Fendevio.MyNumberAPI;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase : Form
    {
        #region マイナンバー
        /// <summary>
        /// Returns true when the requested exchange succeeded. The optional arguments reach
        /// MyNumberDataSend only on the setteiRead/PRINT path and through CloudLogIn's own call.
        /// The progress-dialog path sends with defaults.
        /// </summary>
        public bool MyNumberLink(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            // myNumberL is kept across calls, so the link and its event subscriptions are made
            // only once.
            if (myNumberL == null)
            {
                myNumberL = new MyNumberLink(_dataManager.LinkD, this.Icon);

                // These subscriptions sit inside the null check so each handler is attached once,
                // even though this method runs many times.
                myNumberL.CloudPasswordForger += new MyNumberLink.InvokeCloudPasswordForget(CloudPasswordForget);
                myNumberL.onEvent_PasswordLog += new MyNumberLink.Event_PasswordLog(Complete_PasswordLog_Cloud);
            }

            // In debug mode the link targets the configured cloud URL. Otherwise TestServerName
            // keeps whatever it held before.
            if (configManager.Setting.IsDebugMode == true)
            {
                myNumberL.TestServerName = configManager.Setting.CloudURL;
            }

            // Resetting these before each call stops a previous login's results from leaking in.
            // CloudLogIn reads both strings after Login, and an empty string is handled as its own
            // case there.
            _dataManager.LinkD.IsAccessAuthority = "";
            _dataManager.LinkD.IsEditAuthority = "";
            _dataManager.IsExistCloudData = true;
            _dataManager.IsOverUploadData = false;
            dataSendOtherErr = "";

            bool IsResult = false;

            //会員サイトにログインしている場合は、ログイン処理をしない
            if (this._dataManager.LinkD.IsLogin == true)
            {
                //マイナンバー連動ログインとログアウトはプログレス画面を出さない
                if (mode_ == modeType.mpassiLogin) return CloudLogIn(mode_);

                //セッティング・設定権限ダウンロードの場合もプログレス画面を出さない
                if ((mode_ == modeType.setteiRead) || (_menuType == menuType.PRINT))
                {
                    // ModeSettei is cleared only on this direct path, before the send without a
                    // progress dialog.
                    _dataManager.ModeSettei = "";

                    try
                    {
                        // Runs on the calling code with all caller arguments. Exceptions are shown
                        // here, and the false result still goes to ErrCheckMyNumberDataSend below.
                        IsResult = MyNumberDataSend(mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_); //通信処理
                    }
                    catch (XmlException ex)
                    {
                        // An XmlException is reported as unexpected data from the member site
                        // rather than with its raw message.
                        messageManagerLambda.MessageShow("M00", "会員サイトから予期しない値を含むデータを受信しました", new LambdaException("", ex).GetExceptionDetailString());
                        IsResult = false;
                    }
                    catch (Exception ex)
                    {
                        messageManagerLambda.MessageShow("M00", ex.Message, new LambdaException("", ex).GetExceptionDetailString());  //エラーをメッセージ表示する
                        IsResult = false;
                    }

                    //ErrCheck
                    IsResult = ErrCheckMyNumberDataSend(mode_, IsResult);

                    return IsResult;
                }

                // ログイン済みならアップロード等の処理
                using (DialogProgressMynumberCloud _dialog = new DialogProgressMynumberCloud())
                {
                    _dialog.Icon = this.Icon;
                    _dialog.Text = "会員サイトとデータの送受信を行っています";
                    // Exceptions are caught inside the worker and stored in Threadexception. They
                    // are shown only after ShowDialog returns, and IsResult is then forced to
                    // false.
                    _dialog.Worker = delegate(Object param)
                    {
                        try
                        {
                            // SetFileName here only sets the progress text; no file is involved.
                            _dialog.SetFileName("データ送受信中・・・");

                            //送信行う
                            IsResult = MyNumberDataSend(mode_, "", "", null, -1, null); //通信処理

                            //終了
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (XmlException ex)
                        {
                            _dialog.Threadexception = new LambdaException("会員サイトから予期しない値を含むデータを受信しました", ex);
                        }
                        catch (Exception ex)
                        {
                            _dialog.Threadexception = new LambdaException(ex.Message, ex);  //エラーをメッセージ表示する
                        }
                    };
                    // Blocks until the worker sets DialogResult or the dialog closes otherwise.
                    _dialog.ShowDialog();

                    // If the worker failed, IsResult may still hold its initial false. It is set
                    // to false again explicitly before the error check.
                    if (_dialog.Threadexception != null)
                    {
                        messageManagerLambda.MessageShow("M00", _dialog.Threadexception.Message, _dialog.Threadexception.GetExceptionDetailString());
                        IsResult = false;
                    }
                }

                //ErrCheck
                IsResult = ErrCheckMyNumberDataSend(mode_, IsResult);

                return IsResult;
            }
            else
            {
                // Without a session, only mode_ is forwarded, so CloudLogIn uses its default id,
                // form and range arguments for the send that follows login.
                return CloudLogIn(mode_);
            }
        }

        /// <summary>
        /// ログイン処理はこちらに移行…会員サイトからダウンロード処理で使っている’ものをとりあえずここに移行しただけ'
        /// </summary>
        /// <param name="mode_"></param>
        /// <param name="id_"></param>
        /// <param name="tyohyoN_"></param>
        /// <param name="rangeItems_"></param>
        /// <param name="idx_"></param>
        /// <param name="rangeItemsTeisei_"></param>
        /// <returns></returns>
        public bool CloudLogIn(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            //会員サイトメニューか？
            _dataManager.LinkD.IsMenuSignIn = (_menuType == menuType.MPASSI ? true : false);

            // The stored customer ID is handed to the link before Login. If it is empty, it is
            // filled from LinkD.CustomerID after a successful login.
            _dataManager.LinkD.CustomerIDLambda = _dataManager["CloudCustomerID"].S;

            _dataManager.LinkD.DataID = _dataManager["X_DataID"].S; //ログ用

            // Set to true before Login. If Login leaves it false, message M205 is shown further
            // down and the session is logged out.
            _dataManager.LinkD.IsGroupAuthority = true; // LAMBDA4でなくしたので全ユーザ共通設定をとる
            //会員サイトにログインしているかをチェック
            _dataManager.LinkD.IsUseProxyServer = configManager.Setting.IsUseProxyServer;   //プロキシサーバーを使うか否かを設定
            // Login fills IsEditAuthority, IsAccessAuthority and the customer data in LinkD. A
            // failed login returns false with no message from this method.
            if (myNumberL.Login() == true)
            {
                //会員サイト側設定の権限を確認
                switch (_dataManager.LinkD.IsEditAuthority)
                {
                    // Only an explicit "false" blocks. "true", an empty string and any other value
                    // all let processing continue.
                    case "true":
                    case "":
                        break;
                    case "false":
                        // The message is suppressed for the print menu, but the logout and the
                        // false result still apply.
                        if (_menuType != menuType.PRINT) { this.messageManagerLambda.MessageShow("M189"); } //会員サイト側設定の権限なしメッセージ
                        _dataManager.LinkD.Clear(); //ログアウト
                        return false;
                    default:
                        break;
                }
                // An empty access string means the data is not registered on the member site.
                switch (_dataManager.LinkD.IsAccessAuthority)
                {
                    case "true":
                        _dataManager.IsExistCloudData = true;
                        break;

                    case "false":
                        if (_menuType != menuType.PRINT) { this.messageManagerLambda.MessageShow("M196"); } //アクセス権限なしメッセージ
                        _dataManager.LinkD.Clear(); //ログアウト
                        return false;

                    // An empty string is still accepted for three kinds of upload: a first upload
                    // from MAIN with no data ID, an upload from MAIN whose local data has X_Cloud
                    // 0, or an upload from the MPASSI or MNUMSE menus. Each counts as a new
                    // registration.
                    case "":
                        if (mode_ == modeType.upload)
                        {
                            if ((_menuType == menuType.MAIN && _dataManager["X_DataID"].S == "")
                                || (_menuType == menuType.MAIN && _dataManager["X_DataID"].S != "" && _dataManager.CipherD["X_Cloud"].I == 0)
                                || (_menuType == menuType.MPASSI || _menuType == menuType.MNUMSE)) //会員サイトメニューの場合
                            {
                                //会員サイトにデータのアップロード
                                break;
                            }
                        }

                        // Other modes stop here, except mpassiLogin. When the M216 message is
                        // skipped (print menu, or setteiRead from MPASSI), LinkD is not cleared
                        // and the session stays open.
                        if (mode_ != modeType.mpassiLogin)
                        {
                            if (_menuType != menuType.PRINT)
                            {
                                if (!(mode_ == modeType.setteiRead && _menuType == menuType.MPASSI))
                                {
                                    this.messageManagerLambda.MessageShow("M216"); //データが未登録メッセージ
                                    _dataManager.LinkD.Clear(); //ログアウト
                                }
                            }

                            // IsExistCloudData is false only on this path; callers can tell "no
                            // data" apart from other failures.
                            _dataManager.IsExistCloudData = false; //データなし
                            return false;
                        }
                        break;

                    default:
                        break;
                }
                    

                if (_dataManager.LinkD.IsGroupAuthority == false)
                {
                    this.messageManagerLambda.MessageShow("M205"); //左記メッセージ
                    _dataManager.LinkD.Clear(); //ログアウト

                    return false;
                }
                if (_dataManager["CloudCustomerID"].S == "")
                {
                    // Fills in the customer ID only when none is stored locally. An existing ID is
                    // never overwritten.
                    _dataManager["CloudCustomerID"].SS = _dataManager.LinkD.CustomerID;
                }

                // For a login-only request the caller just needs the session, so no data is sent.
                if (mode_ == modeType.mpassiLogin)
                {
                    // マイナンバーログインのみの場合はアップしない
                    return true;
                }

                bool isSuccess = MyNumberDataSend(mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_);

                return isSuccess;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 会員サイトの未登録リストから削除
        /// </summary>
        /// <param name="cloudId_"></param>
        public void RemoveListNotExistMynumber(string cloudId_)
        {
            // Matches are collected first and removed afterwards, because removing from a List
            // while enumerating it with foreach throws InvalidOperationException.
            List<string[]> ListRemove = new List<string[]>();

            foreach (string[] s in _dataManager.ListNotExistMynumber)
            {
                // The third element of each entry holds the cloud ID compared against. Every entry
                // with that ID is removed, not just the first.
                if (s[2].ToString() == cloudId_)
                {
                    ListRemove.Add(s);
                }
            }
            foreach (string[] rs in ListRemove)
            {
                _dataManager.ListNotExistMynumber.Remove(rs);
            }
        }

        //wwwサーバへのデータ送受信メイン
        public bool MyNumberDataSend(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            try
            {
                // A new MyNumberDataSend helper is made for every call and given the data manager,
                // this form and the message manager. Exceptions propagate to the caller, where
                // MyNumberLink catches them.
                MyNumberDataSend mnds = new MyNumberDataSend();
                return mnds.Main(_dataManager, this, messageManagerLambda, mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //wwwサーバへのデータ送受信：後でセーブ
        public bool MyNumberReturnDataSave(modeType mode_)
        {
            // Like MyNumberDataSend, a fresh helper is made per call, but it receives only the
            // mode.
            MyNumberReturnDataSave mnrs = new MyNumberReturnDataSave();

            return mnrs.Main(_dataManager, this, messageManagerLambda, mode_);
        }

        //派生フォームでオーバーライド
        protected virtual void MynumberTableSave() { }      //マイナンバー台帳テーブルセーブ

        /// <summary>
        /// The base version does nothing; MyNumberDataSaveNotExistMyNumber calls it just before
        /// saving.
        /// </summary>
        public virtual void CalculatePreSave() { }      //再計算してセーブする            

        public string GetMyNumberFilePath(MynumberConfigManager mConfig_)
        {
            // The file name is the data ID plus the extension CipherD gives for the current
            // product. For example, ID "A1" with extension ".x" gives pattern "A1.x".
            string findFileName = _dataManager["X_DataID"].S + _dataManager.CipherD.GetFileExtension(_dataManager.Product);
            // Directory.GetFiles searches only the top level of the data directory. It throws if
            // that directory does not exist, so callers check the directory first.
            string[] findFiles = Directory.GetFiles(mConfig_.Setting.DataDirectory, findFileName);

            if (findFiles.Length > 0)
            {
                return findFiles[0];
            }
            else
            {
                // An empty string signals that no local file was found. CloudPasswordForget treats
                // that as "issue a new data ID".
                return "";
            }
        }

        //マイナンバークラウドIDセット
        public virtual void SetReturnCloudId() { }

        //マイナンバー情報をセットする
        public virtual void SetCloudIdFromMyNumberDataToLambda() { }

        //会員サイトのマイナンバー情報をローカルに反映させる
        public virtual void SetMyNumberFromCloudToMyNumberData() { }

        //ラムダの情報をマイナンバーに反映
        public virtual void SetDataFromLambdaToMyNumberData() { }

        //派生フォームでオーバーライド:マイナンバーIDを削除する
        public virtual void DeleteMyNumberIDFromLambda(bool IsLocalDel)
        { }

        //パスワード忘却
        public void CloudPasswordForget()
        {
            string dataGuide = string.Empty;

            // The dialog's return code decides the path. Any answer other than local save ends the
            // method with nothing changed.
            string dlgRec = this.messageManagerLambda.MessageShow("M226");
            //ローカル保存が選択された場合のみ続行する
            if (dlgRec != "M226LocalSave") return;

            // 会員サイトに既にデータを保存しているか、通信できる状況か確認する。
            #region 事前準備
            //会員サイトにログインしているかをチェック
            if (PreProcessMynumberLink() == false) return;

            // マイナンバー保存場所があるか確認する
            MynumberConfigManager myConfig = MynumberConfigManager.GetInstance();
            // Settings are reloaded so the directory check and file search use the current data
            // directory.
            myConfig.Load();
            if (CheckMynumberWorkDirectory(myConfig.Setting.DataDirectory, WorkDirectoryType.MynumberWorkDirectory, messageManagerLambda, false, true) == false)
            {
                return;
            }

            // マイナンバーデータが保存出来る状態か確認する。
            string dataPath = GetMyNumberFilePath(myConfig);
            // With a local file, it is loaded and X_Cloud decides the next step. Without one, a
            // new data ID is issued and the method stops.
            if (dataPath != "")
            {
                try
                {
                    _dataManager.CipherD.LoadIT(dataPath);
                }
                catch (LambdaException dEx)
                {
                    // A load failure logs out the member-site session before returning, so no
                    // half-prepared session remains.
                    this.messageManagerLambda.MessageShow("M00", dEx.Message, dEx.GetExceptionDetailString());  //エラーをメッセージ表示する
                    _dataManager.LinkD.Clear();
                    return;
                }
                catch (Exception ex)
                {
                    this.messageManagerLambda.MessageShow("M00", ex.Message, new LambdaException("", ex).GetExceptionDetailString());  //エラーをメッセージ表示する
                    _dataManager.LinkD.Clear();
                    return;
                }
            }
            else
            {
                // データがない場合、新規のIDで保存する。
                if (ResetDataID(ref dataGuide, ForgetPasswordType.loss))
                {
                    //忘却ログ
                    this.Complete_PasswordLog_Cloud(FendevioMyNumberLogType.lossDataID, dataGuide);
                }
                return;
            }
            #endregion


            #region 処理
            // X_Cloud comes from the just-loaded local file. 0 leads to the download path, 1 to a
            // new data ID, and any other value ends the method with no action.
            if (_dataManager.CipherD["X_Cloud"].I == 0)
            {
                // できる場合、ダウンロードする
                this.MyNumberDataSaveNotExistMyNumber(ForgetPasswordType.loss);
            }
            else if (_dataManager.CipherD["X_Cloud"].I == 1)
            {
                // できない場合、新規のIDで保存する。
                if (ResetDataID(ref dataGuide, ForgetPasswordType.loss))
                {
                    //忘却ログ
                    this.Complete_PasswordLog_Cloud(FendevioMyNumberLogType.lossDataID, dataGuide);
                }
            }
            else
            {
                return;
            }
            #endregion
        }

        /// <summary>
        /// Every exit logs out through LinkD.Clear, except when the password is empty and X_Cloud
        /// is not 0.
        /// </summary>
        public void MyNumberDataSaveNotExistMyNumber(ForgetPasswordType type_)
        {
            // SignInCloud is asked to handle the loss case. If it fails, the method stops before
            // anything local is changed.
            if (!SignInCloud(type_))
            {
                _dataManager.LinkD.Clear();
                return;
            }
            // An empty password from CipherD means there is nothing to decrypt with, so the
            // transfer is abandoned.
            if (_dataManager.CipherD.GetPassword() == "")
            {
                if (_dataManager["X_Cloud"].I == 0)
                {
                    _dataManager.LinkD.Clear(); //ログアウト
                }
                return;
            }

            // マイナンバー関連の準備
            if (PreProcessMynumberLink() == false)
            {
                _dataManager.LinkD.Clear(); //ログアウト
                _dataManager.CipherD.Clear();
                return;
            }

            //会員サイトから　ローカルへ
            #region 会員サイトからのダウンロード
            try
            {
                //ラムダ→マイナンバーにデータを移行
                this.SetDataFromLambdaToMyNumberData();

                //会員サイトのデータを消去
                this.DeleteMyNumberIDFromLambda(false);

                //マイナンバー情報を保存
                try
                {
                    // Errors from either save are rethrown as LambdaException. The outer catch can
                    // then report them through ExceptionProcAtSave and log out.
                    _dataManager.CipherD.Save();
                }
                catch (LambdaException dEx)
                {
                    throw dEx;
                }
                catch (Exception ex)
                {
                    throw new LambdaException("", ex);
                }

                // The my-number data is marked unmodified only after it has been written. The
                // Lambda-side save below runs only after this succeeds.
                _dataManager.CipherD.Modified = false;

                //ラムダにデータを保存 … Write to file.
                try
                {
                    // The customer ID is removed and X_Cloud set to 0, which marks the data as
                    // held locally. A later upload from MAIN then counts as new registration in
                    // CloudLogIn.
                    _dataManager.DeleteValue("CloudCustomerID");
                    this.CalculatePreSave();
                    _dataManager["X_Cloud"].I = 0;
                    // The data is flagged modified before Save(null).
                    _dataManager.Modified = true;
                    _dataManager.Save(null);
                }
                catch (LambdaException dEx)
                {
                    throw dEx;
                }
                catch (Exception ex)
                {
                    throw new LambdaException("", ex);
                }
            }
            catch (LambdaException ex)
            {
                ExceptionProcAtSave(ex);
                _dataManager.LinkD.Clear(); //ログアウト
                return;
            }
            catch (Exception ex)
            {
                ExceptionProcAtSave(new LambdaException("", ex));
                _dataManager.LinkD.Clear(); //ログアウト
                return;
            }
            #endregion

            // The completion dialog is shown only after both saves succeed. It is opened with the
            // LOSS menu, download mode and code K06.
            using (DialogMyNumberUploadEnd endDialog = new DialogMyNumberUploadEnd(_dataManager, menuType.LOSS, modeType.download, "K06"))
            {
                endDialog.Icon = this.Icon;
                endDialog.ShowDialog();
            }
            _dataManager.LinkD.Clear(); //ログアウト
        }
        #endregion

        /// <summary>
        /// Standard form disposal: designer components are released only when called with disposing
        /// true, and the base Form always runs its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
