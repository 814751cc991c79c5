/*
 * A serializable list of grid columns, each pairing a column key with a width. Items starts as an
 * empty list rather than null.
 */
using System.Collections.Generic;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    /// <summary>データ一覧グリッドの列設定 (GridSetting.xml): each column's key and width.</summary>
    public class ColumnSettingForSave : SerializableClass
    {
        public List<ColumnSettingForSaveItem> Items { get; set; } = new List<ColumnSettingForSaveItem>();
    }

    /// <summary>一列の設定。</summary>
    public class ColumnSettingForSaveItem
    {
        public string Key { get; set; }
        public int Width { get; set; }
    }
}
