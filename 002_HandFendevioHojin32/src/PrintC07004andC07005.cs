/*
 * Builds the print drawers for the C07004 main form and the C07005 sub form, driven by rows of
 * table C060001 sorted by VIEWIDX. The public entry points turn a 1-based position into that
 * sorted row's C1 code and pass both to the private AddDrawClass, which picks the form id variant
 * and appends one or both nested drawers to drawClasses. Each drawer, once given its ViewIndex,
 * narrows DataRows to the matching VIEWIDX rows. It also hooks its JyokenPrint into the base
 * per-field event to hide, reformat or replace field text as records are output.
 */
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class PrintC07004andC07005 : PrintClass
    {
        public PrintC07004andC07005(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        /// <summary>
        /// item_ is 1-based in VIEWIDX order, so item 3 reads sorted row index 2; preview is true,
        /// so both forms are added whatever base.ID is.
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            var viewIndex = base.DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");
            AddDrawClass(item_, viewIndex[item_ - 1]["C1"].ToString(), true);
        }

        /// <summary>
        /// Position i in items_ maps to view index i + 1 and sorted row i. An empty array still
        /// adds one drawer with index 1 and an empty code, which takes the "_1" ids. Preview is
        /// false, so only the form matching base.ID is added.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            var viewIndex = base.DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");

            if (items_.Length > 0)
            {
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        AddDrawClass(i + 1, viewIndex[i]["C1"].ToString(), false);
                    }
                }
            }
            else
            {
                AddDrawClass(1, "", false);
            }
        }

        /// <summary>
        /// Codes "48" and "49" keep the plain ids; any other code, the empty string included, gets
        /// the "_1" suffix, so "13" yields "C07004_1" and "C07005_1".
        /// </summary>
        private void AddDrawClass(int index_, string prefCode_, bool preview_)
        {
            string id07004 = "C07004", id07005 = "C07005";
            switch (prefCode_)
            {
                case "48":
                case "49":
                    break;
                default:
                    id07004 += "_1";
                    id07005 += "_1";
                    break;
            }

            // Without preview, base.ID alone decides: "C07004" adds only the main drawer, "C07005"
            // only the sub drawer, and any other id adds neither.
            if (preview_ || base.ID == "C07004")
            {
                DrawHojinForm d07004 = new DrawHojinForm(id07004, PrintHojin.PRINTDATADLL, base.DataManager);
                d07004.ViewIndex = index_;
                drawClasses.Add(d07004);
            }
            if (preview_ || base.ID == "C07005")
            {
                DrawHojinSubForm d07005 = new DrawHojinSubForm(id07005, PrintHojin.PRINTDATADLL, base.DataManager);
                d07005.ViewIndex = index_;
                drawClasses.Add(d07005);
            }
        }

        /// <summary>
        /// Public counterpart of the single-item overload: the same lookup by 1-based position,
        /// always with preview on.
        /// </summary>
        public void AddDrawClass(int index_)
        {
            var viewIndex = base.DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");
            AddDrawClass(index_, viewIndex[index_ - 1]["C1"].ToString(), true);
        }

        /// <summary>
        /// Main-form drawer that knows whether its view index is 1 and uses that to gate several
        /// optional fields.
        /// </summary>
        private class DrawHojinForm : HojinDrawClass
        {
            public int ViewIndex
            {
                set { SetViewIndex(value); }
            }
            /// <summary>
            /// Set only by SetViewIndex, so it stays false until ViewIndex is assigned; JyokenPrint
            /// reads it for its case 2 rules and the address fields.
            /// </summary>
            private bool IsHonsha;

            public DrawHojinForm(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Handlers are attached in the constructor so they are in place before any field
                // is drawn.
                onJudgeJyoken += JyokenPrint;
                onDataRowNo += GetDataRowNo;
            }

            public void SetViewIndex(int value_)
            {
                // A single row group holding the C060001 rows whose VIEWIDX equals value_; recno_
                // in JyokenPrint indexes into this group.
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = base.DataManager.T.Tables["C060001"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                IsHonsha = value_.Equals(1);
                // Mirrors the flag into the base class member so base drawing code sees the same
                // value.
                IsHonshaInherit = IsHonsha;
            }

            /// <summary>
            /// Runs once per output record; the field name picks a rule, and fields not listed here
            /// pass through unchanged.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string outTxt;
                switch (outrec_.FieldName.ToString())
                {
                    case "K01000_T_1_1_62":
                    case "K01000_T_1_1_63":
                    case "K01000_T_1_1_65":
                    case "K01000_T_1_1_66":
                        // These four fields have their stored short value replaced by the result
                        // of Utility.GengoFromShort.
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;
                    case "K01000_T_1_1_54":
                        // Printed only while K01000_T_4_1_1 is 0.
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;

                    // Setting 0 always prints, 1 never prints, and 2 prints only when IsHonsha is
                    // false; any other value leaves IsPrint as it was. The cases below repeat this
                    // pattern, each with its own setting field.
                    case "X_DAIHYONMKN":
                        switch (dm_["C06000_T_1_1_6"].I)
                        {
                            case 0: outrec_.IsPrint = true; break;
                            case 1: outrec_.IsPrint = false; break;
                            case 2: outrec_.IsPrint = !IsHonsha; break;
                        }
                        break;
                    case "X_DAIHYONM":
                        switch (dm_["C06000_T_1_1_1"].I)
                        {
                            case 0: outrec_.IsPrint = true; break;
                            case 1: outrec_.IsPrint = false; break;
                            case 2: outrec_.IsPrint = !IsHonsha; break;
                        }
                        break;
                    case "X_KEIRSEKININSHAKN":
                        switch (dm_["C06000_T_1_1_9"].I)
                        {
                            case 0: outrec_.IsPrint = true; break;
                            case 1: outrec_.IsPrint = false; break;
                            case 2: outrec_.IsPrint = !IsHonsha; break;
                        }
                        break;
                    case "X_KEIRSEKININSHA":
                        switch (dm_["C06000_T_1_1_2"].I)
                        {
                            case 0: outrec_.IsPrint = true; break;
                            case 1: outrec_.IsPrint = false; break;
                            case 2: outrec_.IsPrint = !IsHonsha; break;
                        }
                        break;
                    case "X_ZEIRISHIJIMUSYONM":
                        switch (dm_["C06000_T_1_1_7"].I)
                        {
                            case 0: outrec_.IsPrint = true; break;
                            case 1: outrec_.IsPrint = false; break;
                            case 2: outrec_.IsPrint = !IsHonsha; break;
                        }
                        break;
                    // One setting, C06000_T_1_1_3, controls all three of these fields together.
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        switch (dm_["C06000_T_1_1_3"].I)
                        {
                            case 0: outrec_.IsPrint = true; break;
                            case 1: outrec_.IsPrint = false; break;
                            case 2: outrec_.IsPrint = !IsHonsha; break;
                        }
                        break;
                    case "X_ZEIRISHITELtel1":
                        switch (dm_["C06000_T_1_1_8"].I)
                        {
                            case 0: outrec_.IsPrint = true; break;
                            case 1: outrec_.IsPrint = false; break;
                            case 2: outrec_.IsPrint = !IsHonsha; break;
                        }
                        break;
                    // When CKYOTU_T_11_1_1 is 0 and this is not view index 1, the text becomes the
                    // row's C5 with CR and LF removed; otherwise the field prints only when
                    // IsHonsha is false.
                    case "X_NOZEISHAADR":
                        if (dm_["CKYOTU_T_11_1_1"].I == 0 && !IsHonsha)
                        {
                            outrec_.Text = new string[1] { base.DataRows[0][recno_]["C5"].ToString().Replace("\r", "").Replace("\n", "") };
                        }
                        else
                        {
                            outrec_.IsPrint = !IsHonsha;
                        }
                        break;
                    // Under the same condition as X_NOZEISHAADR, the text is taken from the
                    // X_NOZEISHAADR value and forced to print. Otherwise the lines are joined into
                    // one element, so {"a", "b"} becomes {"ab"}.
                    case "C06000_D_1_C5":
                        if (dm_["CKYOTU_T_11_1_1"].I == 0 && !IsHonsha)
                        {
                            outrec_.Text = new string[1] { base.DataManager["X_NOZEISHAADR"].S };
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            outTxt = string.Empty;
                            foreach (string txt in outrec_.Text)
                            {
                                outTxt += txt;
                            }
                            outrec_.Text = new string[1];
                            outrec_.Text[0] = outTxt;
                        }
                        break;
                    case "C06000_T_1_1_11":
                        // Applies only to condition entries flagged 実体なし. healthInsu needs
                        // C06000_T_1_1_11 = 1, K01000_T_2_1_12 = 0 and K01000_T_2_1_9 = 1, and it
                        // switches each supplement's text between its own value and "6".
                        if (outrec_.Jyoken.実体なし)
                        {
                            bool healthInsu = dm_["C06000_T_1_1_11"].I == 1 && dm_["K01000_T_2_1_12"].I == 0 && dm_["K01000_T_2_1_9"].I == 1;
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "補足7":
                                    outrec_.Text[0] = healthInsu ? "1.9" : "6";
                                    break;
                                case "補足8":
                                    outrec_.Text[0] = healthInsu ? "6.3" : "6";
                                    break;
                                case "補足9":
                                    outrec_.Text[0] = healthInsu ? "2.3" : "6";
                                    break;
                            }
                        }
                        break;
                    case "K01000_T_4_1_2":
                        // Printed only while K01000_T_4_1_3 is 1.
                        outrec_.IsPrint = dm_["K01000_T_4_1_3"].I == 1;
                        break;
                }
            }

            /// <summary>
            /// The data row number used for a record is the current page number.
            /// </summary>
            private int GetDataRowNo()
            {
                return base.CurPageNo;
            }
        }

        /// <summary>
        /// Sub-form drawer; it uses the same row narrowing as the main drawer, but has no
        /// view-index flag.
        /// </summary>
        private class DrawHojinSubForm : HojinDrawClass
        {
            public int ViewIndex
            {
                set { SetViewIndex(value); }
            }

            public DrawHojinSubForm(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;
                onDataRowNo += GetDataRowNo;
            }

            public void SetViewIndex(int value_)
            {
                base.DataRows = new DataRow[1][];
                base.DataRows[0] = base.DataManager.T.Tables["C060001"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "C06000_D_1_C241":
                    case "C06000_D_1_C242":
                    case "C06000_D_1_C275":
                    case "C06000_D_1_C1213":
                    case "C06000_D_1_C1214":
                    case "C06000_D_1_C1215":
                    case "C06000_D_1_C1216":
                        // Padding to at least 7 characters keeps the last-character indexing below
                        // in range even for empty text. Up to two trailing '0' characters are then
                        // cut: "1234500" becomes "12345", "120" becomes "    12", and "0" becomes
                        // six spaces, since the char left after the first cut is a space.
                        outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
                        char endNumber = outrec_.Text[0][outrec_.Text[0].Length - 1];
                        if (endNumber.Equals('0'))
                        {
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0'))
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// As in the main drawer, the data row number is the current page number.
            /// </summary>
            private int GetDataRowNo()
            {
                return base.CurPageNo;
            }
        }
    }
}
