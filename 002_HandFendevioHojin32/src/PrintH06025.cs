/*
 * Builds print drawers for rows of table H060231. Each SetSelectedItems overload turns a selection
 * (one index, or one flag per row) into VIEWIDX values and creates a nested drawer. SetViewIndex
 * then loads the matching rows and sets the page count, and the drawer is added to drawClasses.
 * The drawer hooks three base-class callbacks: a zero-condition test, a per-field output adjuster,
 * and a row-number source that returns the current page number.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    class PrintH06025 : PrintClass
    {
        private class DrawH06025 : HojinDrawClass
        {
            public DrawH06025(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(Zero);
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
            }

            public void SetViewIndex(int[] value_)
            {
                // Only one row group is used, with one slot per index. A slot stays null when no
                // row has that VIEWIDX. On empty input, MaxPageNo keeps its previous value.
                this.DataRows = new System.Data.DataRow[1][];
                this.DataRows[0] = new System.Data.DataRow[value_.Length];

                if (value_.Length > 0)
                {
                    for (int i = 0; i < value_.Length; i++)
                    {
                        System.Data.DataRow[] rows = DataManager.T.Tables["H060231"].Select(String.Format("VIEWIDX = {0}", value_[i]));
                        if (rows.Length > 0)
                        {
                            this.DataRows[0][i] = rows[0];
                        }
                    }
                    this.MaxPageNo = value_.Length;
                }
            }

            /// <summary>
            /// Returns true for C409 when C405 is nonzero and for C414 when C410 is nonzero. Every
            /// other field gives false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "H06023_D_1_C409":
                        return (decimal)DataRows[0][recno_]["C405"] != 0;

                    case "H06023_D_1_C414":
                        return (decimal)DataRows[0][recno_]["C410"] != 0;
                }

                return false;
            }

            private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "H06023_D_1_C403":
                        // When the text has exactly one line, it is stretched by 1.8.
                        if (outrec_.Text.Length == 1)
                        {
                            outrec_.Stretch = 1.8F;
                        }
                        return;

                    // その他

                    case "H06023_D_1_C430":
                    case "H06023_D_1_C447":
                    case "H06023_D_1_C455":
                    case "H06023_D_1_C456":
                    case "H06023_D_1_C474":
                        // Adds thousands separators to the integer part and keeps any fraction
                        // unchanged. For example, "1234567.89" splits into "1234567" and "89" and
                        // becomes "1,234,567.89", while "500" stays "500".
                        if (outrec_.Text[0] != "")
                        {
                            string[] parts = outrec_.Text[0].Split('.');
                            decimal ss = Convert.ToDecimal(parts[0]);
                            outrec_.Text[0] = ss.ToString("#,##0") + (parts.Length > 1 ? String.Format(".{0}", parts[1]) : "");
                        }
                        break;
                }
            }

            private int GetDataRowNo()
            {
                return this.CurPageNo;
            }
        }

        public PrintH06025(string id_, DataManager dm_) : base(id_, dm_) { }

        public override void SetSelectedItems(int item_)
        {
            // A single index is wrapped so it takes the same path as a multi-selection.
            int[] items = { item_ };
            DrawH06025 draw = new DrawH06025(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
            draw.SetViewIndex(items);
            this.drawClasses.Add(draw);
        }

        public override void SetSelectedItems(bool[] items_)
        {
            // Rows with C44 = 1 are sorted by VIEWIDX. Flag i in items_ refers to rows[i], so the
            // flags must follow that order.
            System.Data.DataRow[] rows = DataManager.T.Tables["H060231"].Select("C44 = 1", "VIEWIDX");

            int SelectedCount = 0;
            // The selected flags are counted first so the result array can be sized exactly.
            foreach (bool s in items_)
            {
                if (s == true)
                {
                    SelectedCount++;
                }
            }
            int[] selecteditems = new int[SelectedCount];
            

            if (items_.Length > 0)
            {
                // The counter is reused as the write position, so indices keep the order of the
                // flags.
                SelectedCount = 0;
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        selecteditems[SelectedCount++] = (int)rows[i]["VIEWIDX"];
                    }
                }
            }

            DrawH06025 draw = new DrawH06025(this.ID, PrintHojin.PRINTDATADLL, this.DataManager);
            draw.SetViewIndex(selecteditems);
            this.drawClasses.Add(draw);
        }
    }
}
