using System;
using System.Data;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinDataSource;

namespace Hand.Fendevio.FendevioLog
{
    /// <summary>
    /// Stands in for the maker's MyNumber operation log (FendevioLog library, not available): while
    /// IsLogWrite, each entry is one tab-separated line in MyNumberLog.txt in IsMyNumberFolderPath.
    /// </summary>
    public partial class FendevioLogControl
    {
        public static FendevioLogControl IsFendevioLogControl { get; } = new FendevioLogControl();

        public bool IsLogWrite { get; set; }
        public string SetMyNumberConfigFilePath { get; set; }
        public string IsMyNumberFolderPath { get; set; }

        public void ExecWriteMLog(FendevioMyNumberLogType type_, string text_, string[] details_)
        {
            if (!IsLogWrite) { return; }
            File.AppendAllText(Path.Combine(IsMyNumberFolderPath, "MyNumberLog.txt"),
                string.Join("\t", DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), type_, text_, string.Join("\t", details_)) + Environment.NewLine);
        }

        /// <summary>
        /// マイナンバー入力のログ：表 tableName_ の行数を、入力前（myNumberTable_）と入力後（uds_）で書く（番号は書かない）。
        /// </summary>
        public void ExecWriteMyNumberInputLog(DataTable myNumberTable_, UltraDataSource uds_, string tableName_, string dataId_, string[] details_)
        {
            ExecWriteMLog(FendevioMyNumberLogType.修正, dataId_, details_.Concat(new[] {
                tableName_, (myNumberTable_ == null ? 0 : myNumberTable_.Rows.Count).ToString(), uds_.Rows.Count.ToString() }).ToArray());
        }
    }

    /// <summary>マイナンバーログの種別。</summary>
    public enum FendevioMyNumberLogType
    {
        FolderChange,
        LogFolderChange,
        新規,
        修正,
        印刷,
        見る引継,
        ＩＤ復元,
        ＩＤ復号化,
        紐付け解除01,
        初期化,
        ローカルマイナンバー削除,
        クラウドからダウンロード,
        lossDataID,
    }

    /// <summary>ログ共通処理。</summary>
    public static partial class FendevioLogCommon
    {
        /// <summary>
        /// Text for the log with any 12- or 13-digit number (a MyNumber / corporate number) masked;
        /// isName_ leaves a name's other characters as they are, else the whole value is masked.
        /// </summary>
        public static string MyNumberReplece(string value_, bool isName_)
        {
            if (string.IsNullOrEmpty(value_)) { return string.Empty; }
            return isName_ ? System.Text.RegularExpressions.Regex.Replace(value_, @"\d{12,13}", m => new string('*', m.Length))
                           : new string('*', value_.Length);
        }
    }
}
