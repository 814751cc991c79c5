/*
 * Groups filter details into one keyed filter. Check runs each enabled FilterDetail in list order
 * and stops at the first one that fails, then lets an optional AddCheck callback decide the final
 * result. Details are found by Key through the indexer, and any exception during checking is
 * reported as false.
 */
using System;
using System.Collections.Generic;

namespace Hand.Fendevio.Lambda
{
    [Serializable]
    public class FilterItem
    {
        public delegate bool InvokeAddCheck(MahoujinData mahoujinData_);
        /// <summary>
        /// Backing delegate for AddCheck; with several handlers all are invoked, but Check keeps
        /// only the last one's return value.
        /// </summary>
        private InvokeAddCheck cb;
        public event InvokeAddCheck AddCheck
        {
            add { cb += value; }
            remove { cb -= value; }
        }

        /// <summary>
        /// フィルター項目コンストラクタ
        /// </summary>
        public FilterItem()
        {
            // Starts empty, so Check with no details and no AddCheck handler returns true.
            this.filterDetails = new List<FilterDetail>();
            this.isSearchSubDirectory = false;
        }

        public List<FilterDetail> FilterDetails
        {
            get { return filterDetails; }
            set { filterDetails = value; }
        }

        /// <summary>
        /// フィルター項目リスト
        /// </summary>
        private List<FilterDetail> filterDetails;

        /// <summary>
        /// フィルター項目タイトル
        /// </summary>
        public String Caption
        {
            get { return caption; }
            set { caption = value; }
        }
        String caption;

        /// <summary>
        /// キー
        /// </summary>
        public String Key
        {
            get { return key; }
            set { key = value; }
        }
        String key;

        /// <summary>
        /// 指定ディレクトリ配下のサブディレクトリを検索対象に含めるかの設定。
        /// </summary>
        public bool IsSearchSubDirectory
        {
            get { return isSearchSubDirectory; }
            set { isSearchSubDirectory = value; }
        }
        private bool isSearchSubDirectory;


        /// <summary>
        /// Kept out of XML serialization because it only looks up entries in FilterDetails.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public FilterDetail this[String Key_]
        {
            get 
            {
                // Linear search that returns the first detail with an equal Key, or null when none
                // matches, so duplicate keys hide later entries.
                foreach (FilterDetail filterDetail in this.filterDetails)
                {
                    if (filterDetail.Key == Key_)
                    {
                        return filterDetail;
                    }
                }
                return null;
            }
        }

        public bool Check(MahoujinData MahoujinData_)
        {
            bool isOk;
            try
            {
                isOk = true;
                foreach (FilterDetail detail in this.filterDetails)
                {
                    if (detail.Enabled)
                    {
                        // Disabled details are skipped entirely, so a filter whose details are all
                        // disabled passes unless AddCheck rejects the record.
                        isOk = detail.Check(MahoujinData_);
                        if (isOk == false)
                        {
                            return false;
                        }
                    }
                }

                if (cb != null)
                {
                    // The callback runs only after every enabled detail passes, and its result
                    // replaces the true left by the loop.
                    isOk = cb(MahoujinData_);
                }
                return isOk;
            }
            catch (Exception)
            {
                return false;
            }


        }




    }

}
