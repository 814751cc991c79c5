/*
 * Both constructors defer to Table_C06561Base, and the DataManager one passes the manager to the
 * base constructor rather than setting D here; the button passes this form and its D to
 * ImportData.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C06561 の画面：項目は C06560 のもの。データ受入で H06200 の数字を受け入れる。
    /// </summary>
    public partial class Table_C06561 : Table_C06561Base
    {
        public Table_C06561()
        {
            InitializeComponent();
        }

        public Table_C06561(DataManager dataManager_)
            : base(dataManager_)
        {
            InitializeComponent();
        }

        /// <summary>
        /// データ受入れをおこないます
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Works on whatever D the base constructor stored, which stays unset when the
            // parameterless constructor was used.
            this.ImportData(this, this.D);
        }
    }
}
