/*
 * Declares the contract for an XBRL input control: it shows its initial panel from an XBRLManager
 * and checks its input against one. A struct of twelve strings holds the initial combo box values.
 */
namespace Hand.Fendevio.Hojin32
{
    public interface IUserControlXBRL
    {
        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="XBRL_"></param>
        void ShowInitialPanel(XBRLManager XBRL_);

        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <param name="xbrlManager_"></param>
        /// <returns></returns>
        bool CheckInputData(XBRLManager xbrlManager_);
    }

    /// <summary>
    /// All fields are public, and any field left unset stays null.
    /// </summary>
    public struct XBRLComboBoxInitValues
    {
        public string Combo1_1_1;
        public string Combo1_1_2;
        public string Combo1_2_1;
        public string Combo1_2_2;
        public string Combo1_2_3;
        public string Combo1_3_1;
        public string Combo1_3_2;
        public string Combo1_3_3;
        public string Combo1_3_4;
        public string Combo2_1_1;
        public string Combo2_1_2;
        public string Combo2_1_3;
    }
}
