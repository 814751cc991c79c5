/*
 * Moves where a record's numbers are kept, between the cloud and a local encrypted file, based on
 * X_Cloud. With X_Cloud 1 and no X_DataID, it only resets X_Cloud to 0 and saves. Otherwise it
 * reads the cloud settings and looks for the local file. Depending on ModeSettei and on the file's
 * own X_Cloud, it then downloads from the cloud, forces a re-upload, or saves the lambda data into
 * CipherD and clears the cloud fields. With X_Cloud 0 it logs in and uploads. Every step returns
 * on the first false from a dialog, MyNumberLink or MyNumberReturnDataSave, and successful paths
 * end with a dialog showing a message code.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;
using Hand.Fendevio.FendevioCipher;


namespace Hand.Fendevio.Lambda.MyNumberAPI
{

    class MyNumberDestinationChange
    {
        public void Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_)
        {

            // When PreProcessMynumberLink fails, nothing is changed or shown.
            if (!formMainBase_.PreProcessMynumberLink())
            {
                return;
            }

            // Only the values 1 and 0 are handled. Any other X_Cloud value falls through to
            // default and does nothing.
            switch (dataManager_["X_Cloud"].I)
            {
                //クラウド→ローカルファイル
                case 1:
                    //key存在しない（クラウド上にないので、0にする）
                    if (dataManager_["X_DataID"].S == "")
                    {
                        //確認ダイアログ
                        using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMSE, modeType.download, true))
                        {
                            dialog.Icon = formMainBase_.Icon;
                            // Cancelling at any confirmation dialog leaves every field and file
                            // unchanged.
                            if (dialog.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }

                        //クラウド関係の情報を削除
                        dataManager_["X_Cloud"].I = 0;
                        // 保存（フィールド初期化を行うための特例処理）
                        try
                        {
                            // Save errors go to ExceptionProcAtSave. Non-Lambda exceptions are
                            // wrapped first, so the handler always receives a LambdaException. The
                            // same pattern is used further down.
                            dataManager_.Save(null);
                        }
                        catch (LambdaException le_)
                        {
                            formMainBase_.ExceptionProcAtSave(le_);
                            return;
                        }
                        catch (Exception ex_)
                        {
                            formMainBase_.ExceptionProcAtSave(new LambdaException("", ex_));
                            return;
                        }

                        //終了ダイアログ
                        using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMSE, modeType.download, "K03"))
                        {
                            dialog.Icon = formMainBase_.Icon;
                            // The K03 end dialog appears only after the save has succeeded.
                            dialog.ShowDialog();
                        }
                    }
                    else
                    {
                        //クラウド接続可能か
                        MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
                        mConfig.Load();
                        // The configuration must be loaded before this call, because DataDirectory
                        // is read from mConfig.Setting.
                        if (!FormMainBase.CheckMynumberWorkDirectory(mConfig.Setting.DataDirectory, WorkDirectoryType.input, messageManager_, false,true))
                        {
                            return;
                        }


                        //設定ファイル取得処理--------------------------------
                        if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1, null))
                        {
                            return;
                        }

                        //ローカルにファイルがあるか
                        string filepath = formMainBase_.GetMyNumberFilePath(mConfig);

                        // An empty path means no local file was found. In that case the flow
                        // depends on ModeSettei.
                        if (filepath == "")
                        {
                            //モード：ローカルに精査済み
                            if (dataManager_.ModeSettei == "1")
                            {
                                // The file name shown in the message is X_DataID plus the
                                // extension that CipherD gives for the product. The flow continues
                                // only when MessageShow returns "M192Loss".
                                string pathLocal_ = dataManager_["X_DataID"].S + dataManager_.CipherD.GetFileExtension(dataManager_.Product);
                                //メッセージ
                                if (messageManager_.MessageShow("M192", pathLocal_) != "M192Loss")
                                {
                                    return;
                                }

                                //強制的にアップロード
                                formMainBase_.ReMyNumberUpload(ForgetPasswordType.UPLOAD);
                                return;

                            }
                            //動作モード可変のとき
                            else if (dataManager_.ModeSettei == "0")
                            {
                                //確認ダイアログ
                                using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMSE, modeType.download, true))
                                {
                                    dialog.Icon = formMainBase_.Icon;

                                    if (dialog.ShowDialog() != DialogResult.OK)
                                    {
                                        return;
                                    }
                                }


                                //設定ファイルを読み込めてるのでダウンロへ
                                if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1, null))
                                {
                                    return;
                                }

                                //フレームを送ってみて
                                if (formMainBase_.MyNumberLink(modeType.download, "", "", null, -1, null))
                                {

                                    // The K04 dialog needs both the download and the save to
                                    // succeed. LinkD is cleared only on that path.
                                    if (formMainBase_.MyNumberReturnDataSave(modeType.download))
                                    {
                                        //成功ダイアログを開く
                                        using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMSE, modeType.download, "K04"))
                                        {
                                            dialog.Icon = formMainBase_.Icon;
                                            dialog.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }

                                    dataManager_.LinkD.Clear();
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            //ファイルアクセス可能かどうか
                            if (!FormMainBase.CheckMyNumberFileAccessRead(filepath, messageManager_))
                            {
                                return;
                            }
                            try
                            {
                                // Load failures show M00, and break leaves the switch, so Main
                                // ends without any further step.
                                dataManager_.CipherD.LoadIT(filepath);
                            }
                            catch (LambdaException le2_)
                            {
                                messageManager_.MessageShow("M00", le2_.Message, le2_.GetExceptionDetailString());
                                break;
                            }
                            catch (Exception ex2_)
                            {
                                messageManager_.MessageShow("M00", ex2_.Message, new LambdaException("", ex2_).GetExceptionDetailString());
                                break;
                            }

                            //モード：ローカルに復号化されていない
                            if (dataManager_.CipherD["X_Cloud"].I == 0)
                            {
                                //ダウンロード（認証済みか否か、クラウド上不存在確認）--
                                //モード読み取り成功後に
                                //変数の初期化
                                string backupFilePath = "";
                                //動作モード可変のとき
                                if (dataManager_.ModeSettei == "0")
                                {
                                    using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMSE, modeType.download, true))
                                    {
                                        dialog.Icon = formMainBase_.Icon;

                                        if (dialog.ShowDialog() != DialogResult.OK)
                                        {
                                            return;
                                        }
                                    }


                                    //P179　ローカルからクラウド化への変更は上書き問題が出て面倒なのでメッセージを表示して確認する
                                    if (messageManager_.MessageShow("M211") != "M01Yes")
                                    {
                                        return;
                                    }

                                    //0526 ダウンロード処理が失敗したときに元に戻すのでここでファイル退避
                                    backupFilePath = filepath + "_" + DateTime.Now.Ticks;

                                    //テンポラリにマイナンバーファイルを退避する
                                    try
                                    {
                                        System.IO.File.Move(filepath, backupFilePath);
                                    }
                                    catch (System.IO.IOException)
                                    {
                                        // An IOException shows M213 with the path. Any other
                                        // exception shows M00. In both cases the file has not been
                                        // moved, so there is nothing to restore.
                                        messageManager_.MessageShow("M213", filepath);
                                        return;
                                    }
                                    catch (Exception e00)
                                    {
                                        messageManager_.MessageShow("M00", "マイナンバーデータのリネーム処理でエラーが発生しました", new LambdaException("", e00).GetExceptionDetailString());
                                        return;
                                    }
                                    //適正確認
                                    if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1, null))
                                    {
                                        //失敗
                                        try
                                        {
                                            // The backup is moved back only when nothing has been
                                            // written to the original path in the meantime.
                                            // Otherwise the backup file is left in place.
                                            if (!System.IO.File.Exists(filepath))
                                            {
                                                System.IO.File.Move(backupFilePath, filepath);
                                            }
                                        }
                                        catch (Exception e03)
                                        {
                                            messageManager_.MessageShow("M00", e03.Message, new LambdaException("", e03).GetExceptionDetailString());
                                        }
                                        return;
                                    }

                                    // A successful download and save shows K04, deletes the backup
                                    // (failures ignored) and clears LinkD.
                                    if (formMainBase_.MyNumberLink(modeType.download, "", "", null, -1, null))
                                    {
                                        if (formMainBase_.MyNumberReturnDataSave(modeType.download))
                                        {
                                            //成功ダイアログを開く
                                            using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMSE, modeType.download, "K04"))
                                            {
                                                dialog.Icon = formMainBase_.Icon;
                                                dialog.ShowDialog();
                                            }

                                            // バックアップファイルを削除
                                            try
                                            {
                                                System.IO.File.Delete(backupFilePath);
                                            }
                                            catch { }

                                            dataManager_.LinkD.Clear();
                                        }
                                        else
                                        {
                                            //失敗
                                            try
                                            {
                                                // The save failed after the download, so the
                                                // original file is put back.
                                                if (!System.IO.File.Exists(filepath))
                                                {
                                                    System.IO.File.Move(backupFilePath, filepath);
                                                }
                                            }
                                            catch (Exception e02)
                                            {
                                                messageManager_.MessageShow("M00", e02.Message, new LambdaException("", e02).GetExceptionDetailString());
                                                return;
                                            }
                                        }


                                    }
                                    else
                                    {
                                        //失敗
                                        try
                                        {
                                            // The download itself failed, so the original file is
                                            // put back.
                                            if (!System.IO.File.Exists(filepath))
                                            {
                                                System.IO.File.Move(backupFilePath, filepath);
                                            }
                                        }
                                        catch (Exception e01)
                                        {
                                            messageManager_.MessageShow("M00", e01.Message, new LambdaException("", e01).GetExceptionDetailString());
                                            return;
                                        }
                                    }
                                }
                                //動作モード固定（モードＯ）のとき
                                else
                                {
                                    //認証
                                    if (!formMainBase_.SignInCloud(ForgetPasswordType.UPLOAD))
                                    {
                                        return;
                                    }

                                    //ローカルにパスワードを保存しておいて
                                    if (dataManager_.CipherD.GetPassword() == "")
                                    {
                                        return;
                                    }

                                    // The inner catches rethrow everything as LambdaException, so
                                    // this outer try sends every failure to ExceptionProcAtSave
                                    // and returns before the success dialog.
                                    try
                                    {
                                        //ラムダマイナンバーテーブルの内容をコピー
                                        formMainBase_.SetDataFromLambdaToMyNumberData();

                                        //対象者フィールドのマイナンバー情報をコピー
                                        formMainBase_.DeleteMyNumberIDFromLambda(true);

                                        // 対象者数フィールドを更新
                                        dataManager_.CipherD["X_RegistSum"].S = dataManager_.CipherD.T.Tables["NUMBER1"].Rows.Count.ToString("#,0");

                                        try
                                        {
                                            // マイナンバー暗号化レコードを保存
                                            dataManager_.CipherD.Save();
                                        }
                                        catch (LambdaException le3_)
                                        {
                                            throw le3_;
                                        }
                                        catch (Exception ex3_)
                                        {
                                            throw new LambdaException("", ex3_);
                                        }

                                        dataManager_.CipherD.Modified = false;

                                        // マイナンバーIDのクリアを行う。
                                        try
                                        {
                                            // CalculatePreSave runs before the cloud fields are
                                            // cleared and the record is saved.
                                            formMainBase_.CalculatePreSave();

                                            //クラウド情報フィールドをクリア
                                            dataManager_.DeleteValue("CloudCustomerID");

                                            //クラウド状態フィールドクリア
                                            dataManager_["X_Cloud"].I = 0;

                                            // ラムダレコードを保存（マイナンバーID等クリアのため強制保存）
                                            dataManager_.Modified = true;
                                            dataManager_.Save(null);
                                        }
                                        catch (LambdaException le4_)
                                        {
                                            throw le4_;
                                        }
                                        catch (Exception ex4_)
                                        {
                                            throw new LambdaException("", ex4_);
                                        }

                                    }
                                    catch (LambdaException lex_)
                                    {
                                        formMainBase_.ExceptionProcAtSave(lex_);
                                        return;
                                    }
                                    catch (Exception ex_)
                                    {
                                        formMainBase_.ExceptionProcAtSave(new LambdaException("", ex_));
                                        return;
                                    }

                                    // 成功ダイアログ
                                    using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.LOSS, modeType.download, "K06"))
                                    {
                                        dialog.Icon = formMainBase_.Icon;
                                        dialog.ShowDialog();
                                    }

                                    // ラムダ側のマイナンバーテーブルをクリア
                                    dataManager_.LinkD.Clear();

                                }

                            }
                            //モード：ローカルに精査済み
                            else if (dataManager_.CipherD["X_Cloud"].I == 1)
                            {

                                // Same steps as the ModeSettei "0" path with no local file:
                                // confirm, read settings, download, save, show K04, clear LinkD.
                                using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMSE, modeType.download, true))
                                {

                                    dialog.Icon = formMainBase_.Icon;
                                    if (dialog.ShowDialog() != DialogResult.OK)
                                    {
                                        return;
                                    }
                                }

                                //設定ファイルを読み込めてるのでダウンロへ
                                if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1, null))
                                {
                                    return;
                                }

                                //フレームを送ってみて
                                if (formMainBase_.MyNumberLink(modeType.download, "", "", null, -1, null))
                                {

                                    if (formMainBase_.MyNumberReturnDataSave(modeType.download))
                                    {
                                        //成功ダイアログを開く
                                        using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMSE, modeType.download, "K04"))
                                        {
                                            dialog.Icon = formMainBase_.Icon;
                                            dialog.ShowDialog();
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }

                                    dataManager_.LinkD.Clear();
                                }
                                else
                                {
                                    return;
                                }

                            }
                        }
                    }

                    break;

                //ローカルファイル→クラウド
                case 0:
                    //確認ダイアログ
                    using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMSE, modeType.upload, false))
                    {
                        dialog.Icon = formMainBase_.Icon;
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }

                    //クラウドIDがまだない
                    if (dataManager_["X_DataID"].S == "")
                    {
                        // MenuType stays MNUMIN on formMainBase_ after Main returns, because it is
                        // never set back.
                        formMainBase_.MenuType = menuType.MNUMIN;

                        //認証情報を得る
                        if (!formMainBase_.MyNumberLink(modeType.login, "", "", null, -1, null))
                        {
                            // On a login or upload failure, X_DataID is reset to "" and LinkD is
                            // cleared.
                            dataManager_["X_DataID"].S = "";
                            dataManager_.LinkD.Clear();
                            return;
                        }

                        //送信----------------------------
                        if (!formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1, null))
                        {
                            dataManager_["X_DataID"].S = "";
                            dataManager_.LinkD.Clear();
                            return;
                        }

                        // If the save fails, no dialog is shown and LinkD is left as it is.
                        if (formMainBase_.MyNumberReturnDataSave(modeType.upload))
                        {
                            //成功ダイアログ
                            using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMSE, modeType.upload, "K05"))
                            {
                                dialog.Icon = formMainBase_.Icon;
                                dialog.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        //クラウド接続可能か
                        MynumberConfigManager mConfig = MynumberConfigManager.GetInstance();
                        mConfig.Load();
                        if (!FormMainBase.CheckMynumberWorkDirectory(mConfig.Setting.DataDirectory, WorkDirectoryType.input, messageManager_, false, true))
                        {
                            return;
                        }

                        //認証情報を得る
                        if (!formMainBase_.MyNumberLink(modeType.login, "", "", null, -1, null))
                        {
                            return;
                        }

                        //送信----------------------------
                        if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1, null) && formMainBase_.MyNumberReturnDataSave(modeType.upload))
                        {
                            //成功ダイアログ
                            using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMSE, modeType.upload, "K05"))
                            {
                                dialog.Icon = formMainBase_.Icon;
                                dialog.ShowDialog();
                            }
                        }
                    }
                    break;

                default:
                    break;
            }


        }

    }
}
