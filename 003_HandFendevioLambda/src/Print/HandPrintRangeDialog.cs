/*
 * Shows a checklist that lets the user choose which detail rows of a form to print, then returns
 * the choice as a bool array. The caller sets RangeItems and StringItems in either order. Setting
 * StringItems checks each new item from the current array, and setting RangeItems re-checks the
 * items already listed. The array is rebuilt only when the dialog closes with OK.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷範囲の選択。StringItems の各項目を RangeItems の値でチェックして見せ、OK で RangeItems に戻す。
    /// </summary>
    public class HandPrintRangeDialog : Form
    {
        readonly Label labelLetter = new Label();
        readonly CheckedListBox listItems = new CheckedListBox();
        /// <summary>
        /// Starts empty, so items added before RangeItems is set appear unchecked.
        /// </summary>
        bool[] rangeItems = new bool[0];

        public HandPrintRangeDialog()
        {
            Size = new Size(420, 480);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            labelLetter.Dock = DockStyle.Top;
            labelLetter.Height = 32;
            listItems.Dock = DockStyle.Fill;
            listItems.CheckOnClick = true;
            Panel panel = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            // The OK and Cancel buttons close the form through their DialogResult. The all-select
            // button only checks every item and leaves the dialog open.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(200, 8), Size = new Size(90, 28) };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(300, 8), Size = new Size(90, 28) };
            Button all = new Button { Text = "全選択", Location = new Point(8, 8), Size = new Size(90, 28) };
            all.Click += (s, e) => { for (int i = 0; i < listItems.Items.Count; i++) listItems.SetItemChecked(i, true); };
            panel.Controls.AddRange(new Control[] { all, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(listItems);
            Controls.Add(labelLetter);
            Controls.Add(panel);
        }

        public string ID { get; set; }
        public string Title { get { return Text; } set { Text = value; } }
        /// <summary>説明の文</summary>
        public string Letter { get { return labelLetter.Text; } set { labelLetter.Text = value; } }

        /// <summary>選ばれているか（StringItems と同じ順）</summary>
        public bool[] RangeItems
        {
            get { return rangeItems; }
            set
            {
                // Null becomes an empty array. Items past the end of the array are unchecked.
                rangeItems = value ?? new bool[0];
                for (int i = 0; i < listItems.Items.Count; i++)
                    listItems.SetItemChecked(i, i < rangeItems.Length && rangeItems[i]);
            }
        }

        /// <summary>選択肢の表示（渡された時点の内容を写す）</summary>
        public ArrayList StringItems
        {
            set
            {
                listItems.Items.Clear();
                foreach (object item in value)
                    listItems.Items.Add(item, listItems.Items.Count < rangeItems.Length && rangeItems[listItems.Items.Count]);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                // The result keeps the length of the array passed in, not the item count. For
                // example, with 3 flags and 5 items, only the first 3 items are read. With 5 flags
                // and 3 items, the last 2 become false.
                bool[] result = new bool[rangeItems.Length];
                for (int i = 0; i < result.Length && i < listItems.Items.Count; i++)
                    result[i] = listItems.GetItemChecked(i);
                rangeItems = result;
            }
            // The base method is called after the result is stored, so closing handlers already
            // see the new array.
            base.OnFormClosing(e);
        }
    }
}
