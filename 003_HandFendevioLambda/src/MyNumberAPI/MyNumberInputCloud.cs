/*
 * Opens the cloud input web page for a record, uploading first when needed. Without X_DataID, a
 * read-only record just opens the page. Otherwise, after PreProcessMynumberLink and confirmation,
 * it logs in, uploads, saves the reply, then offers the page with K01. With X_DataID, a read-only
 * record opens the page directly. Otherwise it reads the settings, and if X_FieldModified is 0 and
 * CheckNewMyNumberId is false, it opens the page in ModeSettei "0" or shows M195 in "1". When data
 * has changed, it confirms, reads the settings again, then uploads with K02 in mode "0" or shows
 * M195 in "1".
 */
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    public class MyNumberInputCloud
    {
        public void Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_)
        {
            //IDの存否で場合分け
            if (dataManager_["X_DataID"].S == "")
            {
                if (dataManager_.IsReadOnly)
                {
                    //ブラウザのみダウンロード
                    formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                    return;
                }

                if (!formMainBase_.PreProcessMynumberLink())
                {
                    return;
                }
                //確認ダイアログ
                using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMIN, modeType.upload, true))
                {
                    dialog.Icon = formMainBase_.Icon;
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }
                }

                //0602 認証情報を得る
                if (!formMainBase_.MyNumberLink(modeType.login, "", "", null, -1, null))
                {
                    //クラウドIDクリア
                    dataManager_["X_DataID"].S = "";
                    return;
                }

                //送信----------------------------
                if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1, null))
                {
                    //認証OK------------------------
                    if (!formMainBase_.MyNumberReturnDataSave(modeType.upload))
                    {
                        // If the save fails, no dialog is shown and the page is not opened.
                        return;
                    }
                    //成功ダイアログ 
                    using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMIN, modeType.upload, "K01"))
                    {
                        dialog.Icon = formMainBase_.Icon;
                        // The page opens only if the user answers OK. X_DataID is read after the
                        // upload and save, not before.
                        if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            //ブラウザ起動
                            formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                        }
                    }
                }
                else
                {
                    //データが無くなったのでクリア
                    dataManager_["X_DataID"].S = "";

                    return;
                }
            }
            else if (dataManager_["X_DataID"].S != "")
            {
                //リードオンリーのとき
                if (dataManager_.IsReadOnly)
                {
                    formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                    return;
                }
                // When PreProcessMynumberLink fails, the method ends without any message.
                if (formMainBase_.PreProcessMynumberLink())
                {


                    //設定ファイルを得る
                    if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1, null))
                    {
                        return;
                    }

                    //クラウド対象者フィールドが変更されておらず、かつ未登録対象IDがない場合直接ブラウザ起動
                    if ((dataManager_["X_FieldModified"].I == 0 && !(formMainBase_.CheckNewMyNumberId())))
                    {
                        //動作モード可変のとき
                        if (dataManager_.ModeSettei == "0")
                        {
                            formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                        }
                        //動作モード固定（モードＯ）のとき
                        else if (dataManager_.ModeSettei == "1")
                        {
                            messageManager_.MessageShow("M195");
                        }

                    }
                    else
                    {
                        //確認ダイアログ--
                        using (DialogMyNumberUploadStart dialog = new DialogMyNumberUploadStart(dataManager_, menuType.MNUMIN, modeType.upload, false))
                        {
                            dialog.Icon = formMainBase_.Icon;
                            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                return;
                            }

                        }

                        //認証できているかもう一度
                        if (!formMainBase_.MyNumberLink(modeType.setteiRead, "", "", null, -1, null))
                        {
                            return;
                        }


                        //動作モード可変のとき
                        if (dataManager_.ModeSettei == "0")
                        {
                            //送信----------------------------
                            if (formMainBase_.MyNumberLink(modeType.upload, "", "", null, -1, null))
                            {
                                if (!formMainBase_.MyNumberReturnDataSave(modeType.upload))
                                {
                                    return;
                                }
                                //認証OK------------------------

                                //成功ダイアログ
                                using (DialogMyNumberUploadEnd dialog = new DialogMyNumberUploadEnd(dataManager_, menuType.MNUMIN, modeType.upload, "K02"))
                                {

                                    dialog.Icon = formMainBase_.Icon;
                                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        //ブラウザ起動
                                        formMainBase_.myNumberL.MyNumberInputWebPageShow(dataManager_["X_DataID"].S);
                                    }
                                }
                            }
                        }
                        //動作モード固定（モードＯ）のとき
                        else if (dataManager_.ModeSettei == "1")
                        {
                            messageManager_.MessageShow("M195");
                        }

                    }
                }
            }
        }
    }
}
