using System.Collections.Generic;
using System.Data;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The selection lists of the fields (rows of {value, display text}), by list name. A list
    /// written for one field is read back by every field that names the same list.
    /// </summary>
    public static class ListManager
    {
        static readonly Dictionary<string, string[,]> lists = new Dictionary<string, string[,]>();

        public static string[,] GetList(DataManager owner_, string fieldName_, string listName_)
        {
            string[,] list;
            return (listName_ != null && lists.TryGetValue(listName_, out list)) ? list : new string[0, 0];
        }

        public static void SetList(DataManager owner_, string fieldName_, string listName_, string[,] list_)
        {
            if (listName_ != null) { lists[listName_] = list_; }
        }

        /// <summary>一覧を保存する。The lists are made at the start (FormMain) and filled again by the calculations (e.g. CalculateH04TEN), so none is written.</summary>
        public static void Save()
        {
        }

        /// <summary>
        /// The display text of the field's value (the detail column of a detail field
        /// &lt;ID&gt;_D_n_Ck in row_, else the field) in the list; "" when not listed.
        /// </summary>
        public static string GetValue(DataManager owner_, string fieldName_, string listName_, DataRow row_)
        {
            int pos = fieldName_.LastIndexOf("_C");
            string value = (row_ != null && pos > 0) ? row_[fieldName_.Substring(pos + 1)].ToString() : owner_[fieldName_].S;
            string[,] list = GetList(owner_, fieldName_, listName_);
            for (int i = 0; i < list.GetLength(0); i++)
            {
                if (list.GetLength(1) > 1 && list[i, 0] == value) { return list[i, 1]; }
            }
            return string.Empty;
        }
    }
}
