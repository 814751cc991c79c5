/*
 * Sends one request to the cloud service and turns the XML reply into state on DataManager and
 * FormMainBase. Main first builds the request data with MakeXMLDataSub and stops on format errors.
 * It then sends through myNumberL.DataSend: on a progress dialog's worker thread for print
 * downloads, and on the calling thread otherwise. The plain replies "LOGIN" and "error", and
 * replies containing a stack trace, are handled before any parsing. Otherwise each child of the
 * XML root is read: data nodes fill ModeSettei, myHash or ListAuthorityErr depending on the mode,
 * and error nodes map their code onto flags. False means a failure flag or message was set, or the
 * reply was "error".
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Threading;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda.MyNumberAPI
{
    public class MyNumberDataSend
    {
        /////////////////////////////////////////////////////
        //帳票とマイナンバーのデータの紐づけ前のデータ送信
        //戻り値：true
        //        ウィンドウ終了。認証OKでデータ送信済み。または、動作モード０で編集権限なし
        //        マイナンバー通知書一括帳票出力の送信前では、ウィンドウ終了。印刷出来る対象者数が0の場合もこちら。（印刷処理では続けて紐づけを行う為、送信処理は不要）
        //      false
        //        予期せぬ失敗に終わった場合
        /////////////////////////////////////////////////////
        public bool Main(DataManager dataManager_, FormMainBase formMainBase_, MessageManager messageManager_, modeType mode_, string id_="", string tyohyoN_="", bool[] rangeItems_=null, int idx_=-1, string[] rangeItemsTeisei_=null)
        {
            try
            {
                //クラウドに送信するXMLデータを生成する
                if (formMainBase_.MakeXMLDataSub(mode_, id_, tyohyoN_, rangeItems_, idx_, rangeItemsTeisei_))
                {
                    //フォーマット上のエラーがあったとき
                    if (dataManager_.ListBirthErr.Count > 0)
                    {
                        // ListBirthErr is checked only when MakeXMLDataSub returns true. A false
                        // return skips this check and the send still goes ahead.
                        return false;
                    }
                }

                //対象者がいない
                if (mode_ == modeType.download && formMainBase_.MenuType == menuType.PRINT 
                    && dataManager_.LinkD.mynumberT.mynumber.Count == 0)
                {
                    // When printing with zero people to download, there is nothing to fetch, so
                    // Main returns true without contacting the cloud.
                    return true;
                }


                //送信処理--------------------------------------------------
                string res = "";
                //帳票出力時、ダウンロードのみ
                if (formMainBase_.MenuType == menuType.PRINT && mode_== modeType.download)
                {
                    ParameterizedThreadStart startit = null;
                    using (DialogProgressMynumberCloud _dialog = new DialogProgressMynumberCloud())
                    {
                        _dialog.Icon = formMainBase_.Icon;

                        _dialog.Text = string.Format("会員サイトからマイナンバーを取得しています");

                        // The anonymous method captures res, mode_ and tyohyoN_ through its
                        // closure, so the reply written on the worker thread is visible here once
                        // ShowDialog returns. It uses the captured _dialog rather than param0.
                        _dialog.Worker = startit = delegate(object param0)
                        {
                            //ラムダには引数を渡せないので、先にファイル名設定を行い、ラムダで呼ぶ
                            _dialog.SetFileName(string.Format("帳票名：{0}\r\n\r\nマイナンバー取得中・・・",tyohyoN_));
                            // The request is built again, this time with MakeXMLData in Cloud
                            // write mode. The returned string drives every branch below.
                            res = formMainBase_.myNumberL.DataSend(formMainBase_.MakeXMLData(mode_, modeSetteiWrite.Cloud));

                            // Setting OK ends the dialog's wait loop, which lets ShowDialog
                            // return.
                            _dialog.DialogResult = DialogResult.OK;
                        };



                        _dialog.ShowDialog();
                    }
 
                }
                else
                {
                    // Every other menu and mode sends synchronously on the calling thread, without
                    // a dialog.
                    res = formMainBase_.myNumberL.DataSend(formMainBase_.MakeXMLData(mode_, modeSetteiWrite.Cloud));
                } 
            
                //再ログイン------------------------------
                if (res == "LOGIN")
                {
                    // Hands over to CloudLogIn with the same arguments, except rangeItemsTeisei_,
                    // and returns its result.
                    return formMainBase_.CloudLogIn(mode_,id_,tyohyoN_,rangeItems_,idx_);
                }
                else if (res == "error")
                {
                    return false;
                }
                else if (mode_ == modeType.setteiWrite)
                {
                    // In setteiWrite mode, any reply other than "LOGIN" or "error" counts as
                    // success and is never parsed.
                    return true;
                }
                //予期せぬエラー----------------------------
                else if (res.IndexOf("Stack Trace") >= 0)
                {
                    //0318 予期せぬエラーでも正規化する
                    formMainBase_.DataSendOtherErr = res.Replace("\r\n","\n").Replace("\r","\n").Replace("\n", "\r\n");
                    return false;
                }
                //データ--------------------------------------
                try
                {
                    // xmlデータ読み込み
                    System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
                    // A reply that is not XML makes LoadXml throw. The exception reaches the
                    // caller through the catch blocks, which rethrow it.
                    xd.LoadXml(res);

                    //ルート要素を得る
                    System.Xml.XmlElement root = xd.DocumentElement;

                    //ルート要素のerrorノードの取得
                    System.Xml.XmlNode rootErrorNode = root.SelectSingleNode("error");
                    // A root-level error node changes how data nodes are handled: in setteiRead
                    // mode the data node is skipped, and in upload mode no ids are recorded. The
                    // error node itself is still handled later in this loop.
                    bool isRootError = (rootErrorNode != null);


                    // Children are read in document order, and any return inside the loop ends it.
                    // For example, in setteiRead mode with no root error, the first data node
                    // returns true, and any later error node is never read.
                    foreach (System.Xml.XmlNode nodeRoot in root.ChildNodes)
                    {
                        //データベースのマイナンバーからのデータ
                        if (nodeRoot.Name == "data")
                        {
                            //クラウド設定ファイルの読み込み-----------------------
                            if (mode_ == modeType.setteiRead)
                            {
                                //データベースのマイナンバーからのデータ
                                System.Xml.XmlNode nodeDataTable = nodeRoot.SelectSingleNode("dataTable");

                                if (isRootError)
                                {
                                    continue;
                                }

                                //動作モードを保存
                                dataManager_.ModeSettei =
                             (nodeDataTable.SelectSingleNode("lambda_islocal") != null && nodeDataTable["lambda_islocal"].FirstChild != null ? nodeDataTable["lambda_islocal"].FirstChild.Value : "");
                                return true;
                            }
                            //データベースのマイナンバーからのデータ
                            else
                            {
                                #region
                                System.Xml.XmlNode nodeMynumberTable = nodeRoot.SelectSingleNode("mynumberTable");

                                // Each child of mynumberTable is one person's record, handled
                                // according to mode_. Modes other than upload and download ignore
                                // the records.
                                foreach (System.Xml.XmlNode nodeTable in nodeMynumberTable)
                                {
                                    switch (mode_)
                                    {
                                        case modeType.upload:
                                            // These two elements are read without the presence
                                            // check that name gets.
                                            string mynumberId_ = (nodeTable["mynumber_id"].FirstChild != null ? nodeTable["mynumber_id"].FirstChild.Value : "");
                                            string id_cloud_ = (nodeTable["mynumber_id_cloud"].FirstChild != null ? nodeTable["mynumber_id_cloud"].FirstChild.Value : "");
                                            string name_ = (nodeTable.SelectSingleNode("name") != null && nodeTable["name"].FirstChild != null ? nodeTable["name"].FirstChild.Value : "");


                                            //権限エラー---------
                                            bool isError = (nodeTable.SelectSingleNode("error") != null ? true : false);
                                            if (isError)
                                            {
                                                // Upload error entries have two elements: name, then
                                                // cloud id.
                                                dataManager_.ListAuthorityErr.Add(new string[]{name_,id_cloud_});
                                            }
                                            //アップロード送信に成功したidをディクショナリに保存
                                            if (!isRootError && !dataManager_.myHash.ContainsKey(mynumberId_))
                                            {
                                                // In upload mode myHash is keyed by the local
                                                // mynumber_id, with the value [cloud id, ""]. On a
                                                // duplicate key the first entry is kept. Records
                                                // that carry their own error are still added, as
                                                // long as there is no root error.
                                                dataManager_.myHash.Add(mynumberId_, new String[] { id_cloud_, "" });
                                            }
                                            break;
                                        case modeType.download:
                                            // In download mode myHash is keyed by the cloud id,
                                            // with the value [number, delete date, name].
                                            id_cloud_ = (nodeTable["mynumber_id_cloud"].FirstChild != null ? nodeTable["mynumber_id_cloud"].FirstChild.Value : "");
                                            string m_ = (nodeTable["mynumber"].FirstChild != null ? nodeTable["mynumber"].FirstChild.Value : "");
                                            string ddate_ = (nodeTable["deletedate"].FirstChild != null ? nodeTable["deletedate"].FirstChild.Value : "");
                                            name_ = (nodeTable["name"].FirstChild != null ? nodeTable["name"].FirstChild.Value : "");
                                            //権限エラー---------
                                            isError=(nodeTable.SelectSingleNode("error") != null ? true : false);
                                            if (isError)
                                            {
                                                if (formMainBase_.MenuType == menuType.PRINT)
                                                {
                                                    // When printing, error entries have three elements,
                                                    // with the form name first, and the id is also
                                                    // passed to RemoveListNotExistMynumber.
                                                    dataManager_.ListAuthorityErr.Add(new string[]{tyohyoN_,name_,id_cloud_});

                                                    //印刷時のremove
                                                    formMainBase_.RemoveListNotExistMynumber(id_cloud_);
                                                }
                                                else
                                                {
                                                    dataManager_.ListAuthorityErr.Add(new string[]{name_,id_cloud_});
                                                }
                                            }
                                            else
                                            {
                                                if (formMainBase_.MenuType == menuType.PRINT)
                                                {
                                                    //ダウンロード送信に成功したidをディクショナリに保存
                                                    if (!dataManager_.myHash.ContainsKey(id_cloud_))
                                                    {

                                                        //                   マイナンバー          削除日     名称
                                                        dataManager_.myHash.Add(id_cloud_, new String[] { m_, ddate_, name_ });
                                                    }

                                                    //対象データに限り
                                                    if (m_ != "")
                                                    {
                                                        // Only records that contain a number are passed to
                                                        // RemoveListNotExistMynumber. Records with an empty
                                                        // number are still stored in myHash above.
                                                        formMainBase_.RemoveListNotExistMynumber(id_cloud_);
                                                    }
                                                }
                                                //ダウンロード送信に成功したidをディクショナリに保存
                                                else if(!dataManager_.myHash.ContainsKey(id_cloud_))
                                                {
                                                    //                   マイナンバー          削除日     名称
                                                    dataManager_.myHash.Add(id_cloud_, new String[] { m_, ddate_, name_ });
                                                }
                                            }
                                            break;
                                        default:
                                            break;
                                    }

                                }
                                #endregion
                            }
                        }

                        //エラーノードいろいろ------------------------
                        else if (nodeRoot.Name == "error" && nodeRoot.SelectSingleNode("code") != null && nodeRoot["code"].FirstChild !=null)
                        {
                            switch (nodeRoot["code"].FirstChild.Value)
                            {
                                // Code 4 leaves only the switch. The loop continues, and Main
                                // returns true unless a later node returns.
                                case "4":
                                    //送信しようとした件数が0-----------
                                    break;
                                case "1":
                                    //編集権限がない------------
                                    dataManager_.LinkD.IsEditAuthority = "false";
                                    return false;
                                case "2":
                                    //作成権限がない------------
                                    dataManager_.LinkD.IsAccessAuthority = "false";
                                    return false;
                                case "3":

                                    //顧客削除後
                                    //ダウンロード成功か動作モード１で設定ファイルを読み込んだ場合この例外はありえない
                                    if (mode_ != modeType.setteiRead || formMainBase_.MenuType != menuType.MPASSI)
                                    {  
                                        //クラウドにデータが存在しない------
                                        dataManager_.IsExistCloudData = false;

                                        return false;
                                    }
                                    return true;
                                case "5":
                                    //変換グループの所有権がない------------
                                    dataManager_.LinkD.IsGroupAuthority = false;
                                    return false;

                                case "6"://送信数が多すぎ
                                    dataManager_.IsOverUploadData=true;
                                    return false;

                                default:
                                    //万一の予期せぬエラー
                                    string msg_ = (nodeRoot.SelectSingleNode("message") != null && nodeRoot["message"].FirstChild != null ? nodeRoot["message"].FirstChild.Value : "") + "\r\n\r\n"
                                        + (nodeRoot.SelectSingleNode("message_detail") != null && nodeRoot["message_detail"].FirstChild != null  ? nodeRoot["message_detail"].FirstChild.Value : "");
                                    //M00の表示テキストとして使えるように表示テキストを保存
                                    formMainBase_.DataSendOtherErr = msg_;
                                    return false;
                            }

                        }

                    }
                }
                catch (Exception ex05)
                {
                    throw ex05;
                }
            }
            catch (Exception ex06)
            {
                throw ex06;
            }

            // Reached when the loop finishes without returning. Examples are parsed upload or
            // download data, code 4, and setteiRead with a root error.
            return true;
        }

    }
}
