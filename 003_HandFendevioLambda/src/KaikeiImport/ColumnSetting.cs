/*
 * Holds the display settings for one grid column (key, caption, format string, use and visibility
 * flags, alignment, sort, grouping, check-box mode, length and memo) as a designer component, so a
 * set of them can be edited in a designer and later read when grid rows are filled. CopyTo moves
 * every setting onto another instance, and Dispose releases the optional component container.
 */
using System;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    /// <summary>
    /// DesignTimeVisible(false) hides instances from visual designers.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ColumnSetting : System.ComponentModel.Component
    {
        int no = 0;
        string _key = "";
        string _caption = "";
        string _format = "";
        /// <summary>
        /// _isUse also drives check-box columns: when rows are filled, a check-box cell shows the
        /// inverse of this flag.
        /// </summary>
        bool _isUse = true;
        bool _isDefaultVisible = true;
        bool excludeFromColumnChooser = false;
        /// <summary>
        /// The field starts at HAlign.Left, matching the designer default on TextHAlign below.
        /// </summary>
        private Infragistics.Win.HAlign _textHAlign = Infragistics.Win.HAlign.Left;
        /// <summary>
        /// -1 is the starting sort order and matches the DefaultValue(-1) declared on SortOrder.
        /// </summary>
        int sortOrder = -1;
        int strCount = 10;
        /// <summary>
        /// Only a reference to a WinForms Label is held here; Dispose releases the component
        /// container and not this Label.
        /// </summary>
        System.Windows.Forms.Label _label = null;
        bool isCheckBox = false;
        Infragistics.Win.UltraWinGrid.SortIndicator defaultSort = SortIndicator.None;
        int visiblePosition = -1;
        bool isParticularSort = false;
        int groupNo = -1;
        FieldAttribute attribute = FieldAttribute.計算;
        /// <summary>
        /// length has no initializer, so it starts at 0.
        /// </summary>
        decimal length;
        /// <summary>
        /// components stays null unless InitializeComponent runs, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ColumnSetting()
        {
        }

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        public int No
        {
            get { return no; }
            set { no = value; }
        }

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        /// <summary>
        /// The DefaultValue attributes tell the designer and property grid which value counts as
        /// the default, so an unchanged value is not written into designer code and is not shown in
        /// bold.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsUse
        {
            get { return _isUse; }
            set { _isUse = value; }
        }

        [System.ComponentModel.DefaultValue(true)]
        public bool IsDefaultVisible
        {
            get { return _isDefaultVisible; }
            set { _isDefaultVisible = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool ExcludeFromColumnChooser
        {
            get { return excludeFromColumnChooser; }
            set { excludeFromColumnChooser = value; }
        }

        [System.ComponentModel.DefaultValue(Infragistics.Win.HAlign.Left)]
        public Infragistics.Win.HAlign TextHAlign
        {
            get { return _textHAlign; }
            set { _textHAlign = value; }
        }

        public System.Windows.Forms.Label Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsCheckBox
        {
            get { return isCheckBox; }
            set { isCheckBox = value; }
        }

        [System.ComponentModel.DefaultValue(Infragistics.Win.UltraWinGrid.SortIndicator.None)]
        public Infragistics.Win.UltraWinGrid.SortIndicator DefaultSort
        {
            get { return defaultSort; }
            set { defaultSort = value; }
        }

        [System.ComponentModel.DefaultValue(-1)]
        public int SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        public int StrCount
        {
            get { return strCount; }
            set { strCount = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsParticularSort
        {
            get { return isParticularSort; }
            set { isParticularSort = value; }
        }

        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; }
        }

        [System.ComponentModel.DefaultValue(-1)]
        public int GroupNo
        {
            get { return groupNo; }
            set { groupNo = value; }
        }

        /// <summary>
        /// FieldAttribute.計算 is both the field's initial value and the declared default, so the two
        /// stay in agreement.
        /// </summary>
        [System.ComponentModel.DefaultValue(FieldAttribute.計算)]
        public FieldAttribute Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }

        /// <summary>
        /// 文字数
        /// </summary>
        public decimal Length
        {
            get { return length; }
            set { length = value; }
        }

        /// <summary>
        /// 説明
        /// </summary>
        public string Memo { get; set; }


        /// <summary>
        /// Copies every setting, Memo included, onto dest_ so that both describe the same column.
        /// Label is a reference type, so both instances then point at the same Label control. dest_
        /// must not be null, or the first assignment throws.
        /// </summary>
        public void CopyTo(ColumnSetting dest_)
        {
            dest_.Key = _key;
            dest_.No = no;
            dest_.Caption = _caption;
            dest_.Format = _format;
            dest_.IsUse = _isUse;
            dest_.IsDefaultVisible = _isDefaultVisible;
            dest_.ExcludeFromColumnChooser = excludeFromColumnChooser;
            dest_.TextHAlign = _textHAlign;
            dest_.Label = _label;
            dest_.IsCheckBox = isCheckBox;
            dest_.DefaultSort = defaultSort;
            dest_.SortOrder = sortOrder;
            dest_.StrCount = strCount;
            dest_.IsParticularSort = IsParticularSort;
            dest_.VisiblePosition = visiblePosition;
            dest_.GroupNo = groupNo;
            dest_.Attribute = attribute;
            dest_.Length = length;
            dest_.Memo = Memo;
        }

        /// <summary>
        /// Standard component disposal: the container is disposed only on an explicit Dispose
        /// (disposing true) and only if it was created; the base class then releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
