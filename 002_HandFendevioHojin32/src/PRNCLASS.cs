/*
 * Prepares output records for corporate tax forms before they are drawn. PrintClassWithDgv turns a
 * selection into one draw object per view index. Each draw object is created by reflection from a
 * supplied type and limited to the rows of one table with that VIEWIDX. HojinDrawClass registers
 * ProcessData with the base onProcessData event, so records passed to that event can have their
 * text, font, alignment, position or IsPrint flag changed. Those changes depend on data kind,
 * field name and values read from the DataManager. The X_ZEIRISHI* branches share one print
 * decision built from 個別判定要素 and the IsHonshaInherit flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using Microsoft.VisualBasic;


using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// Print job whose pages come from one table. The caller chooses the draw object type, which
    /// this class creates once per selected view index.
    /// </summary>
    public class PrintClassWithDgv : PrintClass
    {
        /// <summary>
        /// Type instantiated for each selected index. It must be DrawClassWithDgv or derive from
        /// it, and have a constructor taking (string, string, DataManager, string); otherwise
        /// CreateInstance or the cast in AddDrawClass throws.
        /// </summary>
        protected readonly System.Type _drawClassType;
        protected readonly string _tableName;
        /// <summary>
        /// Row filter used when mapping selection flags to rows in SetSelectedItems(bool[]); the
        /// empty default lets DataTable.Select return every row.
        /// </summary>
        protected readonly string _filterException;

        public PrintClassWithDgv(string id, DataManager dm, System.Type drawClassType, string tableName, string filterException = "")
            : base(id, dm)
        {
            _drawClassType = drawClassType;
            _tableName = tableName;
            _filterException = filterException;
        }

        /// <summary>
        /// Adds one draw object for the given VIEWIDX value, with no lookup in the table.
        /// </summary>
        public override void SetSelectedItems(int item)
        {
            this.AddDrawClass(item);
        }

        public override void SetSelectedItems(bool[] items)
        {
            // Rows are filtered by _filterException and sorted by VIEWIDX, so flag i refers to the
            // i-th row in view order. The flags array must not be longer than this row list.
            DataRow[] transitions = base.DataManager.T.Tables[_tableName].Select(_filterException, "VIEWIDX");

            // An empty flags array still produces output, because it falls back to view index 1
            // below.
            if (items.Length > 0)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i])
                    {
                        // The index used is the row's VIEWIDX, not i: for rows with VIEWIDX 1, 3
                        // and 4 and flags {false, true, true}, draw objects for 3 and 4 are added.
                        // VIEWIDX is unboxed as int, so the column must hold Int32 values.
                        this.AddDrawClass((int)transitions[i]["VIEWIDX"]);
                    }
                }
            }
            else
            {
                this.AddDrawClass(1);
            }
        }

        /// <summary>
        /// Creates the draw object through reflection, passing this job's ID,
        /// PrintHojin.PRINTDATADLL, the data manager and the table name. It then binds the object
        /// to one view index and adds it to drawClasses.
        /// </summary>
        private void AddDrawClass(int index)
        {
            DrawClassWithDgv dgvDrawClass = (DrawClassWithDgv)System.Activator.CreateInstance(
                _drawClassType,
                base.ID, PrintHojin.PRINTDATADLL,
                base.DataManager, _tableName);
            // SetViewIndex is what fills this object's DataRows with the rows of that index.
            dgvDrawClass.SetViewIndex(index);

            drawClasses.Add(dgvDrawClass);
        }

        /// <summary>
        /// Draw object restricted to the rows of one table that share a single VIEWIDX value. It
        /// inherits all record adjustments of HojinDrawClass.
        /// </summary>
        internal class DrawClassWithDgv : HojinDrawClass
        {
            private string _tableName;

            public DrawClassWithDgv(string id, string printDll, DataManager dm, string tableName) : base(id, printDll, dm)
            {
                _tableName = tableName;
            }

            /// <summary>
            /// Replaces DataRows with a single group. For an empty table, that group holds one row
            /// from NewRow, which carries the column defaults and is not added to the table. Only
            /// VIEWIDX is filtered here; _filterException is not applied.
            /// </summary>
            public void SetViewIndex(int index)
            {
                DataTable transitions = base.DataManager.T.Tables[_tableName];
                base.DataRows = new DataRow[1][];
                // Example: index 3 gives the filter "VIEWIDX = 3". If the table has rows but none
                // match, the group is an empty array rather than a NewRow row.
                base.DataRows[0] = transitions.Rows.Count == 0 ?
                    new DataRow[1] { transitions.NewRow() }
                    : transitions.Select(string.Format("VIEWIDX = {0}", index));
            }
        }
    }
    /// <summary>
    /// 法人税帳票の共通描画処理
    /// </summary>
    internal class HojinDrawClass : DrawClass
    {
        #region フィールド
        /// <summary>
        /// Backing value for IsHonshaInherit; it is false until set through that property. While it
        /// is false, a judgment value of 2 gives the same print decision as 0.
        /// </summary>
        private bool isHonshaInherit;//ｸﾞﾙｰﾌﾟ会社税理士情報←本社の税理士情報出力制御要素
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HojinDrawClass(string id_, string printdll_, DataManager dm_)
            : base(id_, printdll_, dm_)
        {
            // Registers ProcessData with onProcessData. The record is passed by ref, so every
            // change made there is seen by the code raising the event.
            onProcessData += ProcessData;
        }

        /// <summary>
        /// Adjusts one output record in place, picking the branch by data kind and then by field
        /// name or tag. Nothing follows the outer switch, so each return below has the same effect
        /// as leaving it.
        /// </summary>
        private void ProcessData(ref OutRecClass outrec_)
        {
            // Print decision used by the X_ZEIRISHI* branches. It stays true for any 個別判定要素 not
            // listed in their switches.
            bool isPrint = true;

            switch (outrec_.FieldName._データ種類)
            {
                case DataKind.Text://テキストデータ
                    switch (outrec_.FieldName.ToString())
                    {
                        case "X_NOZEISHANM":
                            #region 納税者氏名横書き
                            // Without a condition the record is left untouched.
                            if (!outrec_.Jyoken.条件あり)
                            {
                                break;
                            }

                            // Width is measured in Shift_JIS bytes, where a double-byte character
                            // counts two. So 12 double-byte characters make exactly 24 bytes and
                            // keep the original font.
                            int byteCount = Encoding.GetEncoding("Shift_JIS")
                                .GetByteCount(outrec_.Text[0]);

                            if (byteCount > 24)
                            {
                                // Shrinks the font in proportion to the overflow: 30 bytes at size
                                // 4.0 gives 4.0 * 24 / 30 = 3.2. The new font is always in
                                // millimetres, whatever unit the old font used.
                                float fontSize = outrec_.Font.Size * 24 / byteCount;
                                outrec_.Font = new Font(outrec_.Font.Name, fontSize,
                                    outrec_.Font.Style, GraphicsUnit.Millimeter);
                            }
                            return;
                            #endregion
                        case "X_ZEIRISHIKATAGAKI":
                            #region 税理士肩書
                            // Each listed element reads its own flag from the DataManager. H01011
                            // and H01021 print only when their flag is 0. For the C06000 and
                            // C20000 groups, 0 prints, 2 prints unless IsHonshaInherit is set, and
                            // any other value blocks printing.
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "H01011":
                                    isPrint = DataManager["H01010_T_6_1_5"].I == 0;
                                    break;
                                case "H01021":
                                    isPrint = DataManager["H01020_T_5_1_5"].I == 0;
                                    break;
                                case "C06000":
                                case "C06000_1":
                                    switch (DataManager["C06000_T_1_1_7"].I)
                                    {
                                        case 0:
                                            isPrint = true;
                                            break;
                                        case 2:
                                            isPrint = !IsHonshaInherit;
                                            break;
                                        default:
                                            isPrint = false;
                                            break;
                                    }
                                    break;
                                case "C20000":
                                    switch (DataManager["C20000_T_1_1_7"].I)
                                    {
                                        case 0:
                                            isPrint = true;
                                            break;
                                        case 2:
                                            isPrint = !IsHonshaInherit;
                                            break;
                                        default:
                                            isPrint = false;
                                            break;
                                    }
                                    break;
                            }

                            // With an office name present and printing allowed, the record keeps
                            // its layout; otherwise it is re-aligned below.
                            if (!string.IsNullOrEmpty(DataManager["X_ZEIRISHIJIMUSYONM"].S) && isPrint)
                            {
                                break;
                            }

                            string id_状区 = base.ID;
                            // IDs HSINS1 and HSINS2 keep their layout in every case.
                            switch (id_状区)
                            {
                                case "HSINS1":
                                case "HSINS2":
                                    break;
                                default:
                                    if (outrec_.IsVert)
                                    {
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                    }
                                    else
                                    {
                                        // A horizontal record whose text equals this five-box
                                        // string is left as it is. Any other horizontal text is
                                        // centred vertically in its line through LineAlignment.
                                        if (outrec_.Text[0] == "□□□□□")
                                        {
                                            return;
                                        }

                                        outrec_.Position.LineAlignment = StringAlignment.Center;
                                    }
                                    break;
                            }

                            break;
                            #endregion
                        case "X_ZEIRISHINM":
                            #region 税理士氏名
                            // Same print decision as for X_ZEIRISHIKATAGAKI.
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "H01011":
                                    isPrint = DataManager["H01010_T_6_1_5"].I == 0;
                                    break;
                                case "H01021":
                                    isPrint = DataManager["H01020_T_5_1_5"].I == 0;
                                    break;
                                case "C06000":
                                case "C06000_1":
                                    switch (DataManager["C06000_T_1_1_7"].I)
                                    {
                                        case 0:
                                            isPrint = true;
                                            break;
                                        case 2:
                                            isPrint = !IsHonshaInherit;
                                            break;
                                        default:
                                            isPrint = false;
                                            break;
                                    }
                                    break;
                                case "C20000":
                                    switch (DataManager["C20000_T_1_1_7"].I)
                                    {
                                        case 0:
                                            isPrint = true;
                                            break;
                                        case 2:
                                            isPrint = !IsHonshaInherit;
                                            break;
                                        default:
                                            isPrint = false;
                                            break;
                                    }
                                    break;
                            }

                            // This first adjustment runs when there is no office name or printing
                            // is not allowed. That is the reverse of the condition that skips
                            // re-alignment for X_ZEIRISHIKATAGAKI and X_ZEIRISHITYOKUSETUZYUNIN.
                            if (string.IsNullOrEmpty(DataManager["X_ZEIRISHIJIMUSYONM"].S)
                                || !isPrint)
                            {
                                switch (base.ID)
                                {
                                    case "HSINS1":
                                    case "HSINS2":
                                        break;
                                    default:
                                        if (outrec_.IsVert)
                                        {
                                            outrec_.Position.Alignment = StringAlignment.Center;
                                        }
                                        else
                                        {
                                            if (outrec_.Text[0] == "□□□□□□□□")
                                            {
                                                // This break leaves only the switch on base.ID. An
                                                // eight-box horizontal text therefore skips both the
                                                // centring and the font change, but still reaches
                                                // the X_ZEIRISHIKATAGAKI check below.
                                                break;
                                            }

                                            outrec_.Position.LineAlignment = StringAlignment.Center;
                                        }
                                        // Elements other than H01011, H01021, C06000 and C06000_1
                                        // get a 3.5 mm regular font here. Those four get the same
                                        // font in the second block, but only when
                                        // X_ZEIRISHIKATAGAKI is empty.
                                        switch (outrec_.Jyoken.個別判定要素)
                                        {
                                            case "H01011":
                                            case "H01021":
                                            case "C06000":
                                            case "C06000_1":
                                                break;
                                            default:
                                                outrec_.Font = new Font(outrec_.Font.FontFamily, 3.50F, FontStyle.Regular, GraphicsUnit.Millimeter);
                                                break;
                                        }
                                        break;
                                }
                            }
                            // The second adjustment depends only on whether X_ZEIRISHIKATAGAKI is
                            // empty, not on the office name or isPrint. Both blocks can therefore
                            // apply to one record.
                            if (!string.IsNullOrEmpty(DataManager["X_ZEIRISHIKATAGAKI"].S))
                            {
                                break;
                            }

                            string id_NMST = base.ID;
                            switch (id_NMST)
                            {
                                case "HSINS1":
                                case "HSINS2":
                                    break;
                                default:
                                    if (outrec_.IsVert)
                                    {
                                        // Vertical text moves 9 units up and horizontal text 9
                                        // units left, keeping its size; a horizontal record at X
                                        // 40 moves to 31.
                                        outrec_.Range = new RectangleF(
                                            outrec_.Range.X, outrec_.Range.Y - 9.0F
                                            , outrec_.Range.Width, outrec_.Range.Height);
                                    }
                                    else
                                    {
                                        // An eight-box horizontal text ends processing here, so it
                                        // is neither shifted nor given the smaller font.
                                        if (outrec_.Text[0] == "□□□□□□□□")
                                        {
                                            return;
                                        }

                                        outrec_.Range = new RectangleF(
                                            outrec_.Range.X - 9.0F, outrec_.Range.Y
                                            , outrec_.Range.Width, outrec_.Range.Height);
                                    }
                                    switch (outrec_.Jyoken.個別判定要素)
                                    {
                                        case "H01011":
                                        case "H01021":
                                        case "C06000":
                                        case "C06000_1":
                                            outrec_.Font = new Font(outrec_.Font.FontFamily, 3.50F, FontStyle.Regular, GraphicsUnit.Millimeter);
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                            }
                            break;
                        #endregion
                        case "X_ZEIRISHITYOKUSETUZYUNIN":
                            #region 税理士直接受任
                            // Same print decision and re-alignment rules as X_ZEIRISHIKATAGAKI.
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "H01011":
                                    isPrint = DataManager["H01010_T_6_1_5"].I == 0;
                                    break;
                                case "H01021":
                                    isPrint = DataManager["H01020_T_5_1_5"].I == 0;
                                    break;
                                case "C06000":
                                case "C06000_1":
                                    switch (DataManager["C06000_T_1_1_7"].I)
                                    {
                                        case 0:
                                            isPrint = true;
                                            break;
                                        case 2:
                                            isPrint = !IsHonshaInherit;
                                            break;
                                        default:
                                            isPrint = false;
                                            break;
                                    }
                                    break;
                                case "C20000":
                                    switch (DataManager["C20000_T_1_1_7"].I)
                                    {
                                        case 0:
                                            isPrint = true;
                                            break;
                                        case 2:
                                            isPrint = !IsHonshaInherit;
                                            break;
                                        default:
                                            isPrint = false;
                                            break;
                                    }
                                    break;
                            }

                            if (!string.IsNullOrEmpty(DataManager["X_ZEIRISHIJIMUSYONM"].S)
                                && isPrint)
                            {
                                break;
                            }

                            string id_受任 = base.ID;
                            switch (id_受任)
                            {
                                case "HSINS1":
                                case "HSINS2":
                                    break;
                                default:
                                    if (outrec_.IsVert)
                                    {
                                        outrec_.Position.Alignment = StringAlignment.Center;
                                    }
                                    else
                                    {
                                        if (outrec_.Text[0] == "□□□□□")
                                        {
                                            return;
                                        }

                                        outrec_.Position.LineAlignment = StringAlignment.Center;
                                    }
                                    break;
                            }

                            break;
                        #endregion
                        case "X_ZEIRISHITELtel1":
                            #region 税理士ＴＥＬ
                            // The number is built from all three parts, but only on the
                            // X_ZEIRISHITELtel1 record. The record is hidden only when all three
                            // parts are empty.
                            string TEL = DataManager["X_ZEIRISHITELtel1"].S
                                + DataManager["X_ZEIRISHITELtel2"].S
                                + DataManager["X_ZEIRISHITELtel3"].S;
                            if (string.IsNullOrEmpty(TEL))
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                // Each part is left-aligned in a minimum width of 6, 4 and 4
                                // characters; longer parts are not cut. The whole string, padding
                                // spaces included, is then widened to full width. So 03, 1234 and
                                // 5678 give 03 plus four spaces, then 1234局 and 5678番, all full
                                // width.
                                outrec_.Text[0] = Strings.StrConv(String.Format("{0,-6}　{1,-4}局　{2,-4}番", DataManager["X_ZEIRISHITELtel1"].S, DataManager["X_ZEIRISHITELtel2"].S, DataManager["X_ZEIRISHITELtel3"].S), VbStrConv.Wide, 0);
                            }
                            break;
                        #endregion
                        default:
                            break;
                    }
                    break;
                case DataKind.Number://数値データ
                    #region その他の設定
                    // Only C06000 numeric records flagged 実体なし are filled here, with text taken
                    // from table C060001 instead of the record's own value.
                    if (outrec_.FieldName.タグ名.Equals("C06000") && outrec_.Jyoken.実体なし)
                    {
                        // The row with the lowest VIEWIDX is the source. The table needs at least
                        // one row, because outRow[0] is read without a check.
                        DataRow[] outRow = base.DataManager.T.Tables["C060001"]
                                .Select(string.Empty, "VIEWIDX");

                        string text = outRow[0][outrec_.FieldName.Column].ToString();

                        // Each full-width space becomes two half-width spaces before padding, so
                        // it counts as two characters toward 固定桁数. StrConv then widens every
                        // character, padding included.
                        outrec_.Text[0] = Strings.StrConv(text.Replace("　", "  ")
                            .PadRight(outrec_.OutFormat.固定桁数), VbStrConv.Wide, 0);

                        // Printing is switched on regardless of the record's earlier IsPrint
                        // value.
                        outrec_.IsPrint = true;
                    }
                    #endregion
                    break;
                case DataKind.Corp://枠付き個人情報
                    switch (outrec_.FieldName.ToString())
                    {
                        case "K01000_T_1_1_2":
                            #region 申告期限内・確定
                            // A two-box text is left unchanged; any other text is replaced with a
                            // label chosen by K01000_T_1_1_2.
                            if (outrec_.Text[0] == "□□") return;

                            switch (DataManager["K01000_T_1_1_2"].I)
                            {
                                case 1:
                                    // Records marked 地方 show 中間 only when H01010_T_11_1_1 is 0 and
                                    // are blank otherwise. All other records show 中間 for value 1.
                                    if (outrec_.Jyoken.個別判定要素 == "地方")
                                    {
                                        outrec_.Text[0] = DataManager["H01010_T_11_1_1"].I == 0 ? "中間" : "";
                                    }
                                    else
                                    {
                                        outrec_.Text[0] = "中間";
                                    }
                                    break;
                                case 2:
                                    outrec_.Text[0] = "修正";
                                    break;
                                case 3:
                                    outrec_.Text[0] = "予定";
                                    break;
                                default:
                                    // Any value other than 1, 2 or 3, including 0, shows 確定.
                                    outrec_.Text[0] = "確定";
                                    break;
                            }
                            break;
                        #endregion
                        case "K01000_T_1_1_60":
                        case "K01000_T_1_1_61":
                            #region 撤回内容の出力処理
                            // Without a condition the stored text is printed as it is.
                            if (outrec_.Jyoken.条件あり)
                            {
                                outrec_.Text[0] = Utility.GengoFromShort(DataManager[outrec_.FieldName.ToString()].S);
                            }
                            break;
                        #endregion
                        default:
                            break;
                    }
                    break;
                case DataKind.EachPage://頁単位情報
                    switch (outrec_.FieldName.タグ名)
                    {
                        case "PRINT":
                            #region 頁番号印字
                            // Any other 要素１ value keeps the record's existing text.
                            switch (outrec_.FieldName.要素１)
                            {
                                case "PageNo":
                                    outrec_.Text[0] = CurPageNo.ToString();
                                    break;
                                case "MaxPageNo":
                                    outrec_.Text[0] = MaxPageNo.ToString();
                                    break;
                            }
                            break;
                        #endregion
                        default:
                            #region その他の設定
                            break;
                            #endregion
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Protected so subclasses can set the flag read by the C06000 and C20000 print decisions.
        /// </summary>
        protected bool IsHonshaInherit
        {
            get { return isHonshaInherit; }
            set { isHonshaInherit = value; }
        }

        /// <summary>
        /// 種類文字列を１２バイトで区切り、１行または２行で印字する
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="syuruiStr_"></param>
        protected void H16SyuruiStringAdjust(ref OutRecClass outrec_, string syuruiStr_)
        {
            // cnt is the running width from the first character. Once it passes 12, every later
            // character also goes to the second line.
            int cnt = 0;
            // 半角は１、全角は２として数え、１２を超えた分を２行目とする
            string tx1 = "";
            string tx2 = "";
            for (int i = 0; i < syuruiStr_.Length; i++)
            {
                // Example: ten half-width characters followed by three full-width ones give
                // running widths 10, 12, 14 and 16. So tx1 holds the first eleven characters and
                // tx2 the last two.
                cnt += Row.IsHalfWidth(syuruiStr_[i].ToString()) ? 1 : 2;

                // A full-width character that takes the count from 11 to 13 moves to line two as a
                // whole.
                if (cnt > 12)
                {
                    tx2 += syuruiStr_[i];
                }
                else
                {
                    tx1 += syuruiStr_[i];
                }
            }

            // Element 1 prints only when the string fits one line, and element 2 only when it
            // overflows. A form holding both records therefore prints exactly one of them; other
            // elements are left unchanged.
            if (tx2 != "")
            {
                #region 特定規則者用
                switch (outrec_.Jyoken.個別判定要素)
                {
                    case "1":
                        outrec_.IsPrint = false;
                        break;
                    case "2":
                        // 改行印字の場合
                        outrec_.IsPrint = true;
                        // Text is replaced by a new two-line array, so both parts print whatever
                        // the record held before.
                        outrec_.Text = new string[2];
                        outrec_.Text[0] = tx1;
                        outrec_.Text[1] = tx2;
                        break;
                    default:
                        break;
                }
                #endregion
            }
            else
            {
                // 改行なし
                switch (outrec_.Jyoken.個別判定要素)
                {
                    // The string fits, so tx1 holds all of it.
                    case "1":
                        outrec_.IsPrint = true;
                        outrec_.Text[0] = tx1;
                        break;
                    case "2":
                        outrec_.IsPrint = false;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
