/*
 * Serializable set of six independent check-box flags, held by HoteiSetting.PrintArea. Each flag
 * starts false and has a plain get/set property.
 */
using System;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// 申告書印刷の印刷Areaの設定
    /// </summary>
    [Serializable]
    public class HoteiPrintArea
    {
        #region 甲欄
        /// <summary>
        /// 甲欄をチェックしているか
        /// </summary>
        private bool _checkedKouran = false;
        /// <summary>
        /// No exclusivity is enforced: CheckedKouran and CheckedKouranNashi, or any other pair, can
        /// be true at the same time. Any either-or choice between them must be kept by the caller.
        /// </summary>
        public bool CheckedKouran
        {
            get { return _checkedKouran; }
            set { _checkedKouran = value; }
        }
        #endregion
        #region 甲欄なし
        /// <summary>
        /// 甲欄なしをチェックしているか
        /// </summary>
        private bool _checkedKouranNashi = false;
        public bool CheckedKouranNashi
        {
            get { return _checkedKouranNashi; }
            set { _checkedKouranNashi = value; }
        }
        #endregion
        #region 乙欄
        /// <summary>
        /// 乙欄をチェックしているか
        /// </summary>
        private bool _checkedOtsuran = false;
        public bool CheckedOtsuran
        {
            get { return _checkedOtsuran; }
            set { _checkedOtsuran = value; }
        }
        #endregion
        #region 丙欄
        /// <summary>
        /// 丙欄をチェックしているか
        /// </summary>
        private bool _checkedHeiran = false;
        public bool CheckedHeiran
        {
            get { return _checkedHeiran; }
            set { _checkedHeiran = value; }
        }
        #endregion
        #region 退職
        /// <summary>
        /// 退職をチェックしているか
        /// </summary>
        private bool _checkedTaishoku = false;
        /// <summary>
        /// Like the other flags, it is stored as given, with no link to any other flag.
        /// </summary>
        public bool CheckedTaishoku
        {
            get { return _checkedTaishoku; }
            set { _checkedTaishoku = value; }
        }
        #endregion
        #region 配偶者
        /// <summary>
        /// 配偶者をチェックしているか
        /// </summary>
        private bool _checkedHaigusha = false;
        public bool CheckedHaigusha
        {
            get { return _checkedHaigusha; }
            set { _checkedHaigusha = value; }
        }
        #endregion
    }
}
