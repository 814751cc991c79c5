/*
 * Holds one named field's value as a single string and converts it on demand to bool, decimal,
 * double, DateTime, int or an image, alongside an attribute, a tag and list settings. Writes check
 * the owning DataManager's IsReadOnly flag first, except in EAA, ESS, G and CopyTo. The typed
 * setters also ignore assignments while the attribute is 上書入力 or 入力. Only SC and AC report changes
 * through owner.OnDataItemChange, and each puts the old value back if that call throws.
 * ListWrapper and ListViewWrapper resolve a field's list per DataRow by asking the owner's
 * getListNameProc for a list name and a flag, then read from ListManager or from the owner's
 * alternative procs.
 */
using System;
using System.Drawing;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    public class DataItem
    {
        string fieldName;
        /// <summary>
        /// Backing text for every typed view. It starts as string.Empty, so before any write B
        /// reads false, the numeric getters read 0 and DT reads DateTime.MinValue.
        /// </summary>
        string data = string.Empty;
        FieldAttribute attribute;
        string tag;
        string listtag;
        string listItems;
        /// <summary>
        /// Supplies the IsReadOnly flag, the Modified flag and the change notification, and is
        /// handed on to the list wrappers.
        /// </summary>
        DataManager owner;

        /// <summary>
        /// Only the owner and the name are set here; the attribute, tag and list fields keep their
        /// defaults until assigned.
        /// </summary>
        public DataItem(DataManager owner_, string fieldName_)
        {
            owner = owner_;
            fieldName = fieldName_;
        }

        /// <summary>
        /// Change path used by SC. It does nothing when the owner is read-only or the text is
        /// unchanged; the comparison is ordinal, so null and empty count as different. Otherwise it
        /// marks the owner modified, stores the text and raises a 値 event carrying the previous
        /// value.
        /// </summary>
        void setData(string value_)
        {
            if (owner.IsReadOnly) { return; }
            if (false == string.Equals(data, value_))
            {
                string oldData = data;
                try
                {
                    owner.Modified = true;
                    data = value_;
                    owner.OnDataItemChange(
                        this,
                        new DataItemEventArgs(EventType.値, fieldName, oldData)
                    );
                }
                catch
                {
                    // If the change handler throws, only data is restored before rethrowing;
                    // owner.Modified, already set, stays true.
                    data = oldData;
                    throw;
                }
            }
        }

        /// <summary>
        /// Copies every field except owner straight into the destination, bypassing its read-only
        /// check and raising no event; the copy stays bound to its own DataManager.
        /// </summary>
        public void CopyTo(DataItem destItem_)
        {
            destItem_.fieldName = fieldName;
            destItem_.data = data;
            destItem_.attribute = attribute;
            destItem_.tag = tag;
            destItem_.listtag = listtag;
            destItem_.listItems = listItems;
        }

        public override string ToString()
        {
            return "field : " + fieldName + ", data : " + data + ", attribute : " + attribute.ToString();
        }

        #region アクセス

        #region 属性
        /// <summary>
        /// Plain setter that honours read-only but neither marks the owner modified nor raises an
        /// event; AC is the path that notifies.
        /// </summary>
        public FieldAttribute A
        {
            get { return attribute; }
            set
            {
                if (owner.IsReadOnly) { return; }
                attribute = value;
            }
        }
        //ライブラリ内部専用
        public FieldAttribute EAA
        {
            get { return attribute; }
            set
            {
                // Unlike A, there is no read-only check, so this assignment takes effect even on a
                // read-only owner.
                attribute = value;
            }
        }
        //アプリ内部専用
        public FieldAttribute AC
        {
            // This is a setter only, and an equal value returns early. Modified is set only when
            // the previous attribute was not FieldAttribute.NULL, so the first assignment away
            // from NULL does not mark the owner modified. The 属性 event carries the old attribute
            // as text.
            set
            {
                if (owner.IsReadOnly) { return; }
                if (attribute == value) { return; }

                FieldAttribute oldAttribute = attribute;
                try
                {
                    if (attribute != FieldAttribute.NULL)
                    {
                        owner.Modified = true;
                    }
                    attribute = value;
                    owner.OnDataItemChange(
                        this,
                        new DataItemEventArgs(EventType.属性, fieldName, oldAttribute.ToString())
                    );
                }
                catch
                {
                    // When the handler throws, the old attribute is put back, but a Modified flag
                    // already set is not cleared.
                    attribute = oldAttribute;
                    throw;
                }
            }
        }
        #endregion

        #region Boolean型変数へのアクセス
        public Boolean B
        {
            get
            {
                // Null or empty data reads as false. Text that bool.Parse rejects, such as "1",
                // throws FormatException, which the catch passes on unchanged.
                try { return (false == string.IsNullOrEmpty(data)) ? bool.Parse(data) : false; }
                catch { throw; }
            }
            set
            {
                try
                {
                    if (owner.IsReadOnly) { return; }
                    if (attribute == FieldAttribute.上書入力 || attribute == FieldAttribute.入力) { return; }
                    // This is the only typed setter that updates Modified, and only when the
                    // stored text differs; |= keeps an earlier true. For example, data "False"
                    // with value true gives "True" != "False", so Modified becomes true.
                    owner.Modified |= (data != value.ToString());
                    data = value.ToString();
                }
                catch { throw; }
            }
        }
        #endregion

        #region 10進数型変数へのアクセス
        public Decimal C
        {
            get
            {
                // decimal.Parse uses the current culture, so text stored under another culture's
                // decimal separator may fail to parse.
                try { return (false == string.IsNullOrEmpty(data)) ? decimal.Parse(data) : 0; }
                catch { throw; }
            }
            set
            {
                try
                {
                    if (owner.IsReadOnly) { return; }
                    if (attribute == FieldAttribute.上書入力 || attribute == FieldAttribute.入力) { return; }
                    // Zero is stored as "0" whatever its scale: 0.00m equals 0, so it becomes "0",
                    // while 1.50m keeps its scale as "1.50". Modified is left untouched, unlike in
                    // B.
                    data = (value != 0) ? value.ToString() : "0";
                }
                catch { throw; }
            }
        }
        #endregion

        #region 倍精度浮動小数点変数へのアクセス
        public Double D
        {
            get
            {
                try { return (false == string.IsNullOrEmpty(data)) ? double.Parse(data) : 0; }
                catch { throw; }
            }
            set
            {
                try
                {
                    if (owner.IsReadOnly) { return; }
                    if (attribute == FieldAttribute.上書入力 || attribute == FieldAttribute.入力) { return; }
                    // -0.0 also equals 0 and is stored as "0"; other values go through
                    // double.ToString in the current culture.
                    data = (value != 0) ? value.ToString() : "0";
                }
                catch { throw; }
            }
        }
        #endregion

        #region DateTime型変数へのアクセス
        public DateTime DT
        {
            get
            {
                // Empty data reads as DateTime.MinValue, so an unset field and a stored MinValue
                // look alike to callers.
                try { return (false == string.IsNullOrEmpty(data)) ? DateTime.Parse(data) : DateTime.MinValue; }
                catch { throw; }
            }
            set
            {
                try
                {
                    if (owner.IsReadOnly) { return; }
                    if (attribute == FieldAttribute.上書入力 || attribute == FieldAttribute.入力) { return; }
                    // The default ToString format keeps whole seconds only, so a value read back
                    // after this write has lost its fraction of a second.
                    data = value.ToString();
                }
                catch { throw; }
            }
        }
        #endregion

        #region フィールド名
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                if (owner.IsReadOnly) { return; }
                // Only this item changes; wrappers already returned by L or LV copied the old name
                // when they were built and keep it.
                fieldName = value;
            }
        }
        #endregion

        #region Image型変数へのアクセス
        public Image G
        {
            get
            {
                try
                {
                    ImageConverter conv = new ImageConverter();
                    // data is decoded as base64 and the bytes are handed to ImageConverter; null
                    // data makes FromBase64String throw ArgumentNullException.
                    byte[] decodedBin = Convert.FromBase64String(data);
                    return (System.Drawing.Image)conv.ConvertFrom(decodedBin);
                }
                catch { throw; }
            }
            set
            {
                try
                {
                    // This setter checks neither IsReadOnly nor the attribute, and it neither
                    // updates Modified nor raises an event.
                    ImageConverter conv = new ImageConverter();
                    byte[] encodedBin = (byte[])conv.ConvertTo(value, typeof(byte[]));
                    this.data = Convert.ToBase64String(encodedBin);
                }
                catch { throw; }
            }
        }
        #endregion

        #region Integer型変数へのアクセス
        public int I
        {
            get
            {
                // NumberStyles.Any accepts group separators, currency symbols and parentheses.
                // Where the comma is the group separator, "1,234" reads as 1234, "(5)" reads as -5
                // and "1.0" reads as 1.
                try { return (false == string.IsNullOrEmpty(data)) ? int.Parse(data, System.Globalization.NumberStyles.Any) : 0; }
                catch { throw; }
            }
            set
            {
                try
                {
                    if (owner.IsReadOnly) { return; }
                    if (attribute == FieldAttribute.上書入力 || attribute == FieldAttribute.入力) { return; }
                    data = (value != 0) ? value.ToString() : "0";
                }
                catch { throw; }
            }
        }
        #endregion

        #region リスト名
        public string LName
        {
            get { return listtag; }
            set
            {
                if (owner.IsReadOnly) { return; }
                // Stored only; the wrappers obtain the list name from owner.getListNameProc, not
                // from this field.
                listtag = value;
            }
        }
        #endregion

        #region リストの値
        public string LItems
        {
            get { return listItems; }
            set
            {
                if (owner.IsReadOnly) { return; }
                listItems = value;
            }
        }
        #endregion

        #region リストの値へのアクセス
        public ListWrapper L
        {
            get
            {
                // A new wrapper is built on each access, holding the owner and the field name as
                // they are now. No list data is fetched until it is indexed with a DataRow.
                return new ListWrapper(owner, fieldName);
            }
        }
        #endregion

        #region ヘルプリストの値へのアクセス
        public ListViewWrapper LV
        {
            get
            {
                return new ListViewWrapper(owner, fieldName);
            }
        }
        #endregion

        #region String型変数へのアクセス
        public String S
        {
            get
            {
                // Returns the raw text, which can be null if S, SS or ESS stored null.
                try { return data; }
                catch { throw; }
            }
            set
            {
                try
                {
                    if (owner.IsReadOnly) { return; }
                    if (attribute == FieldAttribute.上書入力 || attribute == FieldAttribute.入力) { return; }
                    // Stores the text as given, with none of the zero handling of the numeric
                    // setters, no Modified update and no event.
                    data = value;
                }
                catch { throw; }
            }
        }
        public string SC
        {
            set
            {
                try
                {
                    // Goes through setData, so unlike S it skips the attribute gate but marks the
                    // owner modified and raises the change event.
                    setData(value);
                }
                catch { throw; }
            }
        }
        #endregion

        #region String型変数へのアプリ内部専用アクセス
        public String SS
        {
            set
            {
                if (owner.IsReadOnly) { return; }
                // Read-only is honoured, but the attribute gate, Modified and the change event are
                // all skipped.
                data = value;
            }
        }
        //ライブラリ内部専用
        public String ESS
        {
            set
            {
                // No checks at all: this writes even on a read-only owner or under an input
                // attribute.
                data = value;
            }
        }
        #endregion

        #region タグ値
        public String Tag
        {
            get { return tag; }
            set
            {
                if (owner.IsReadOnly) { return; }
                tag = value;
            }
        }
        #endregion

        #endregion
    }


    #region リストラッパー
    /// <summary>
    /// Resolves one field's list per DataRow. getListNameProc returns a list name and sets a ref
    /// flag; with the flag set, the rows come from getDenshiListProc, and otherwise from
    /// ListManager under that name.
    /// </summary>
    public class ListWrapper
    {
        string _fieldName;
        DataManager _owner;
        /// <summary>
        /// Reset to false before each proc call, so a proc that never assigns the ref parameter
        /// selects the ListManager path; this field and _listName keep the last resolution between
        /// accesses.
        /// </summary>
        bool _isDenshi;
        string _listName;

        public ListWrapper(DataManager owner_, string FieldName_)
        {
            _owner = owner_;
            _fieldName = FieldName_;
        }
        public string[,] this[DataRow row_]
        {
            get
            {
                if (null != _owner.getListNameProc)
                {
                    _isDenshi = false;
                    _listName = _owner.getListNameProc(_owner, _fieldName, row_, ref _isDenshi);
                    if (_isDenshi)
                    {
                        return _owner.getDenshiListProc(_owner, _fieldName, row_);
                    }
                    else
                    {
                        return ListManager.GetList(_owner, _fieldName, _listName);
                    }
                }
                // Without a name proc the getter yields an empty 0-by-0 array rather than null, so
                // GetLength(0) is still valid.
                return new string[0, 0];
            }
            set
            {
                if (!_owner.IsReadOnly)
                {
                    if (null != _owner.getListNameProc)
                    {
                        _isDenshi = false;
                        _listName = _owner.getListNameProc(_owner, _fieldName, row_, ref _isDenshi);
                        // When the flag is set, the assignment is dropped without error; only
                        // ListManager lists are written.
                        if (_isDenshi) { return; }
                        ListManager.SetList(_owner, _fieldName, _listName, value);
                    }
                }
            }
        }
    }
    #endregion

    #region ヘルプリスト値へのアクセス
    /// <summary>
    /// Uses the same name and flag resolution as ListWrapper, but its indexer is read-only and
    /// yields a single string per row.
    /// </summary>
    public class ListViewWrapper
    {
        DataManager _owner;
        string _fieldName;
        bool _isDenshi;

        public ListViewWrapper(DataManager owner_, string FieldName_)
        {
            _owner = owner_;
            _fieldName = FieldName_;
        }
        public string this[DataRow row_]
        {
            get
            {
                if (null != _owner.getListNameProc)
                {
                    _isDenshi = false;
                    string ListName = _owner.getListNameProc(_owner, _fieldName, row_, ref _isDenshi);
                    if (_isDenshi)
                    {
                        // The alternative view proc is optional: when it is null, an empty string
                        // is returned instead of calling it.
                        if (null != _owner.getDenshiListViewProc)
                        {
                            return _owner.getDenshiListViewProc(_owner, _fieldName, row_);
                        }
                        else { return string.Empty; }
                    }
                    return ListManager.GetValue(_owner, _fieldName, ListName, row_);
                }
                // A missing name proc also yields an empty string, so empty covers both an
                // unconfigured owner and an empty value.
                return string.Empty;
            }
        }
    }
    #endregion
}
