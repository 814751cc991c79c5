/*
 * A dialog hosts a control that lists a data's header as caption and value rows in a two-column
 * list view. Setting Data on the dialog passes the data to the control, and the control's setter
 * rebuilds the list at once. The rows come from three fixed header fields, then any ViewItems a
 * product adds, then the file name and last write time. ViewItemClass pairs a caption with a
 * format, and its TypeConverter turns it to and from the "caption|format" text used in resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>データのプロパティ（ヘッダー）を見るダイアログの基底。データ一覧のダイアログが使う。</summary>
    public class DialogPropertyEditBase : FormBase
    {
        protected UserControlDataProperty userControlDataProperty1 = new UserControlDataProperty { Dock = DockStyle.Fill };

        public DialogPropertyEditBase()
        {
            Text = "プロパティ";
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(userControlDataProperty1);
        }

        /// <summary>見るデータ</summary>
        public MahoujinData Data
        {
            // The dialog keeps no data of its own; it reads and writes straight through to the
            // control.
            get { return userControlDataProperty1.Data; }
            set { userControlDataProperty1.Data = value; }
        }
    }

    /// <summary>データのヘッダーの一覧：番号・名称・ステータス・ファイルと、製品ごとの項目（ViewItems）</summary>
    public class UserControlDataProperty : UserControl
    {
        readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        MahoujinData data;

        public UserControlDataProperty()
        {
            ViewItems = new List<ViewItemClass>();
            listView.Columns.Add("項目", 160);
            listView.Columns.Add("内容", 360);
            Controls.Add(listView);
        }

        /// <summary>製品ごとに足す項目</summary>
        public List<ViewItemClass> ViewItems { get; private set; }

        public MahoujinData Data
        {
            get { return data; }
            // Each assignment rebuilds the list, so items added to ViewItems later appear only on
            // the next assignment.
            set { data = value; ListUp(); }
        }

        void ListUp()
        {
            listView.Items.Clear();
            // A null data leaves the list empty.
            if (data == null) { return; }
            // The fixed rows always come first, ahead of the product items, and the name field
            // comes from LambdaMainProperty.
            List<ViewItemClass> items = new List<ViewItemClass> {
                new ViewItemClass("番号", "<X_Number>"), new ViewItemClass("名称", "<" + LambdaMainProperty.NameField + ">"),
                new ViewItemClass("ステータス", "<X_STATUS>") };
            items.AddRange(ViewItems);
            foreach (ViewItemClass item in items)
            {
                // Each value is produced by Utility.FieldFormatDecode from the data and the item's
                // format.
                listView.Items.Add(item.Caption).SubItems.Add(Utility.FieldFormatDecode(data, item.Format));
            }
            listView.Items.Add("ファイル").SubItems.Add(data.FileName);
            listView.Items.Add("更新日時").SubItems.Add(data.LastWriteTime);
        }
    }

    /// <summary>プロパティの一項目：見出しと、ヘッダーの値の書式（&lt;X_xxx&gt; や &lt;X_xxx=0:A,1:B&gt;）。リソースでは "見出し|書式"。</summary>
    [TypeConverter(typeof(ViewItemClassConverter))]
    public class ViewItemClass
    {
        public ViewItemClass(string caption_, string format_)
        {
            Caption = caption_;
            Format = format_;
        }

        public string Caption { get; set; }
        public string Format { get; set; }
    }

    /// <summary>"見出し|書式" と ViewItemClass の変換</summary>
    public class ViewItemClassConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = value as string;
            // Any value that is not a string is passed to the base converter.
            if (text == null) { return base.ConvertFrom(context, culture, value); }
            int bar = text.IndexOf('|');
            // Only the first bar splits the text: "A|B|C" gives caption "A" and format "B|C". Text
            // with no bar becomes the caption with an empty format.
            return bar < 0 ? new ViewItemClass(text, "") : new ViewItemClass(text.Substring(0, bar), text.Substring(bar + 1));
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            ViewItemClass item = value as ViewItemClass;
            // This joins caption and format with a bar, the form that ConvertFrom parses back.
            if (destinationType == typeof(string) && item != null) { return item.Caption + "|" + item.Format; }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
