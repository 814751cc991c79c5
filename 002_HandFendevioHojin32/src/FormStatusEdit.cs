/*
 * Reuses the open-data list form to change the status field of the chosen data files instead of
 * opening them. A drop-down added beside the OK button picks the new status. SelectDatasProc then
 * opens each file in SelectDatas, writes the status unless the file is in use, saves, closes it,
 * and finally redraws the list.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// ステータス変更：選んだデータのステータス（X_STATUS）を「編集可（作成中）」か「編集不可（作成済）」にする。
    /// 作成済のデータは読み取り専用で開かれる。
    /// </summary>
    public class FormStatusEdit : FormOpenBase
    {
        readonly ComboBox comboStatus = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 120 };

        public FormStatusEdit()
        {
            Text = "ステータス変更";
            ClientSize = new System.Drawing.Size(984, 663);
            IsStatusEditable = true;
            userControlDataList1.Check.IsUse = true;
            userControlDataList1.HojinKubun.IsUse = true;
            // The item order matters: SelectDatasProc maps index 1 to 作成済 and any other index to
            // 作成中.
            comboStatus.Items.AddRange(new object[] { DataStatusTypeDisplay.編集可, DataStatusTypeDisplay.編集不可 });
            comboStatus.SelectedIndex = 0;
            // Added to the OK button's parent so the choice sits next to the button that runs
            // SelectDatasProc.
            buttonOK.Parent.Controls.Add(comboStatus);
            ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "ステータス変更(&O)";
            SearchFormShow = delegate { using (FormSearch frm = new FormSearch()) { SearchFormShowProc(frm); } };
            OptionFormShow = delegate { using (FormOptionSetting frm = new FormOptionSetting()) { OptionFormShowProc(frm); } };
        }

        /// <summary>選んだ各データのステータスを書き換える（他で使われているデータは飛ばす）</summary>
        protected override bool SelectDatasProc()
        {
            // Example: picking 編集不可 gives index 1 and so 作成済; 編集可 gives index 0 and so 作成中.
            DataStatusType status = comboStatus.SelectedIndex == 1 ? DataStatusType.作成済 : DataStatusType.作成中;
            DataManager dm = new DataManager();
            foreach (string fileName in SelectDatas)
            {
                dm.Open(fileName, true);
                try
                {
                    // A file in use is skipped without any message, but the finally block still
                    // closes it.
                    if (!dm.IsInUse)
                    {
                        // The enum name itself, such as "作成済", is the text that gets stored.
                        dm["X_STATUS"].SS = status.ToString();
                        dm.Save();
                    }
                }
                finally
                {
                    dm.Close();
                }
            }
            // Redrawn once after the loop so the list shows the new statuses; the method returns
            // true whether or not files were skipped.
            userControlDataList1.Redraw();
            return true;
        }
    }
}
