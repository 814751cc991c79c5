using System.Data;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// メニューデータ（MenuData.xml の形）：テーブル MainMenu、１行が１区分（KUBUN）の１帳票（ID）。
    /// </summary>
    public class MainMenuDataSet : DataSet
    {
        public MainMenuDataSet() : base("MainMenuDataSet")
        {
            DataTable menu = Tables.Add("MainMenu");
            menu.Columns.Add("ID", typeof(string));
            menu.Columns.Add("KUBUN", typeof(string));
            menu.Columns.Add("MEI", typeof(string));
            menu.Columns.Add("VISIBLE", typeof(bool));
            menu.Columns.Add("LEVEL", typeof(int));
            menu.Columns.Add("SORT", typeof(int));
            menu.Columns.Add("CANDEL", typeof(bool));
            menu.PrimaryKey = new DataColumn[] { menu.Columns["ID"], menu.Columns["KUBUN"] };
        }
    }
}
