namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>What the main window calls on the MyNumber data manager.</summary>
    public partial class CipherDataManager
    {
        /// <summary>
        /// サインアウト：ファイルを手放し、パスワードと読んだデータを消す（a save without a data ID
        /// keeps no MyNumber file）。
        /// </summary>
        public void Clear()
        {
            UnLock();
            FilePath = "";
            FileVersion = "";
            password = "";
            T = NewDataSet();
            IsReadOnly = IsInUse = false;
            ReadOnlyErrorMode = Hand.Fendevio.FendevioCommon2.Win32ErrorCode.Success;
            Modified = false;
        }
    }
}
