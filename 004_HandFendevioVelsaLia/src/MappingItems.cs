/*
 * Defines MappingItem, an index, column-index and name triple, and MappingItems, a wrapper whose
 * public Items ArrayList holds the entries. HoteiImportPattern keeps one MappingItems as
 * MappingData.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Hand.Fendevio.VelsaLia
{
    #region MappingItem
    /// <summary>
    /// マッピング情報へ一つの要素を格納するクラス
    /// </summary>
    public class MappingItem
    {
        #region メンバ変数
        #region マッピングの順番
        /// <summary>
        /// マッピングの順番
        /// </summary>
        private int _index;
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        #endregion

        #region Excelの列情報
        /// <summary>
        /// Excelファイル中の列情報(0から始まっている)
        /// </summary>
        private int _columnIndex;
        /// <summary>
        /// Not range-checked, so any int, including a negative one, is stored.
        /// </summary>
        public int ColumnIndex
        {
            get { return _columnIndex; }
            set { _columnIndex = value; }
        }
        #endregion

        #region マッピング項目名
        /// <summary>
        /// マッピング項目名
        /// </summary>
        private string _columnName = "";

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        #endregion
        #endregion
        #region コンストラクタ
        /// <summary>
        /// Sets the same values the field initializers already give. The second constructor stores
        /// its arguments as given, including a null name.
        /// </summary>
        public MappingItem()
        {
            _index = 0;
            _columnIndex = 0;
            _columnName = "";
        }
        public MappingItem(int index_, int columnIndex_, string columnName_)
        {
            _index = index_;
            _columnIndex = columnIndex_;
            _columnName = columnName_;
        }
        #endregion
    }
    #endregion

    #region MappingItems
    /// <summary>
    /// MappingItemを格納するArrayList
    /// </summary>
    public class MappingItems
    {
        /// <summary>
        /// The two XmlArrayItem attributes tell XmlSerializer that the list may hold MappingItem or
        /// string elements. An entry of any other type would make XML serialization throw.
        /// </summary>
        [XmlArrayItem(typeof(MappingItem))]
        [XmlArrayItem(typeof(string))]
        public ArrayList Items = new ArrayList();
    }
    #endregion
}
