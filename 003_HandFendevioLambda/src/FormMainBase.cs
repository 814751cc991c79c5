/*
 * Drives the main form's file workflows for the data held in _dataManager: bulk conversion of
 * old-format data, opening or recovering a file, saving and saving under a new name, auto-save,
 * and the delete/status, backup, option and tax-accountant bulk-change dialogs. Long work such as
 * converting, opening and saving runs as a delegate handed to a progress dialog's Worker. That
 * worker stores errors in the dialog's Threadexception and sets DialogResult, and the UI thread
 * checks both after ShowDialog returns. The save paths share the IsSaveSameDirectory setting and
 * put back its earlier value when a save fails. Most dialog launches first pass DataCloseProc and
 * a work-directory check, and results are reported through messageManagerLambda message IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Lambda {
  public partial class FormMainBase:Form {

    /// <summary>
    /// 表を開く処理のベース
    /// </summary>
    /// <param name="oldKurikoshiForm_"></param>
    /// <param name="convertProc_"></param>
    /// <param name="oldHenkanProc_"></param>
    /// <param name="ProcessCaption_"></param>
    /// <param name="SubID_"></param>
    protected void FormOldKurikoshiShowProc(FormOpenBase oldKurikoshiForm_, Func<DataManager, MahoujinData, bool> convertProc_, 
      Func<DataManager, MahoujinData, bool> oldHenkanProc_, string ProcessCaption_, string SubID_) 
    {
      
      // ret tracks overall success. It turns false on a declined save path or a cancelled progress
      // dialog, and at the end it decides whether the last converted file is shown or the data is
      // cleared.
      bool ret = true;
      // failFileNameList collects "number － name" lines for skipped or failed entries.
      // errorFileNameList collects the same kind of line for entries that converted and whose file
      // exists. Whether each list is filled picks message M65, M66 or M69 at the end.
      string failFileNameList = "";
      string errorFileNameList = "";
      string successfileName = "";
      string number = "";
      string name = "";
      string endMessage2 = "";
      // Collects the detail strings of LambdaExceptions caught while preparing an entry; they are
      // passed into M66 or M69.
      string exceptionMessageBack = "";

      try{

        //確認ダイアログ表示
        if(!DataCloseProc(SubID_, "「" + ProcessCaption_ + "」ダイアログを表示する")){
          // Returning here still runs the finally block below, so temporary-file cleanup and
          // ReStartControlEvnet run even though events were not stopped yet.
          return;
        }

        // Control events stay suspended until the finally block calls ReStartControlEvnet, which
        // covers the whole conversion.
        StopControlEvnet();

        //作業用ディレクトリがなくなっていないかを判定
        if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda)) {
          configManager.Setting.WorkDirectoryReset();
        }

        //旧まほうじんデータ用ディレクトリがなくなっていないかを判定
        if (!CheckOldWorkDirectory(configManager.Setting.OldFendevioDataDirectory, messageManagerLambda)) {
          configManager.Setting.OldFendevioDataDirectoryReset();
        }

        // Conversion reads through the BDE loader and writes XML. This method does not restore
        // these types on the shared _dataManager afterwards.
        _dataManager.LoadDBType = DBType.dbBDE;
        _dataManager.SaveDBType = DBType.dbXML;
      
        //ファイルを同じディレクトリで確認するかどうかを、同じディレクトリで確認する
        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認する;

        //旧まほじんダイアログに渡すデータを準備する
        oldKurikoshiForm_.DataManager = _dataManager;
        oldKurikoshiForm_.MessageMan = messageManagerLambda;

        // The dialog's root-directory reset is bound to the old-data directory setting, and its
        // WorkDirectory starts there. The three Invoke delegates let the dialog call back into
        // this form's UI reset, option and dock-pane handling.
        oldKurikoshiForm_.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.OldFendevioDataDirectoryReset);
        oldKurikoshiForm_.WorkDirectory = configManager.Setting.OldFendevioDataDirectory;
        oldKurikoshiForm_.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
        oldKurikoshiForm_.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
        oldKurikoshiForm_.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);

        // Everything below runs only when the dialog returns OK with at least one selected entry,
        // including the IsSaveSameDirectory reset and the final show-or-clear step.
        if (oldKurikoshiForm_.ShowDialog() == DialogResult.OK) {
          int selectCount = oldKurikoshiForm_.SelectDatas.Count;
          if (selectCount > 0) {
            using (DialogProgress2 dialog = new DialogProgress2()) {
              int count = 0;

              _dataManager.ProgressDialog2 = dialog;
              dialog.Text = ProcessCaption_;
              dialog.AutoProgress = 150;
              //編集ファイル経過報告の設定
              count = 0;
              // The counter text starts as "0/N" for N selected entries.
              dialog.SetCopyCount(count+ "/" + selectCount.ToString() + "ファイル中");
              dialog.SetCopySize("");
              // Entries are handled in turn. continue records a failure and moves to the next
              // entry, while break stops the whole batch, which happens on a declined save path or
              // a cancellation.
              foreach (string reFileName in oldKurikoshiForm_.SelectDatas) {
                string fileName = reFileName;
                MahoujinData currentData;
                bool CancelFlag = false;
                currentData = oldKurikoshiForm_.GetFendevioData(fileName);
                // number and name are read before any check so that every failure line can name
                // the entry; name has attention markers removed first.
                number = currentData.ItItem("X_Number");
                name = Utility.RemoveAttentionString(currentData.ItItem(LambdaMainProperty.NameField));
                //チェック
                //チェック項目１：現在招致中はスキップ
                if (LambdaMainProperty.ExclusionCheckFileName != "" && OldFendevioDataIsInUse(_dataManager, fileName)) {
                  failFileNameList += "　　" + number + "　－　" + name + Environment.NewLine;
                  continue;
                }

                //コンバートファイルが直接ハードにあるかどうかを調べる
                DirectoryInfo drive = new DirectoryInfo(fileName);
                if (!drive.Exists) {
                  failFileNameList += "　　" + number + "　－　" + name + Environment.NewLine;
                  continue;
                }

                string convertFilePath;
                try {
                  //コンバート前にデータを開く準備をする
                  Cursor = Cursors.WaitCursor;
                  try{
                    _dataManager.ConvertPreOpen(fileName);
                  } finally {
                    Cursor = Cursors.Default;
                  }

                  //コンバートしたデータの保存先を確認する
                  if (!_dataManager.ConfirmSavePath(this, true, oldKurikoshiForm_.GetFendevioData(fileName), ProcessCaption_)) {
                    ret = false;
                    break;
                  }
                  convertFilePath = _dataManager.FilePath;
                } catch (LambdaException lex) {
                  // Inner messages DBError:2 and DBError:3 escape to the outer catch and end the
                  // batch with M71 or M72. Any other LambdaException only marks this entry failed
                  // and keeps its detail for the final message.
                  if (lex.InnerException != null) {
                    if (lex.InnerException.Message == "DBError:2" ||
                      lex.InnerException.Message == "DBError:3") {
                      //データベースのエラーは呼び出し元へ渡す
                      throw;
                    }
                  }

                  failFileNameList += "　　" + number + "　－　" + name + Environment.NewLine;

                  exceptionMessageBack += Environment.NewLine + lex.GetExceptionDetailString();

                  continue;
                }

                //コンバートメソッド指定
                dialog.Worker = new ParameterizedThreadStart(delegate {
                  try {
                    //コンバートの本命はここ
                    if (!convertProc_(_dataManager, oldKurikoshiForm_.GetFendevioData(fileName))) {
                      //コンバートしない場合はスキップ
                      count++;
                      return;
                    }
                    if (oldHenkanProc_ != null) {
                      oldHenkanProc_(_dataManager, oldKurikoshiForm_.GetFendevioData(fileName));
                    }

                    // Position 100 and DialogResult OK close the dialog as a success.
                    dialog.SetPosition(100);
                    dialog.DialogResult = DialogResult.OK;
                  } catch (LambdaException lex) {
                    //例外はそのまま渡す
                    throw lex;
                  } catch (ThreadAbortException) {
                    count++;
                    dialog.DialogResult = DialogResult.Cancel;
                    return;
                  } catch (Exception ex) {
                    count++;
                    throw ex;
                  }
                });

                //ダイアログを開き、コンバート処理を開始
                ret = ret && dialog.ShowDialog(this) != DialogResult.Cancel;

                //ファイル削除もmdbを読んでる。先にこちらを消す。
                _dataManager.TemporaryFileDelete();

                //取消えたら、処理を中止し、ファイルを削除する
                if (!ret) {
                  try {
                    // On cancellation the partly written destination file is deleted. A failed
                    // deletion is ignored and the batch ends either way.
                    if (File.Exists(convertFilePath)) {
                      File.Delete(convertFilePath);
                    }
                    break;
                  } catch (Exception) {
                    break;
                  }
                }

                // A worker exception recorded on the dialog marks the entry failed. The same
                // dialog serves every entry, so Threadexception is cleared to keep it from
                // affecting the next entry.
                if (dialog.Threadexception != null) {
                  failFileNameList += "　　" + number + "　－　" + name + Environment.NewLine;
                  dialog.Threadexception = null;
                  continue;
                }
                if (CancelFlag) {
                  continue;
                }
                // A converted entry counts only if its destination file now exists.
                if (!File.Exists(_dataManager.FilePath)) {
                  failFileNameList += "　　" + number + "　－　" + name + Environment.NewLine;
                  continue;
                }
                try{
                  // Reaching here means the entry converted and its file exists. Its line goes to
                  // errorFileNameList, the list passed to M65 and M66 together with endMessage2.
                  errorFileNameList += "　　" + number + "　－　" + name + Environment.NewLine;
                }catch{
                  throw;
                }
                // successfileName and endMessage2 are overwritten each time, so they describe the
                // last entry that converted. For example, with A converted, B failed and C
                // converted, C's file is the one opened afterwards.
                successfileName = _dataManager.FilePath;
                endMessage2 = ret ? "現在最後に作成したファイル" + Environment.NewLine + "「" + number + "　－　" + name + "」" +
                  Environment.NewLine + "を開いています" : "";
              }

              //最後に作成したファイルを開く
              if (successfileName == "") {
                ret = false;
              } else if (_dataManager.FilePath != successfileName) {
                try {
                  _dataManager.StorageForLoad = lambdaStorage;
                  _dataManager.Open(successfileName, false);
                  ret = true;
                } catch (Exception) {
                  ret = false;
                }
              }
              // No failures with some conversions gives M65, failures without conversions gives
              // M69, and both gives M66; when neither list is filled nothing is shown. Example:
              // three entries, one in use, one converted and one whose worker threw, give two
              // failure lines and one converted line, so M66 is shown.
              if (failFileNameList == "") {
                if (errorFileNameList != "") {
                  messageManagerLambda.MessageShow("M65", 
                    new string[] { ProcessCaption_, endMessage2, errorFileNameList, "" });
                }
              } else {
                if (errorFileNameList == "") {
                  messageManagerLambda.MessageShow("M69", 
                    new string[] { ProcessCaption_, failFileNameList, LambdaMainProperty.MustInputFieldCaption, 
                      exceptionMessageBack });
                } else {
                  messageManagerLambda.MessageShow("M66", 
                    new string[] { ProcessCaption_, endMessage2, errorFileNameList, failFileNameList, 
                      LambdaMainProperty.MustInputFieldCaption, exceptionMessageBack });
                }
              }
            }
            //ファイルを同じディレクトリで確認するかどうかを、確認しないに戻す
            _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.確認なし;
            // On success the file goes into the open-file log, and the menu and basic-information
            // table are shown. Otherwise the data is cleared, errors from DataClearProc are
            // ignored, and the menus are reset.
            if (ret) {
              configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);

              LoadMenu();
              ShowKihonJohoTable();
              ret = true;
            } else {
              try {
                DataClearProc();
              } catch (Exception) {
              }
              MenuEnableSet();
              MenuInitialize();
            }

          }
        }
      } catch (Exception ex) {
        // Errors from anywhere in the batch land here, including the rethrown DBError:2 and
        // DBError:3 exceptions. The inner message picks M71, M72 or the general M40, and each
        // message carries the detail string of a new LambdaException wrapping the caught one.
        if (ex is LambdaException && (ex as LambdaException).InnerException != null && ((ex as LambdaException).InnerException.Message == "DBError:2")){
          messageManagerLambda.MessageShow("M71", 
            new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
        } else if (ex is LambdaException && (ex as LambdaException).InnerException != null && ((ex as LambdaException).InnerException.Message == "DBError:3")){
          messageManagerLambda.MessageShow("M72", 
            new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
        } else {
          messageManagerLambda.MessageShow("M40", 
            new string[] { ProcessCaption_, new LambdaException("", ex).GetExceptionDetailString() });
        }

      } finally {
        // Runs on every exit path: temporary files are deleted, the progress dialog is detached
        // from _dataManager, and control events resume.
        _dataManager.TemporaryFileDelete();
        _dataManager.ProgressDialog2 = null;
        ReStartControlEvnet();
      }

      // Menu states are refreshed after normal completion or a handled error, but not after the
      // early return when DataCloseProc declines.
      MenuEnableSet();
    }
    
    /// <summary>
    /// 作業用ファイルを開いて、アプリケーションを正常な状態に戻す処理
    /// </summary>
    /// <param name="fileName_"></param>
    /// <returns></returns>
    protected bool OpenProc(string fileName_, bool isRecovery_) {
      // Returns false when the version check fails or the user cancels loading, and true once the
      // file is loaded and displayed. Errors raised while loading are rethrown to the caller.
      try {
        bool ret = true;

        try {
          var fileNames = new List<string>();
          fileNames.Add(fileName_);
          // CheckVersion takes a list, so the single file is wrapped in one. An exception from the
          // check counts as a failed check.
          ret = Utility.CheckVersion(_dataManager, messageManagerLambda, fileNames);
        } catch (Exception) {
          ret = false;
        }
        if(ret == false){
          return false;
        }

        //データ読込処理
        using (DialogProgress1 dialog = new DialogProgress1()) {
          dialog.Text = isRecovery_? "データを回復しています": "データを開いています";
          dialog.AutoProgress = 100;
          dialog.SetNextStopPosition(80);

          dialog.Worker = delegate {
            try {
              // Because of operator precedence, recovery shows only the short text, while a normal
              // open shows the loading text with the file name.
              string message = isRecovery_ ? "データ回復":"データ読込中・・・" + Environment.NewLine + "　ファイル名：" + Path.GetFileName(fileName_);
              dialog.SetFileName(message);
              dialog.SetCopySize("");

              //ファイルを開いて画面表示データにセット
              if (isRecovery_) {
                // Which loader runs depends only on isRecovery_; both receive true as their second
                // argument.
                _dataManager.RecoveryOpen(fileName_, true);
              } else {
                _dataManager.Open(fileName_, true);
              }

              dialog.SetPosition(100);
              dialog.DialogResult = DialogResult.OK;
            } catch (LambdaException le) {
              // A LambdaException wrapping a thread abort is treated like a direct abort and
              // closes the dialog as Cancel. Any other error is stored on the dialog, which closes
              // with OK, so the UI thread can tell errors from cancellation and rethrow them after
              // ShowDialog.
              if (Utility.IsExistThreadAbortException(le)) {
                dialog.DialogResult = DialogResult.Cancel; //中断された場合はキャンセル扱い
                return;
              }
              dialog.Threadexception = le;
              dialog.DialogResult = DialogResult.OK;
            } catch (ThreadAbortException ) {
              dialog.DialogResult = DialogResult.Cancel; //中断された場合はキャンセル扱い
              return;
            } catch (Exception ex) {
              LambdaException lex = new LambdaException("", ex);
              dialog.Threadexception = lex;
              dialog.DialogResult = DialogResult.OK;
            }
          };

          //ダイアログの中で挙動を始めます
          if (dialog.ShowDialog() == DialogResult.Cancel) {
            try {
              DataClearProc();
            } catch (Exception) {
            }

            MenuEnableSet();
            MenuInitialize();
            return false;
          }

          // A stored worker error is rethrown on the UI thread, and the using block still disposes
          // the dialog.
          if (dialog.Threadexception != null) {
            throw dialog.Threadexception;
          }
        }
        //読み取り専用かどうかを判定
        ReadOnlyCheck(fileName_);
        //条件設定の読込
        LoadMenu();

        //画面を展開
        ShowKihonJohoTable();
        return true;
      } catch (Exception) {
        throw;
      }
    }

    ///<summary>
    ///作業用ファイルを開いて、アプリケーションを正常な状態に戻す処理
    ///</summary>
    ///<param name="fileName_"></param>
    ///<returns></returns>
    protected bool OpenProc(string fileName_, bool isRecovery_, string ProcessCaption_) {
      // Follows the same steps as the two-argument overload: version check, then progress-dialog
      // load or recovery, then read-only check, LoadMenu and ShowKihonJohoTable.
      try{
        bool ret = true;

        try {
          var fileNames = new List<string>();
          fileNames.Add(fileName_);
          ret = Utility.CheckVersion(_dataManager, messageManagerLambda, fileNames);
        } catch (Exception) {
          ret = false;
        }
        if (ret == false) {
          return false;
        }

        //データ読込処理
        using (DialogProgress1 dialog = new DialogProgress1()) {
          dialog.Text = isRecovery_ ? "データを回復しています" : "データを開いています";
          dialog.AutoProgress = 100;
          dialog.SetNextStopPosition(80);

          dialog.Worker = delegate {
            try {
              string message = isRecovery_ ? "データ回復" : "データ読込中・・・" + Environment.NewLine + "　ファイル名：" + Path.GetFileName(fileName_);
              dialog.SetFileName(message);
              dialog.SetCopySize("");

              //ファイルを開いて画面表示データにセット
              if (isRecovery_) {
                _dataManager.RecoveryOpen(fileName_, true);
              } else {
                _dataManager.Open(fileName_, true);
              }

              dialog.SetPosition(100);
              dialog.DialogResult = DialogResult.OK;
            } catch (LambdaException le) {
              // Abort handling matches the other overload: aborts close the dialog as Cancel, and
              // other errors are stored, then rethrown after ShowDialog.
              if (Utility.IsExistThreadAbortException(le)) {
                dialog.DialogResult = DialogResult.Cancel; //中断された場合はキャンセル扱い
                return;
              }
              dialog.Threadexception = le;
              dialog.DialogResult = DialogResult.OK;
            } catch (ThreadAbortException) {
              dialog.DialogResult = DialogResult.Cancel; //中断された場合はキャンセル扱い
              return;
            } catch (Exception ex) {
              LambdaException lex = new LambdaException("", ex);
              dialog.Threadexception = lex;
              dialog.DialogResult = DialogResult.OK;
            }
          };

          //ダイアログの中で挙動を始めます
          if (dialog.ShowDialog() == DialogResult.Cancel) {
            try {
              DataClearProc();
            } catch (Exception) {
            }

            MenuEnableSet();
            MenuInitialize();
            return false;
          }

          if (dialog.Threadexception != null) {
            throw dialog.Threadexception;
          }
        }
        //読み取り専用かどうかを判定
        ReadOnlyCheck(fileName_);
        //条件設定の読込
        LoadMenu();

        //画面を展開
        ShowKihonJohoTable();
        return true;
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// Marks the loaded data read-only for each reason that applies and shows all reasons in one
    /// M43 message. It only sets IsReadOnly to true and never back to false.
    /// </summary>
    private void ReadOnlyCheck(string fileName_) {
      string inUseMessage = "";
      FileAttributes attr = File.GetAttributes(fileName_);
      bool ret = (attr & FileAttributes.ReadOnly) == FileAttributes.ReadOnly;
      if (ret) {
        _dataManager.IsReadOnly = true;
        inUseMessage += "・属性が読み取り専用である" + Environment.NewLine;
      } else if (_dataManager.ReadOnlyErrorMode == Win32ErrorCode.ACCESS_DENIED) {
        _dataManager.IsReadOnly = true;
        inUseMessage += "・ファイルまたはフォルダに書き込み権限がない" + Environment.NewLine;
      }
      // The 作成済 status is shown to the user as 「編集不可」. Example: a read-only-attribute file that
      // another user has open gives two lines in a single M43 message.
      if (_dataManager["X_STATUS"].S == DataStatusType.作成済.ToString()) {
        _dataManager.IsReadOnly = true;
        inUseMessage += "・ステータスが「編集不可」である" + Environment.NewLine;
      }
      if (_dataManager.IsInUse) {
        _dataManager.IsReadOnly = true;
        inUseMessage += "・他のユーザーが開いている" + Environment.NewLine;
      }
      if (!String.IsNullOrEmpty(inUseMessage)) {
        messageManagerLambda.MessageShow("M43", new string[] { inUseMessage });
      }
    }

    /// <summary>
    /// Hook for derived forms. Returning false makes SaveProc return -1 and SaveProc(bool) return
    /// false, before any save-path prompt.
    /// </summary>
    protected virtual bool BeforeSaveValidate() {
      return true;
    }

    /// <summary>
    /// Returns true only when SaveProc(true) succeeds. Exceptions are shown as M17 and count as
    /// failure.
    /// </summary>
    protected bool SaveAsProc() {
      bool ret = false;
      // If the save-as fails, the previous path is restored and locked again, so the data stays
      // tied to its original file; once it has saved, the original's auto-save copy goes with it.
      string filePathBack = _dataManager.FilePath;
      try {
        //保存する際、再度データベースを探しにいくか一回だけにする
        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;
        _dataManager.RefleshFileName();
        ret = SaveProc(true);
      } catch (Exception ex) {
        LambdaException lex = new LambdaException("", ex);
        messageManagerLambda.MessageShow("M17", new string[] { "", lex.GetExceptionDetailString() });
      }
      if (!ret) {
        _dataManager.FilePath = filePathBack;
        _dataManager.Lock(_dataManager.FilePath, false);
      } else {
        _dataManager.TemporaryFileDelete(filePathBack);
      }
      return ret;
    }

    /// <summary>
    /// The calls to SaveAsProc() inside this method bind to the parameterless overload, because C#
    /// prefers the candidate with no filled-in optional parameters, so they do not recurse.
    /// </summary>
    protected bool SaveAsProc(bool IsFalse = false) {
      // Data without an X_DataID goes straight to the plain save-as. Otherwise the user is asked
      // through M232, with a label chosen by product type.
      bool InputCheck = _dataManager["X_DataID"].S != string.Empty;
      try {
        if (InputCheck == false) {
          return SaveAsProc();
        }

        var button = new string[] { _dataManager.Product == ProductType.個人? "個人データ":"会社（者）のデータ" };
        string ret = messageManagerLambda.SMessageShow("M232", button, "M01Yes", "M01No", false);

        // An empty answer is handled like M01No: once M233 is confirmed with M01OK, the copy is
        // saved through SaveAsResetIDProc. M01Yes uses the plain save-as. Any other answer, or
        // declining M233, returns false.
        if (ret == "M01No" || ret == string.Empty) {
          //M233を"M01OK"で表示に成功した場合は、処理が通る
          if (messageManagerLambda.SMessageShow("M233", button,"M01OK", "CANCEL") == "M01OK") {
            return SaveAsResetIDProc();
          }

        } else if (ret == "M01Yes") {
          return SaveAsProc();
        }

        return false;
        
      } catch {
        
      }
      // Reached only when the empty catch swallowed an exception, so the caller just sees false.
      return false;
    }

    /// <summary>
    /// Saves under a new name through the int-returning SaveProc and restores the earlier state
    /// according to its result code. Returns true only for code 0.
    /// </summary>
    private bool SaveAsResetIDProc() {
      bool invokeEventBack = _dataManager.InvokeEvent;
      bool modifiedBack = _dataManager.Modified;
      bool ret = false;
      int retCount = 0;
      string oldTempFilePath = _dataManager.FilePath;
      string oldDataID = _dataManager["X_DataID"].S;
      //マイナンバー暗号化の実行
      try {
        // When this step throws, the M234 message names 一時データ and MyNumberBeforeDataDelete runs
        // before returning false.
        _dataManager.MyNumberBeforeSave();
      } catch (Exception ex) {
      //マイナンバー暗号化失敗時は保存しない
        messageManagerLambda.MessageShow("M234", new[] { "一時データ", ex.Message });
        _dataManager.MyNumberBeforeDataDelete();
        return ret;
      }

      try {
        // InvokeEvent is off during the save, and the finally block restores its earlier value
        // even when SaveProc throws.
        _dataManager.InvokeEvent = false;
        _dataManager.IsSaveSameDirectory = CurrentDirecotryConfirmType.一回だけ確認する;
        _dataManager.RefleshFileName();
        retCount = SaveProc();
        ret = retCount == 0;
        // Code 0 deletes the old temporary file. Code 1 (save path declined) restores the old path
        // and locks it again. Code 2 (cancelled before the save finished) reopens the old data
        // without a dialog. Codes -1 and -2 take none of these branches and just return false.
        if (retCount == 0) {
          _dataManager.TemporaryFileDelete(oldTempFilePath);
        }
        if (retCount == 1) {
          _dataManager.FilePath = oldTempFilePath;
          _dataManager.Lock(_dataManager.FilePath, false);
        //保存できなかった場合は、データを再オープン
        } else if (retCount == 2) {
          DataReOpen(oldTempFilePath, false, modifiedBack);
        }
      } catch {
        // An exception from SaveProc reopens the old data with the recovery dialog shown.
        DataReOpen(oldTempFilePath, true, modifiedBack);
      } finally {
        _dataManager.InvokeEvent = invokeEventBack;
        // Runs on every exit once the encryption step has succeeded.
        _dataManager.MyNumberBeforeDataDelete();
      }
      return ret;
    }

    /// <summary>
    /// Removes temporary files and reopens FilePathBack_ through DataRecoveryProc. If that fails it
    /// shows M235 and, only when no data is loaded, tries a plain FileOpenProc, ignoring its
    /// errors.
    /// </summary>
    private void DataReOpen(string FilePathBack_, bool ShowDialog_, bool Modified_) {
      try {
        _dataManager.MTemporaryFileDelete();
        DataRecoveryProc(FilePathBack_, ShowDialog_);
      } catch {
        messageManagerLambda.MessageShow("M235", new[] { "一時データ" });
        if (_dataManager.IsDataAlive == false) {
          try {
            FileOpenProc(FilePathBack_);
          } catch {
          }
        }
      } finally {
        // Whatever path was taken, if data ended up loaded, the earlier Modified flag is reapplied
        // (only ever to true) and the table is shown. Errors in this block are ignored.
        try {
          if (_dataManager.IsDataAlive) {
            if (Modified_) {
              _dataManager.Modified = true;
            }
            ShowKihonJohoTable();
          }
        } catch {
          
        }
      }
    }

    /// <summary>
    /// Return codes: -1 validation refused, 1 save path declined, 2 cancelled before the save
    /// finished, -2 failure after saving or file missing, 0 saved and reported with M13. A
    /// LambdaException from the path confirmation or from the worker is reported and then rethrown.
    /// </summary>
    protected int SaveProc() {

      if (!BeforeSaveValidate()) {
        return -1;
      }

      //確認無にする前のファイル保存の確認を取得
      CurrentDirecotryConfirmType currentDirecotryConfirm = _dataManager.IsSaveSameDirectory;

      try {
        if (!_dataManager.ConfirmSavePath(this,false, null, "別名で保存")) {
          return 1;
        }
      }catch(LambdaException lex){
        //メッセージ
        ExceptionProcAtSave(lex);
        //保存先確認の設定を元に戻す
        _dataManager.IsSaveSameDirectory = currentDirecotryConfirm;
        throw;
      }

      //再計算を実行
      ultraToolbarsManager1_ToolClick(this,new ToolClickEventArgs(Toolbars.Tools["再計算"], null));

      bool ret = true;
      bool saveFinish = false;
      using (DialogProgress1 dialog = new DialogProgress1()) {
        try {
          dialog.Text = "データを保存しています";
          dialog.AutoProgress = 100;
          dialog.SetNextStopPosition(80);
          // Before saving, CipherD is cleared, X_DataID is emptied through its SS property, and
          // SetMyNumberKey(true, true) runs.
          _dataManager.CipherD.Clear();
          _dataManager["X_DataID"].SS = string.Empty;
          SetMyNumberKey(true, true);

          dialog.Worker = new ParameterizedThreadStart(delegate {
            try {
              _dataManager.Save();
              dialog.SetPosition(100);
              // ret reflects whether the dialog had been cancelled when Save returned, and
              // saveFinish records that Save returned.
              ret = dialog.DialogResult != DialogResult.Cancel;
              saveFinish = true;
            } catch (Exception ex) {
              // Any worker exception is stored as a LambdaException, with non-Lambda ones wrapped.
              // The dialog closes with OK so the error is handled after ShowDialog.
              LambdaException lex = (ex as LambdaException) ?? new LambdaException("", ex);
              dialog.Threadexception = lex;
              dialog.DialogResult = DialogResult.OK;
            }
          });

          // A Cancel result clears ret, unless saveFinish later forces it back to true.
          ret &= dialog.ShowDialog() != DialogResult.Cancel;
          //一時ファイルを削除
          _dataManager.TemporaryFileDelete();

          if (dialog.Threadexception != null) {
            ExceptionProcAtSave(dialog.Threadexception);
            //保存先確認の設定を元に戻す
            _dataManager.IsSaveSameDirectory = currentDirecotryConfirm;
            ret = false;
            throw dialog.Threadexception;
          }

          //保存が完了していれば、処理成功として扱う
          if (saveFinish) {
            // Example: the user presses cancel after Save has already returned. ShowDialog gives
            // Cancel and ret becomes false, but saveFinish is true, so the save counts as done and
            // code 0 is still possible.
            ret = true;
          }

          if (!ret) {
            return 2;
          }
        } finally {
          if (dialog != null) {
            dialog.Dispose();
          }
        }
      }
      try {
        // The post-save steps share one catch. Any failure is reported, the confirm setting is
        // restored, and -2 is returned even though the file was written.
        _dataManager.MyNumberBeforeDataDelete();
        //ログを追加する。
        if (IsAddOpenLog()) {
          configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
        }


        //各フォームの変更状態を保存状態に更新
        ChangeSaveState();

        //メニュー使用欄を更新
        MenuEnableSet();

        //子ウィンドウを再描画
        RedrawMDIChildren();

        //一覧を保存
        ListManager.Save();

      } catch (Exception ex) {
        //メッセージ
        ExceptionProcAtSave(new LambdaException("", ex));
        //保存先確認の設定を元に戻す
        _dataManager.IsSaveSameDirectory = currentDirecotryConfirm;
        return -2;
      }

      // A file missing after all steps is reported as M18 and returns -2.
      if (!File.Exists(_dataManager.FilePath)) {
        messageManagerLambda.MessageShow("M18", new[] { "" });
        return -2;
      }
      //ファイル操作処理の完了メッセージ；保存を完了しました
      messageManagerLambda.MessageShow("M13", 
        new[] { Path.GetFileName(_dataManager.FilePath), Path.GetDirectoryName(_dataManager.FilePath),
          LambdaMainProperty.NameCaption + "：" + _dataManager[LambdaMainProperty.NameField].S });

      return 0;
    }

    /// <summary>
    /// Bool version used by a normal save and by SaveAsProc(). Unlike SaveProc() it does not clear
    /// X_DataID or CipherD, and it wraps the save in MyNumberBeforeSave and
    /// MyNumberBeforeDataDelete inside the worker. It reports LambdaExceptions by returning false
    /// instead of throwing.
    /// </summary>
    protected bool SaveProc(bool saveAs_) {

      if (!BeforeSaveValidate()) {
        return false;
      }

      //確認無にする前のファイル保存の確認を取得
      CurrentDirecotryConfirmType currentDirecotryConfirm = _dataManager.IsSaveSameDirectory;

      //申告区分が変更されている場合は別名で保存するかを確認する
      string uploadCheckMsg;
      // Applies only to a plain save, when an initial 申告区分 is recorded, the current
      // X_SHINKOKUKBNkubunCD differs from it, and the file is not the temporary file (TempFilePath
      // plus extension). M89Yes switches to SaveAsProc(), M89No continues with a normal save, and
      // any other answer cancels.
      if (!saveAs_ && _dataManager.InitialShinkokuKubun != ""
      && _dataManager["X_SHINKOKUKBNkubunCD"].S != _dataManager.InitialShinkokuKubun
      && _dataManager.FilePath != _dataManager.TempFilePath + LambdaMainProperty.Extention) {
        uploadCheckMsg = messageManagerLambda.MessageShow("M89", new[] { LambdaMainProperty.SinkokuKubunCaption });
        if (uploadCheckMsg == "M89Yes") {
          return SaveAsProc();
        } else if (uploadCheckMsg != "M89No") {
          return false;
        }
      }

      try {
        if (!_dataManager.ConfirmSavePath(this,false,null, saveAs_?"別名で保存":"保存")) {
          return false;
        }
      }catch(LambdaException lex){
        //メッセージ
        ExceptionProcAtSave(lex);
        //保存先確認の設定を元に戻す
        _dataManager.IsSaveSameDirectory = currentDirecotryConfirm;
        return false;
      }

      //再計算を実行
      ultraToolbarsManager1_ToolClick(this,new ToolClickEventArgs(Toolbars.Tools["再計算"], null));

      bool ret = true;
      bool saveFinish = false;
      using (DialogProgress1 dialog = new DialogProgress1()) {
        try {
          dialog.Text = "データを保存しています";
          dialog.AutoProgress = 100;
          dialog.SetNextStopPosition(80);

          dialog.Worker = new ParameterizedThreadStart(delegate {
            try {
              _dataManager.MyNumberBeforeSave();
              //保存処理
              _dataManager.Save();
              _dataManager.MyNumberBeforeDataDelete();
              dialog.SetPosition(100);
              ret = dialog.DialogResult != DialogResult.Cancel;
              saveFinish = true;
            } catch (Exception ex) {
              LambdaException lex = (ex as LambdaException) ?? new LambdaException("", ex);
              dialog.Threadexception = lex;
              dialog.DialogResult = DialogResult.OK;
            }
          });

          ret &= dialog.ShowDialog() != DialogResult.Cancel;
          //一時ファイルを削除
          _dataManager.TemporaryFileDelete();

          if (dialog.Threadexception != null) {
            ExceptionProcAtSave(dialog.Threadexception);
            //保存先確認の設定を元に戻す
            _dataManager.IsSaveSameDirectory = currentDirecotryConfirm;
            ret = false;
          }

          //保存が完了していれば、処理成功として扱う
          if (saveFinish) {
            ret = true;
          }

          if (!ret) {
            return false;
          }
        } finally {
          if (dialog != null) {
            dialog.Dispose();
          }
        }
      }
      // Same post-save steps as SaveProc(), but any failure returns false.
      try {
        //ログを追加する。
        if (IsAddOpenLog()) {
          configManager.Setting.OpenFileLogAdd(_dataManager.FilePath);
        }

        //各フォームの変更状態を保存状態に更新
        ChangeSaveState();

        //メニュー使用欄を更新
        MenuEnableSet();

        //子ウィンドウを再描画
        RedrawMDIChildren();

        //一覧を保存
        ListManager.Save();

      } catch (Exception ex) {
        //メッセージ
        ExceptionProcAtSave(new LambdaException("", ex));
        //保存先確認の設定を元に戻す
        _dataManager.IsSaveSameDirectory = currentDirecotryConfirm;
        return false;
      }

      if (!File.Exists(_dataManager.FilePath)) {
        messageManagerLambda.MessageShow("M18", new[] { "" });
        return false;
      }
      //ファイル操作処理の完了メッセージ；保存を完了しました
      messageManagerLambda.MessageShow("M13", 
        new[] { Path.GetFileName(_dataManager.FilePath), Path.GetDirectoryName(_dataManager.FilePath),
          LambdaMainProperty.NameCaption + "：" + _dataManager[LambdaMainProperty.NameField].S });

      return true;
    }

    /// <summary>
    /// The signature fits the Elapsed event of System.Timers.Timer. Every exception from AutoSave
    /// goes to ExceptionProcAtAutoSave, with non-Lambda ones wrapped, so none leaves this handler.
    /// </summary>
    public  void AutoSaveProc(object state_, ElapsedEventArgs e_) {
      try {
        _dataManager.AutoSave(state_, e_);
      } catch (LambdaException lex) {
        ExceptionProcAtAutoSave(lex);
      } catch (Exception ex) {
        ExceptionProcAtAutoSave(new LambdaException("",ex));
      }
    }

    /// <summary>
    /// A FormDeleteBase gets SubID 07 and the data-deletion caption; any other form gets 08 and the
    /// status-change caption. Any exception during the whole call is swallowed.
    /// </summary>
    protected void DeleteStatusFormShowProc(FormOpenBase _form, DialogPropertyEditBase dialogProperty_) {
      try {
        string SubID = _form is FormDeleteBase ? "07" : "08";
        string ActionName = _form is FormDeleteBase ? "「データの削除」" : "「ステータス変更」";

        //確認ダイアログ表示
        if (!DataCloseProc(SubID, ActionName + "ダイアログを表示する")) {
          return;
        }

        //作業用ディレクトリがなくなっていないかを判定
        if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda)) {
          configManager.Setting.WorkDirectoryReset();
        }
        // Both dialogs load and save XML from lambdaStorage, and their root-directory reset is
        // bound to the work-directory setting.
        _dataManager.StorageForLoad = lambdaStorage;
        _dataManager.LoadDBType = DBType.dbXML;
        _dataManager.SaveDBType = DBType.dbXML;

        
        //ステータス変更ダイアログのプロパティを設定
        dialogProperty_.MessageMan = messageManagerLambda;

        _form.MessageMan = messageManagerLambda;
        _form.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
        _form.WorkDirectory = configManager.Setting.WorkDirectory;
        _form.DataManager = _dataManager;
        _form.PropertyDialog = dialogProperty_;

        _form.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(UltraSettingReset);
        _form.OptionSet = new FormOpenBase.InvokeOptionSet(AfterOptionSetProc);
        _form.DockPaneReset = new FormOpenBase.InvokeDockPaneReset(DockPaneResetProc);

        _form.ShowDialog();


      } catch (Exception) {

      }

    }

    /// <summary>データの一覧の列を製品ごとに設定する（checkUse_：チェックの列を使う一覧か）</summary>
    public delegate void DataListColumnSet(UserControlDataList dataList_, bool checkUse_);

    /// <summary>
    /// 税理士基本情報一括変更：税理士情報マスターの税理士を選び、一覧でチェックしたデータの税理士欄をその税理士に
    /// 書き換えて保存する。他で開かれている・読み取り専用・ステータスが作成済のデータは書き換えない。
    /// </summary>
    protected void ZeirishiIkkatuProc(FormSearchBase searchForm_, DataListColumnSet columnSet_) {
      const string caption = "税理士基本情報一括変更";
      if (!DataCloseProc("11", "「" + caption + "」ダイアログを表示する")) {
        return;
      }
      if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda)) {
        configManager.Setting.WorkDirectoryReset();
      }
      DataTable zeirishi;
      // A failure to load the master list is reported as M40 and ends the operation; an empty list
      // shows an information box instead.
      try {
        zeirishi = FormZeirishiMaster.LoadZeirishiList();
      } catch (Exception ex) {
        messageManagerLambda.MessageShow("M40", new[] { caption, new LambdaException("", ex).GetExceptionDetailString() });
        return;
      }
      if (zeirishi.Rows.Count == 0) {
        MessageBox.Show(this, "税理士情報マスターに税理士が登録されていません。", caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        return;
      }
      // The chosen tax accountant and the selected entries come from FormZeirishiIkkatu. Each
      // entry is rewritten on its own, so one failure does not stop the rest.
      using (FormZeirishiIkkatu form = new FormZeirishiIkkatu(zeirishi, searchForm_, columnSet_)) {
        searchForm_.MessageMan = messageManagerLambda;
        form.MessageMan = messageManagerLambda;
        form.RootDirectoryReset += new FormOpenBase.RootDirectoryResetHandler(configManager.Setting.WorkDirectoryReset);
        form.WorkDirectory = configManager.Setting.WorkDirectory;
        form.DataManager = _dataManager;
        if (form.ShowDialog() != DialogResult.OK) {
          return;
        }
        string changed = "";
        string failed = "";
        foreach (string fileName in form.SelectDatas) {
          try {
            // An empty reason means the entry was rewritten and saved, so its number and name go
            // to changed. A non-empty reason goes to failed with the file name, and an exception
            // adds its detail string.
            string reason = ZeirishiChange(fileName, form.SelectedZeirishi);
            if (reason == "") {
              changed += "　　" + form.GetFendevioData(fileName).ItItem("X_Number") + "　－　" + form.GetFendevioData(fileName).ItItem(LambdaMainProperty.NameField) + Environment.NewLine;
            } else {
              failed += "　　" + Path.GetFileName(fileName) + "：" + reason + Environment.NewLine;
            }
          } catch (Exception ex) {
            failed += "　　" + Path.GetFileName(fileName) + Environment.NewLine + new LambdaException("", ex).GetExceptionDetailString();
          }
        }
        // 確かめる点は書き換えない理由（属性・使用中・ステータス）
        if (failed == "") {
          // With no failures, M65 lists the changed entries. Otherwise BatchFailureShow gets both
          // lists and the hint about which conditions to check.
          messageManagerLambda.MessageShow("M65", new[] { caption, "", changed, "" });
        } else {
          BatchFailureShow(caption, changed, failed, "属性・使用中・ステータス");
        }
      }
    }

    /// <summary>データ fileName_ の税理士欄を zeirishi_ に書き換えて保存する。書き換えなかったらその理由</summary>
    private static string ZeirishiChange(string fileName_, DataRow zeirishi_) {
      // The attribute is checked before opening, so a read-only file is never opened or locked. A
      // missing file makes GetAttributes throw, and the caller records that as a failure.
      if ((File.GetAttributes(fileName_) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) {
        return "属性が読み取り専用です";
      }
      // A separate DataManager is used, so the data open in the main form is not touched.
      DataManager dm = new DataManager();
      try {
        dm.Open(fileName_, true);
        // The in-use, access and status checks run after Open. The finally block calls UnLock on
        // every path, including these early returns and a failing Save.
        if (dm.IsInUse) {
          return "他のユーザーが開いています";
        }
        if (dm.ReadOnlyErrorMode == Win32ErrorCode.ACCESS_DENIED) {
          return "書き込み権限がありません";
        }
        if (dm["X_STATUS"].S == DataStatusType.作成済.ToString()) {
          return "ステータスが「編集不可」です";
        }
        FormZeirishiMaster.ZeirishiSet(dm, zeirishi_);
        dm.Save();
      } finally {
        dm.UnLock();
      }
      return "";
    }

    protected void FormBackUpShowProc(FormBackupBase _form, string message_) {
      // SubID is 09 for バックアップ and 10 for any other message_. When the work directory is missing,
      // both the setting and the form's own directory are reset.
      string SubID = message_ == "バックアップ" ? "09" : "10";

      //確認ダイアログ表示
      if (!DataCloseProc(SubID, "「" + message_ + "」ダイアログを表示する")) {
        return;
      }

      //作業用ディレクトリがなくなっていないかを判定
      if (!CheckWorkDirectory(configManager.Setting.WorkDirectory, messageManagerLambda)) {
        configManager.Setting.WorkDirectoryReset();
        _form.WorkDirectoryReset();
      }

      _dataManager.StorageForLoad = lambdaStorage;

      // The form's search and backup-log subforms get the same message manager before the dialog
      // is shown.
      _form.MessageMan = messageManagerLambda;
      _form.SearchForm.MessageMan = messageManagerLambda;
      _form.BackupLogForm.MessageMan = messageManagerLambda;
      _form.ShowDialog();
    }

    protected void OptionFormShowProc(FormOptionSettingBase optionSetting_) {
      optionSetting_.UltraSettingReset = new FormOptionSettingBase.InvokeUltraSettingReset(UltraSettingReset);
      optionSetting_.MessageMan = messageManagerLambda;
      // Work-directory changes are locked while _dataManager has a file path set.
      optionSetting_.WorkDirectoryLock = false;
      if (!(string.IsNullOrEmpty(_dataManager.FilePath))) {
        optionSetting_.WorkDirectoryLock = true;
      }
      optionSetting_.DockPaneReset = new FormOptionSettingBase.InvokeDockPaneReset(DockPaneResetProc);

      // Row colours, option-dependent settings and tooltip visibility are reapplied after the
      // dialog closes, whatever its result.
      optionSetting_.ShowDialog();

      //設定数値操作の反映
      MdiBaseRowColorSet();
      AfterOptionSetProc();
    
      //ツールチップ表示設定を反映
      UCDataListRecentOpen.ToolTipVisible = configManager.Setting.IsTooltipShow;
    }

    /// <summary>
    /// 閉じる前に確認する処理
    /// </summary>
    /// <param name="SubID_"></param>
    /// <param name="ProcessString_"></param>
    /// <returns></returns>
    protected bool CloseWithConfirm(string SubID_, string ProcessString_) {
      // A prompt appears only when data is loaded, its path does not start with TempFilePath
      // (IndexOf returns 0 for a temporary file), and Modified is false. In every other case the
      // method returns true without asking.
      if (_dataManager.IsDataAlive && 
        _dataManager.FilePath.IndexOf(_dataManager.TempFilePath) != 0 && 
        !_dataManager.Modified) {
        // DATACLOSE_SUBID selects message M120 and any other SubID_ uses M10. Only an OK answer
        // returns true; Cancel or any other answer returns false.
        string ret = messageManagerLambda.MessageShow(SubID_ != DATACLOSE_SUBID ? "M10" : "M120", SubID_,
          new[] { _dataManager["X_Number"].S, ProcessString_ });
        switch (ret) {
          case "M10OK":
          case "M120OK":
            return true;
          case "M10Cancel":
          case "M120Cancel":
            return false;
          default:
            return false;
        }
      } else {
        return true;
      }
    }
  }
}
