/*
 * Builds the grid rows of a data list from files on disk. SearchDirectory collects the files with
 * the configured extension under CurrentDirectory, including sub-directories when the selected
 * user filter asks for it. ListUpData turns each file into a KaikeiData and, if the record passes
 * the system and user filters, into a row whose cells come from the column settings' format
 * strings. Assigning SelectDatas lists an explicit set of files without filtering. The column data
 * source and filters belong to the parent control, and the rows and KaikeiData list are cleared at
 * the start of each listing.
 */
using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda.KaikeiImport
{
    public class KaikeiDataCollection
    {
        List<KaikeiData> kaikeiDatas;
        DataListColumnSettings columnSettings;
        string currentDirectory;
        bool isSearchSubDirectory;
        List<string> selectDatas;
        string fileExtention;
        FilterManagerKaikei systemFilter;
        FilterManagerKaikei userFilter;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_parentDataListControl"></param>
        /// <param name="workDirectory_"></param>
        public KaikeiDataCollection(UserControlDataListKaikei _parentDataListControl, string workDirectory_)
        {
            // The column settings and both filter managers are taken from the parent control, so a
            // filter selected there applies here.
            kaikeiDatas = new List<KaikeiData>();
            this.columnSettings = _parentDataListControl.dataListColumnSettings1;
            this.systemFilter = _parentDataListControl.SystemFilter;
            this.userFilter = _parentDataListControl.UserFilter;
            this.CurrentDirectory = workDirectory_;

        }

        /// <summary>
        /// カレントフォルダー
        /// </summary>
        public string CurrentDirectory
        {
            get { return currentDirectory; }
            set { currentDirectory = value; }
        }

        /// <summary>
        /// リストアップするデータのファイル名
        /// </summary>
        public List<string> SelectDatas
        {
            // Write-only. Assigning a non-null list immediately rebuilds the rows from those files
            // with filtering off; null only clears the stored list.
            set
            {
                selectDatas = value;
                if (selectDatas != null)
                {
                    this.ListUpData(false);
                }
            }
        }

        /// <summary>
        /// ファイル拡張子
        /// </summary>
        public string FileExtention
        {
            get { return fileExtention; }
            set { fileExtention = value; }
        }

        /// <summary>
        /// ファイル名を指定宇KaikeiDataを返す
        /// </summary>
        public KaikeiData this[string fileName_]
        {
            // Matches on the full path, since SetFileInfo stores FileInfo.FullName in FileName.
            // Returns the first match, or null.
            get
            {
                foreach (KaikeiData kd in this.kaikeiDatas)
                {
                    if (kd.FileName == fileName_)
                    {
                        return kd;
                    }
                }
                return null;

            }

        }

        /// <summary>
        /// Re-runs the directory search and filtering, replacing all current rows.
        /// </summary>
        public void ReDrawList()
        {
            this.SearchDirectory();
        }

        void ListUp_Sub(Infragistics.Win.UltraWinDataSource.UltraDataRow row_, string key_, object value_)
        {
            // Null and empty values leave the cell unset. A false bool still converts to non-empty
            // text, so check-box cells are always written.
            if (value_ == null)
            {
                return;
            }

            if (value_.ToString() == "")
            {
                return;
            }
            // STATUS values are replaced by Utility.GetStatusDisplay before being shown.
            if (key_ == "STATUS")
            {
                value_ = Utility.GetStatusDisplay(value_.ToString());
            }
            row_.SetCellValue(key_, value_);

        }

        /// <summary>
        /// KaikeiData→DataListValuesへ登録
        /// </summary>
        void KdToDataRow(KaikeiData kd_, bool filterOn_)
        {
            //フィルターで除外
            if (filterOn_)
            {
                // The system filter runs first and the user filter second, and both must pass. A
                // record rejected by either gets no row, although it stays in the KaikeiData list.
                if (!this.systemFilter.Check(kd_))
                {
                    return;
                }
                if (!this.userFilter.Check(kd_))
                {
                    return;
                }
            }

            if (this.columnSettings != null)
            {
                Infragistics.Win.UltraWinDataSource.UltraDataRow row1;
                // The row is added before any cell is filled, so a record whose columns all fail
                // still appears as an empty row.
                row1 = this.columnSettings.ColumnDataSource.Rows.Add();

                foreach (ColumnSetting cs in this.columnSettings.Items)
                {
                    // Only columns that are in use and have a format are decoded. A failure in one
                    // column is swallowed, so the remaining columns are still filled.
                    try
                    {
                        //フォーマット文を変換
                        if (cs.Format != null && cs.Format != "" && cs.IsUse)
                        {
                            string value;
                            value = KaikeiUtility.FieldFormatDecode(kd_, cs.Format);
                            // Values over 1000 characters are cut to their first 1000; for
                            // example, 1500 characters become 1000.
                            if (value.Length > 1000)
                            {
                                value = value.Remove(1000);
                            }
                            ListUp_Sub(row1, cs.Key, value);
                        }
                        //該当データがyesならチェック
                        if (cs.IsCheckBox)
                        {
                            // Check-box columns show the inverse of IsUse, so a column whose IsUse
                            // is false is checked.
                            ListUp_Sub(row1, cs.Key, !cs.IsUse);

                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }

        }

        /// <summary>
        /// ファイルを取得し、KaikeiDataクラスのインスタンスを生成
        /// </summary>
        void SearchDirectory()
        {
            try
            {
                // Rows and the list are cleared first, so a missing directory leaves an empty
                // grid.
                this.columnSettings.ColumnDataSource.Rows.Clear();
                kaikeiDatas.Clear();

                if (!System.IO.Directory.Exists(this.CurrentDirectory))
                {
                    return;
                }



                //すべてのファイルを検索
                this.isSearchSubDirectory = false;
                // With no user filter selected, the search stays in the top directory.
                if (this.userFilter.CurrentFilterItem != null)
                {
                    this.isSearchSubDirectory = this.userFilter.CurrentFilterItem.IsSearchSubDirectory;
                }
                System.IO.SearchOption searchOption = isSearchSubDirectory ? System.IO.SearchOption.AllDirectories : System.IO.SearchOption.TopDirectoryOnly;
                // The pattern is * plus the extension, so .xml gives *.xml; a null extension gives
                // * and matches every file.
                string[] files = System.IO.Directory.GetFiles(CurrentDirectory, "*" + this.fileExtention, searchOption);
                //リストアップの準備
                if (this.selectDatas == null)
                {
                    this.selectDatas = new List<string>();
                }
                // The found paths replace any earlier selection, so each ReDrawList starts from a
                // fresh search.
                this.selectDatas.Clear();
                //見つかったファイルをリストアップする
                foreach (string s in files)
                {
                    this.selectDatas.Add(s);
                }
                this.ListUpData(true);



            }
            catch (System.Exception ex)
            {
                this.columnSettings.ColumnDataSource.Rows.Clear();
                this.kaikeiDatas.Clear();
                // On failure the grid and list are emptied before the exception is rethrown as
                // LambdaException.
                throw new FendevioCommon2.LambdaException("", ex);
            }

        }

        /// <summary>
        /// 選択したデータをリストアップする
        /// </summary>
        void ListUpData(bool filterOn_)
        {

            try
            {

                this.columnSettings.ColumnDataSource.Rows.Clear();
                kaikeiDatas.Clear();


                //ファイル読み込み、KaikeiDataのリストを作る
                foreach (string selectData in this.selectDatas)
                {
                    try
                    {
                        // Files that have vanished since the search are skipped. Any exception for
                        // one file is swallowed so the remaining files still load.
                        if (!System.IO.File.Exists(selectData))
                        {
                            continue;
                        }

                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(selectData);

                        //KaikeiDataを作る
                        KaikeiData kd = this.MakeKaikeiData(fileInfo);

                        KdToDataRow(kd, filterOn_);

                    }
                    catch (System.Exception)
                    {
                    }
                }
                // The first grid row is selected and activated whenever at least one row exists.
                if (this.columnSettings.Grid.Rows.Count > 0)
                {
                    this.columnSettings.Grid.Rows[0].Selected = true;
                    this.columnSettings.Grid.Rows[0].Activated = true;
                }


            }
            catch (System.Exception)
            {
            }

        }

        /// <summary>
        /// ファイルよりKaikeiDataメソッドを作成
        /// </summary>
        /// <param name="fileInfo_"></param>
        /// <returns></returns>
        KaikeiData MakeKaikeiData(System.IO.FileInfo fileInfo_)
        {
            try
            {
                KaikeiData kaikeiData = new KaikeiData();
                kaikeiData.SetFileInfo(fileInfo_);
                // Every file that is read is kept in the list, whether or not it later passes the
                // filters.
                kaikeiDatas.Add(kaikeiData);
                return kaikeiData;

            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// DataManagerよりKaikeiDataメソッドを作成
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <returns></returns>
        KaikeiData MakeKaikeiData(DataManager dataManager_)
        {
            // Works like the file overload but reads through a DataManager, so the record also
            // gets the value overrides and name marker from SetDataManager.
            KaikeiData kaikeiData = new KaikeiData();
            kaikeiData.SetDataManager(dataManager_);
            kaikeiDatas.Add(kaikeiData);
            return kaikeiData;
        }
    }
}
