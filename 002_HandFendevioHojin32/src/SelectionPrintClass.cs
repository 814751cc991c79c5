/*
 * Prints chosen rows of table C060001, one page for each chosen row. Both SetSelectedItems
 * overloads turn a selection into VIEWIDX values, build a PageDrawClass over those values and
 * append it to drawClasses. The draw class looks up one row per value and sets the page count.
 * During drawing, its handlers supply the row number and reformat or hide certain fields.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class SelectionPrintClass : Lambda.Print.PrintClass
    {
        public SelectionPrintClass(string id_, Lambda.DataManager dm_)
            :base(id_, dm_)
        {
        }

        /// <summary>
        /// The single item is used directly as a VIEWIDX value, so the resulting job has exactly
        /// one page.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            int[] selIndex = new int[1] { item_ };
            PageDrawClass dc = new PageDrawClass(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
            dc.SetViewIndex(selIndex);
            this.drawClasses.Add(dc);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // The rows are filtered and sorted by VIEWIDX, and items_ is read by position against
            // this order, so items_[i] refers to drs[i].
            DataRow[] drs = this.DataManager.T.Tables["C060001"]
                .Select("(C150 = 1) OR (C808 = 1) OR (C1068 = 1)", "VIEWIDX");
            // A first pass counts the true flags to size selIndex. For example, flags
            // {true,false,true} give cnt 2 and selIndex holding the VIEWIDX values of drs[0] and
            // drs[2].
            int cnt = 0;

            foreach (bool bl in items_)
            {
                if (bl)
                {
                    cnt = cnt + 1;
                }
            }

            int[] selIndex = new int[cnt];

            if (items_.Length > 0)
            {
                // cnt is reset to serve as the write position for selIndex.
                cnt = 0;
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        selIndex[cnt++] = (Int32)drs[i]["VIEWIDX"];
                    }
                }
            }

            PageDrawClass dc = new PageDrawClass(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
            dc.SetViewIndex(selIndex);
            this.drawClasses.Add(dc);
        }

        /// <summary>
        /// 印刷クラス内で使用される内部クラス
        /// </summary>
        private class PageDrawClass : HojinDrawClass
        {
            public PageDrawClass(string id_, string printdll_, Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The handlers are attached here so the base drawing code can call them for field
                // filtering and row lookup.
                this.onJudgeJyoken = this.onJudgeJyoken + this.JyokenPrint;
                this.onDataRowNo = this.onDataRowNo + this.GetDataRowNo;
            }

            public void SetViewIndex(int[] value_)
            {
                // All selected rows are held in one group, at index 0.
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = new DataRow[value_.Length];

                if (value_.Length > 0)
                {
                    for (int i = 0; i < value_.Length; i++)
                    {
                        DataRow[] drs = this.DataManager.T.Tables["C060001"].Select(
                            string.Format("VIEWIDX={0}", value_[i]), string.Empty);
                        // A VIEWIDX value with no matching row leaves a null entry in its slot.
                        if (drs.Length > 0)
                        {
                            this.DataRows[0][i] = drs[0];
                        }
                    }

                    // The page count is set to one page per requested value. An empty array leaves
                    // MaxPageNo unchanged.
                    this.MaxPageNo = value_.Length;
                }
            }

            private void JyokenPrint(ref Lambda.Print.OutRecClass outrec_, Lambda.DataManager dm_, Int32 recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "C06000_D_1_C151":
                    case "C06000_D_1_C152":
                    case "C06000_D_1_C153":
                    case "C06000_D_1_C154":
                        // The text is left-padded to 7 characters, and then up to three trailing
                        // zeros are cut one at a time. For example, "1.2000" becomes " 1.2000" and
                        // then " 1.2".
                        outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
                        if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                        {
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                                if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                                {
                                    outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                                }
                            }
                        }
                        break;
                    case "C06000_D_1_C814":
                    case "C06000_D_1_C1049":
                        // The same trimming as above is applied, but with at most two zeros. For
                        // example, "12.500" becomes " 12.500" and then " 12.5".
                        outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
                        if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                        {
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            }
                        }
                        break;
                    case "K01000_T_1_1_54":
                        // The field is printed only when item K01000_T_4_1_1 holds zero.
                        outrec_.IsPrint = (dm_["K01000_T_4_1_1"].I == 0);
                        break;
                }
            }

            private int GetDataRowNo()
            {
                // CurPageNo is returned unchanged as the data row number.
                return this.CurPageNo;
            }
        }
    }
}
