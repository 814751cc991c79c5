/*
 * Keeps the list of available filter items and which one is selected. Check applies only the
 * selected item, so records pass unfiltered until Select is called with a non-null item.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Lambda
{
    public class FilterManager : SerializableClass
    {
        public FilterManager()
        {
            this.filterItems = new List<FilterItem>();
        }
        List<FilterItem> filterItems = null;

        public List<FilterItem> FilterItems
        {
            get { return filterItems; }
            set { filterItems = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public FilterItem this[String Key_]
        {
            get
            {
                // Returns the first item whose Key equals the argument, or null when none matches.
                foreach (FilterItem filterItem in this.filterItems)
                {
                    if (filterItem.Key == Key_)
                    {
                        return filterItem;
                    }
                }
                return null;


            }
        }

        public FilterItem CurrentFilterItem
        {
            get { return currentFilterItem; }
        }
        private FilterItem currentFilterItem;

        /// <summary>
        /// Select(null) clears the selection, after which Check accepts every record.
        /// </summary>
        public void Select(FilterItem FilterItem_)
        {
            this.currentFilterItem = FilterItem_;
        }

        public bool Check(MahoujinData MahoujinData_)
        {
            if (this.currentFilterItem == null)
            {
                return true;
            }
            return this.currentFilterItem.Check(MahoujinData_);
        }



    }
}
