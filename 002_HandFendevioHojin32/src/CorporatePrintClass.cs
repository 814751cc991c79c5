/*
 * Builds the print job for one form by turning rows of table C060001, sorted by VIEWIDX, into
 * ViewDrawClass objects, one for each chosen view. Each draw class is bound to the rows whose
 * VIEWIDX equals its view index. Both SetSelectedItems overloads pick the form ID from that row's
 * C1 value: 48 or 49 keep ID, and any other value appends "_1". The constructor overwrites the id
 * passed in with "C07003". When the base draw class raises its events, each ViewDrawClass decides
 * for each output record whether it prints and what text it carries, reading settings from the
 * DataManager and treating view index 1 as the IsHonsha view.
 */
using System;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using System.Data;

namespace Hand.Fendevio.Hojin32
{
    class CorporatePrintClass : PrintClass
    {
        /// <summary>
        /// IDのみとデータマネージャによりインスタンス作成。
        /// </summary>
        /// <param name="id_">IDスペースより前で指定。</param>
        /// <param name="dm_">データマネージャ</param>
        public CorporatePrintClass(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //原紙コードを設定する
            ID = "C07003";
        }

        /// <summary>
        /// 表示順序を指定して描画するクラスを設定。
        /// </summary>
        public override void SetSelectedItems(int item_)
        {
            // With no filter and VIEWIDX ordering, item_ counts from 1 into the sorted rows, so an
            // item_ of 3 reads the third row. An item_ below 1 or past the row count throws.
            DataRow[] viewidxRows = DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");
            string id = string.Empty;
            // C1 is parsed as an integer, so a non-numeric C1 throws. With ID "C07003", a C1 of 48
            // gives "C07003", while a C1 of 50 gives "C07003_1".
            switch (int.Parse(viewidxRows[item_ - 1]["C1"].ToString()))
            {
                case 48:
                case 49:
                    id = ID;
                    break;
                default:
                    id = ID + "_1";
                    break;
            }
            // ViewIndex is set after construction because its setter loads DataRows and IsHonsha,
            // which the event handlers read while drawing.
            ViewDrawClass dc = new ViewDrawClass(id, PrintHojin.PRINTDATADLL, DataManager);
            dc.ViewIndex = item_;
            this.drawClasses.Add(dc);
        }

        /// <summary>
        /// Expects one flag per sorted row of C060001. Flag i maps to row i and to view index i+1.
        /// An empty array still yields one draw class, for view 1 with the base ID.
        /// </summary>
        public override void SetSelectedItems(bool[] items_)
        {
            DataRow[] viewidxRows = DataManager.T.Tables["C060001"].Select(string.Empty, "VIEWIDX");

            if (items_.Length > 0)
            {
                for (int i = 0; i < items_.Length; i++)
                {
                    if (items_[i])
                    {
                        string id = string.Empty;
                        // Applies the same ID choice as the single-item overload, but indexes with
                        // the zero-based i directly.
                        switch (int.Parse(viewidxRows[i]["C1"].ToString()))
                        {
                            case 48:
                            case 49:
                                id = ID;
                                break;
                            default:
                                id = ID + "_1";
                                break;
                        }
                        ViewDrawClass dc = new ViewDrawClass(id, PrintHojin.PRINTDATADLL, DataManager);
                        // Converts back to the one-based VIEWIDX that SetViewIndex filters on.
                        dc.ViewIndex = i+1;
                        this.drawClasses.Add(dc);
                    }
                }
            }
            else
            {
                // With no flags, the first view is drawn under the base ID, and IsHonsha becomes
                // true because ViewIndex is 1.
                ViewDrawClass dc = new ViewDrawClass(ID, PrintHojin.PRINTDATADLL, DataManager);
                dc.ViewIndex = 1;
                this.drawClasses.Add(dc);
            }
        }

        /// <summary>
        /// Holds in DataRows[0] the C060001 rows for one view and answers the base class's judge
        /// and row-number events for that view.
        /// </summary>
        private class ViewDrawClass : HojinDrawClass
        {
            /// <summary>
            /// True only for view index 1. Several fields below print when this is false and their
            /// setting is 2.
            /// </summary>
            private bool IsHonsha;
            public int ViewIndex
            {
                set { SetViewIndex(value); }
            }

            public ViewDrawClass(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //別表ごとの個別判定メソッドをイベントデリゲートへ登録する
                onJudgeJyoken += JyokenPrint;
                //紙コードグループごとの個別判定イベントへ登録する
                onDataRowNo += GetDataRowNo;
            }

            /// <summary>
            /// Replaces DataRows with a single group holding only the rows whose VIEWIDX equals
            /// value_; if none match, the group is empty. The integer is concatenated straight into
            /// the filter expression.
            /// </summary>
            public void SetViewIndex(int value_)
            {
                this.DataRows = new DataRow[1][];
                this.DataRows[0] = DataManager.T.Tables["C060001"].Select("VIEWIDX = " + value_.ToString(), "VIEWIDX");
                IsHonsha = value_.Equals(1);
                // Mirrors the flag into the base class so inherited drawing logic sees the same
                // view.
                this.IsHonshaInherit = IsHonsha;
            }
            /// <summary>
            /// 本表を印刷するかどうか
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The first switch tests the record's condition element and the second tests the
                // field name. Both may set IsPrint, and the second runs later, so it decides for a
                // record matched by both.
                switch (outrec_.Jyoken.個別判定要素)
                {
                    case "都民税":
                        // Prints only when C1 of the current record's row equals "東京都"; the 県民税
                        // case below is the exact opposite.
                        outrec_.IsPrint = DataRows[0][recno_]["C1"].Equals("東京都");
                        break;
                    case "県民税":
                        outrec_.IsPrint = !DataRows[0][recno_]["C1"].Equals("東京都");
                        break;
                }

                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_ID":
                        //常に
                        outrec_.IsPrint = false;
                        // IsPrint was just forced false, so PRINT_ID prints only when DataRows[0]
                        // has rows and the current row's C1 is "27", "12" or "42".
                        if (DataRows[0].Length>0)
                        {
                            switch (DataRows[0][recno_]["C1"].ToString())
                            {
                                case "27":
                                case "12":
                                case "42":
                                    outrec_.IsPrint = true;
                                    break;
                            }
                        }
                        break;
                    case "K01000_T_1_1_62":
                    case "K01000_T_1_1_63":
                    case "K01000_T_1_1_65":
                    case "K01000_T_1_1_66":
                        // Replaces the text with Utility.GengoFromShort applied to the string
                        // value the DataManager holds under this same field name.
                        outrec_.Text[0] = Utility.GengoFromShort(dm_[outrec_.FieldName.ToString()].S);
                        break;
                    case "K01000_T_1_1_54":
                        //国外支社等
                        outrec_.IsPrint = dm_["K01000_T_4_1_1"].I == 0;
                        break;
                    case "X_DAIHYONMKN":
                        // A setting of 0 always prints, 1 never prints, and 2 prints on every view
                        // except view 1. Any other value leaves IsPrint as it arrived. The cases
                        // down to X_ZEIRISHITELtel1 repeat this rule, each keyed to its own
                        // C06000_T_1_1 setting.
                        switch (dm_["C06000_T_1_1_6"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !IsHonsha;
                                break;
                        }
                        break;
                    case "X_DAIHYONM":
                        switch (dm_["C06000_T_1_1_1"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !IsHonsha;
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHAKN":
                        switch (dm_["C06000_T_1_1_9"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !IsHonsha;
                                break;
                        }
                        break;
                    case "X_KEIRSEKININSHA":
                        switch (dm_["C06000_T_1_1_2"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !IsHonsha;
                                break;
                        }
                        break;
                    case "X_ZEIRISHIJIMUSYONM":
                        switch (dm_["C06000_T_1_1_7"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !IsHonsha;
                                break;
                        }
                        break;
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                        switch (dm_["C06000_T_1_1_3"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !IsHonsha;
                                break;
                        }
                        break;
                    case "X_ZEIRISHITELtel1":
                        switch (dm_["C06000_T_1_1_8"].I)
                        {
                            case 0:
                                outrec_.IsPrint = true;
                                break;
                            case 1:
                                outrec_.IsPrint = false;
                                break;
                            case 2:
                                outrec_.IsPrint = !IsHonsha;
                                break;
                        }
                        break;
                    case "C06000_D_1_C237":         // 法居：郵便番号上３枠 ：①
                    case "C06000_D_1_C238":         // 法居：郵便番号下４枠 ：①
                    case "C06000_D_1_C239":         // 法居：法人番号１枠      ：①
                    case "C06000_D_1_C240":         // 法居：法人番号２枠      ：①
                    case "C06000_D_1_C241":         // 法居：法人番号３枠      ：①
                    case "C06000_D_1_C242":         // 法居：法人番号４枠      ：①
                    case "C06000_D_1_C275":         // 法人番号枠（印刷用）　：①
                        // Pads to at least seven characters, then drops at most two trailing '0'
                        // characters. For example, "12300" pads to "  12300" and ends as "  123".
                        // An empty string becomes seven spaces, so the last-character index stays
                        // valid.
                        outrec_.Text[0] = outrec_.Text[0].PadLeft(7, ' ');
                        if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0')) {
                            outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            // This test runs on the already shortened string, so "1000000" becomes
                            // "10000" and no third zero is removed.
                            if (outrec_.Text[0][outrec_.Text[0].Length - 1].Equals('0')) {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 1);
                            }
                        }
                        break;
                    case "X_NOZEISHAADR":                   //届出者の（郵便番号）住所又は本店（主たる事務所）所在地：納税地 
                        // When CKYOTU_T_11_1_1 is 0 and this is not view 1, the text becomes the
                        // row's C5 with CR and LF removed. Otherwise IsPrint becomes !IsHonsha,
                        // which hides the field on view 1 and shows it on other views.
                        if (dm_["CKYOTU_T_11_1_1"].I == 0 && !IsHonsha) {
                            outrec_.Text = new string[] { DataRows[0][recno_]["C5"].ToString().Replace("\r", "").Replace("\n", "") };
                        }
                        else {
                            outrec_.IsPrint = !IsHonsha;
                        }
                        break;
                    case "C06000_D_1_C5":  // 納税地
                        if (dm_["CKYOTU_T_11_1_1"].I == 0 && !IsHonsha)
                        {
                            // Reads X_NOZEISHAADR through the draw class's own DataManager rather
                            // than dm_, and forces printing.
                            outrec_.Text = new string[] { DataManager["X_NOZEISHAADR"].S };
                            outrec_.IsPrint = true;
                        }
                        else
                        {
                            // Joins all text lines with no separator into a single element, so
                            // {"A", "B"} becomes {"AB"}.
                            String Adr = String.Empty;
                            foreach (String str in outrec_.Text) {
                                Adr += str;
                            }
                            outrec_.Text = new String[1];
                            outrec_.Text[0] = Adr;
                        }
                        break;
                    case "C06000_T_1_1_11":
                        //会計期間自の指定枠
                        if (outrec_.Jyoken.実体なし)
                        {
                            // Only records with 実体なし set reach this point. isSpecified needs all
                            // three settings: C06000_T_1_1_11 equal to 1, K01000_T_2_1_12 equal to
                            // 0 and K01000_T_2_1_9 equal to 1.
                            bool isSpecified = dm_["C06000_T_1_1_11"].I == 1 && 
                                dm_["K01000_T_2_1_12"].I == 0 && 
                                dm_["K01000_T_2_1_9"].I == 1;
                            // Each 補足 element gets its own text when isSpecified holds and "6"
                            // when it does not; other elements keep their text unchanged.
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "補足7":
                                    outrec_.Text[0] = isSpecified ? "1.9" : "6";
                                    break;
                                case "補足8":
                                    outrec_.Text[0] = isSpecified ? "6.3" : "6";
                                    break;
                                case "補足9":
                                    outrec_.Text[0] = isSpecified ? "2.3" : "6";
                                    break;
                            }
                        }
                        break;
                    case "K01000_T_4_1_2":
                        //補足枠ｺﾝﾄﾛｰﾙ枠_分離分譲　:　㉓,㉔
                        outrec_.IsPrint = dm_["K01000_T_4_1_3"].I == 1;
                        break;
                }

            }

            /// <summary>
            /// Supplies CurPageNo as the data row number, which ties the row used to the page being
            /// drawn.
            /// </summary>
            private int GetDataRowNo()
            {
                return CurPageNo;
            }
        }
    }
}
