namespace Hand.Fendevio.Hojin32
{
    partial class Table_C10005
    {
        private System.ComponentModel.IContainer components = null;
        private global::Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private global::Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private global::Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private global::Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
    }
}
