/*
 * Ties sign-in and post-transfer saving to the record's storage place in X_Cloud. SignInBase.Main
 * sends records with X_Cloud 1 to the main form's cloud sign-in and all others to Main_Loacal,
 * which asks for the encrypted file's password. SignInCloud signs in through the main form's
 * MyNumberLink and, when data is to move local, has a file password set. MyNumberReturnDataSave
 * runs after a transfer, switches X_Cloud by direction, and ends by saving the record. Dialogs are
 * created and disposed within each call.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    /// <summary>
    /// サインイン：マイナンバーの保存先（X_Cloud）が会員サイトなら会員サイトへ、このコンピュータなら暗号化ファイルのパスワードで。
    /// </summary>
    public class SignInBase
    {
        /// <summary>保存先に合わせてサインインする（会員サイトなら SignInCloud、ローカルなら Main_Loacal）。</summary>
        public bool Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_)
        {
            // Only 1 means member site; 0 or any other value takes the local path.
            if (dataManager_["X_Cloud"].I == 1)
            {
                return formMainBase_.SignInCloud();
            }
            return Main_Loacal(dataManager_, formMainBase_, messageManager_);
        }

        /// <summary>
        /// 暗号化ファイルにパスワードでサインインする。紐付いたデータが無い・もうサインインしているなら何もせず true。
        /// ファイルが無い・開けない・キャンセルなら false。
        /// </summary>
        public bool Main_Loacal(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_)
        {
            // No data ID means there is no file to open, and a password already held by CipherD
            // means an earlier sign-in; both succeed without a dialog.
            if (dataManager_["X_DataID"].S == "" || dataManager_.CipherD.GetPassword() != "")
            {
                return true;
            }
            MynumberConfigManager config = MynumberConfigManager.GetInstance();
            config.Load();
            // Checks run in order (work directory, file path, file version), and each failure
            // returns false before the password dialog is built.
            if (!FormMainBase.CheckMynumberWorkDirectory(config.Setting.DataDirectory, WorkDirectoryType.Cipher, messageManager_, false, true))
            {
                return false;
            }
            string filePath = formMainBase_.GetMyNumberFilePath(config);
            if (filePath == "")
            {
                messageManager_.MessageShow("M180");
                return false;
            }
            // A true result from IsNewVersion shows M172, and any exception it throws is caught
            // and shown as M174, so both end in false.
            try
            {
                if (dataManager_.CipherD.IsNewVersion(filePath))
                {
                    messageManager_.MessageShow("M172");
                    return false;
                }
            }
            catch (Exception)
            {
                messageManager_.MessageShow("M174");
                return false;
            }
            using (DialogPasswordInput dialog = new DialogPasswordInput(dataManager_.CipherD, filePath, ConfigManager.GetInstance().Setting.IsTooltipShow))
            {
                // The handlers are attached to a dialog disposed at the end of this block, so they
                // need no detaching.
                dialog.onEvent_PasswordLog += formMainBase_.Complete_PasswordLog;
                dialog.ShowHelpPDF += formMainBase_.HelpPassword;
                dialog.IsReadOnly = dataManager_.IsReadOnly;
                dialog.Icon = formMainBase_.Icon;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
            }
            // Reached only after the password was accepted; passes the record's read-only flag to
            // the opened cipher data.
            dataManager_.CipherD.ReadOnlyCheck(dataManager_.IsReadOnly);
            return true;
        }
    }

    /// <summary>
    /// 会員サイトへのサインイン。データをこのコンピュータに移すとき（type_ が None 以外）は、続けて暗号化ファイルのパスワードを決める。
    /// </summary>
    public class SignInCloud
    {
        public bool Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_, ForgetPasswordType type_)
        {
            // A failed member-site sign-in stops here, before any password dialog.
            if (!formMainBase_.MyNumberLink(modeType.mpassiLogin))
            {
                return false;
            }
            // Any type other than None also needs a password for the local file that will receive
            // the data.
            if (type_ == ForgetPasswordType.None)
            {
                return true;
            }
            using (DialogPasswordSetting dialog = new DialogPasswordSetting(dataManager_.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow))
            {
                dialog.ShowHelpPDF += formMainBase_.HelpPassword;
                dialog.Icon = formMainBase_.Icon;
                return dialog.ShowDialog() == DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// 会員サイトとの送受信の結果を保存する。送信：会員サイトのIDを申告データに入れ、保存先を会員サイト（X_Cloud=1）にして保存。
    /// 受信：受け取ったマイナンバーを暗号化ファイル（パスワードが無ければ決めてもらう）に入れ、保存先をこのコンピュータ（X_Cloud=0）にして保存。
    /// </summary>
    public class MyNumberReturnDataSave
    {
        public bool Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_, modeType mode_)
        {
            try
            {
                // A mode other than upload or download skips both branches but still recalculates
                // and saves the record.
                if (mode_ == modeType.upload)
                {
                    formMainBase_.SetReturnCloudId();
                    dataManager_["X_Cloud"].I = 1;
                    dataManager_["X_FieldModified"].I = 0;
                }
                else if (mode_ == modeType.download)
                {
                    // A download needs a password to encrypt with; cancelling returns false before
                    // any file or record changes.
                    if (dataManager_.CipherD.GetPassword() == "")
                    {
                        using (DialogPasswordSetting dialog = new DialogPasswordSetting(dataManager_.CipherD, ConfigManager.GetInstance().Setting.IsTooltipShow))
                        {
                            dialog.ShowHelpPDF += formMainBase_.HelpPassword;
                            dialog.Icon = formMainBase_.Icon;
                            if (dialog.ShowDialog() != DialogResult.OK) { return false; }
                        }
                    }
                    // An empty FilePath means no cipher file exists yet, so one is created for
                    // this product and data ID before values are copied in.
                    if (dataManager_.CipherD.FilePath == "")
                    {
                        dataManager_.CipherD.New(dataManager_.Product, dataManager_["X_DataID"].S);
                    }
                    dataManager_.CipherD["X_Number"].S = dataManager_["X_Number"].S;
                    dataManager_.CipherD["X_NOZEISHANM"].S = dataManager_[LambdaMainProperty.NameField].S;
                    formMainBase_.SetMyNumberFromCloudToMyNumberData();
                    dataManager_.CipherD["X_Cloud"].I = 0;
                    // The cipher file is saved and marked unmodified before the record switches to
                    // X_Cloud 0 and loses CloudCustomerID.
                    dataManager_.CipherD.Save();
                    dataManager_.CipherD.Modified = false;
                    dataManager_.DeleteValue("CloudCustomerID");
                    dataManager_["X_Cloud"].I = 0;
                }
                formMainBase_.CalculatePreSave();
                // Forced to true so the record counts as changed when Save(null) runs.
                dataManager_.Modified = true;
                dataManager_.Save(null);
                return true;
            }
            catch (LambdaException ex)
            {
                formMainBase_.ExceptionProcAtSave(ex);
            }
            catch (Exception ex)
            {
                // Other exceptions are wrapped with an empty message so one handler covers both
                // kinds; either way the result is false.
                formMainBase_.ExceptionProcAtSave(new LambdaException("", ex));
            }
            return false;
        }
    }
}
