namespace Hand.Fendevio.FendevioCipher
{
    /// <summary>What the main window calls on the MyNumber data manager.</summary>
    public partial class CipherDataManager
    {
        /// <summary>Lets go of the cipher file (a save without a data ID keeps no MyNumber file).</summary>
        public void Clear()
        {
            FilePath = "";
        }
    }
}
