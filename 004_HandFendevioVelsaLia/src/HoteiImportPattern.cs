/*
 * Serializable settings record for one import pattern. It holds a name, an empty flag, integer
 * settings Shimei, Furigana, Address, Yubin and Date, the title and start row indexes, a flag for
 * removing total rows, and a MappingItems list. Clear returns every member to fixed values, and
 * ClearJukyu applies those same values but with Address set to 0.
 */
using System;

namespace Hand.Fendevio.VelsaLia
{
    [Serializable]
    public class HoteiImportPattern
    {
        #region パターン名
        /// <summary>
        /// パターン名
        /// </summary>
        private string paternName = "";

        public string PaternName
        {
            get { return paternName; }
            set { paternName = value; }
        }
        #endregion

        #region 未設定
        /// <summary>
        /// 未設定か
        /// </summary>
        private bool isEmpty = true;

        /// <summary>
        /// Starts true and is set back to true by Clear; nothing in this class sets it to false.
        /// </summary>
        public bool IsEmpty
        {
            get { return isEmpty; }
            set { isEmpty = value; }
        }
        #endregion

        #region 氏名
        /// <summary>
        /// 氏名
        /// </summary>
        private int shimei;

        public int Shimei
        {
            get { return shimei; }
            set { shimei = value; }
        }
        #endregion

        #region フリガナ
        /// <summary>
        /// フリガナ
        /// </summary>
        private int furigana;

        public int Furigana
        {
            get { return furigana; }
            set { furigana = value; }
        }
        #endregion

        #region 住所
        /// <summary>
        /// 住所
        /// </summary>
        private int address = 1;

        /// <summary>
        /// Defaults to 1. Clear restores 1, and ClearJukyu overrides it with 0.
        /// </summary>
        public int Address
        {
            get { return address; }
            set { address = value; }
        }
        #endregion

        #region 郵便番号
        /// <summary>
        /// 郵便番号
        /// </summary>
        private int yubin = 2;

        /// <summary>
        /// Defaults to 2, both at construction and after Clear.
        /// </summary>
        public int Yubin
        {
            get { return yubin; }
            set { yubin = value; }
        }
        #endregion

        #region 年分
        /// <summary>
        /// 年分
        /// </summary>
        private int date;

        public int Date
        {
            get { return date; }
            set { date = value; }
        }
        #endregion
        #region 見出し行
        /// <summary>
        /// 見出し行
        /// </summary>
        private int titleRowIndex;

        public int TitleRowIndex
        {
            get { return titleRowIndex; }
            set { titleRowIndex = value; }
        }
        #endregion
        #region 開始
        /// <summary>
        /// 開始行
        /// </summary>
        private int startRowIndex;

        public int StartRowIndex
        {
            get { return startRowIndex; }
            set { startRowIndex = value; }
        }
        #endregion
        #region 合計行を削除する
        /// <summary>
        /// 合計行を削除する
        /// </summary>
        private bool isGokeiRow;

        public bool IsGokeiRow
        {
            get { return isGokeiRow; }
            set { isGokeiRow = value; }
        }
        #endregion
        #region マッピング情報
        /// <summary>
        /// マッピング情報
        /// </summary>
        private MappingItems mappingData = new MappingItems();

        /// <summary>
        /// The setter stores any reference, including null, without checking it.
        /// </summary>
        public MappingItems MappingData
        {
            get { return mappingData; }
            set { mappingData = value; }
        }
        #endregion

        /// <summary>
        /// All starting values come from the field initializers; the constructor adds nothing.
        /// </summary>
        public HoteiImportPattern()
        {
        }

        #region メンバメソッド

        #region クリア
        /// <summary>
        /// 情報を初期化
        /// </summary>
        public void Clear()
        {
            this.PaternName = "";
            this.IsEmpty = true;
            this.Shimei = 0;
            this.Furigana = 0;
            this.Address = 1;
            this.Yubin = 2;
            // Clear sets Date to 1, while the field initializer leaves a newly built instance at
            // 0.
            this.Date = 1;
            this.TitleRowIndex = 0;
            this.StartRowIndex = 0;
            this.IsGokeiRow = false;
            // A new empty MappingItems replaces the old one rather than emptying it, so any other
            // holder of the old object keeps its items.
            this.MappingData = new MappingItems();
        }

        /// <summary>
        /// Runs Clear first so that every other member gets its reset value, then overrides Address
        /// with 0. Reversing the order would lose the 0.
        /// </summary>
        public void ClearJukyu()
        {
            this.Clear();
            this.Address = 0;
        }
        #endregion

        #endregion
    }
}
