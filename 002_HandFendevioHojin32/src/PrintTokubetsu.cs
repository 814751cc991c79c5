/*
 * Builds a print job that draws one page set from table rows, fitting a fixed number of rows per
 * page according to the form id. PrintTokubetsu registers a single DrawTokubetsu, whose
 * constructor works out the page count, loads the detail rows sorted by VIEWIDX, and hooks two
 * callbacks on the base draw class. The JokenPrint callback rewrites selected output fields before
 * they are printed, appending article or item numbers taken from other columns of the same row.
 * Text fields not otherwise handled are shown only on the first page.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    class PrintTokubetsu : PrintClass
    {
        /// <summary>
        /// Only one draw class is added, so every page of this print comes from DrawTokubetsu.
        /// </summary>
        public PrintTokubetsu(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawTokubetsu(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        /// <summary>
        /// Pages through the rows of the "&lt;id&gt;1" table; DataRows and MaxPageNo are set here,
        /// before any callback runs.
        /// </summary>
        class DrawTokubetsu : HojinDrawClass
        {
            public DrawTokubetsu(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Rows per page: HT0034 fits 2, HT0052 fits 4, every other id fits 3.
                int maxview = 0;

                switch (id_)
                {
                    case "HT0034":
                        maxview = 2;
                        break;

                    case "HT0052":
                        maxview = 4;
                        break;

                    default:
                        maxview = 3;
                        break;
                }

                int RecCount = PrintUtility.RecordCount(dm_.T.Tables[id_ + "1"], string.Empty);

                if (dm_ != null && RecCount > 0)
                {
                    // Rounds up, so a partly filled last page still counts; for example, 7 records
                    // at 3 per page give (7 + 2) / 3 = 3 pages. When there are no records,
                    // MaxPageNo keeps its base value.
                    MaxPageNo = (RecCount + (maxview - 1)) / maxview;
                }

                // Only one row set is built, so index 0 is the only valid first index into
                // DataRows in JokenPrint.
                DataRows = new DataRow[1][];
                
                //データ
                DataRows[0] = dm_.T.Tables[id_.Substring(0,6) + "1"].Select(string.Empty, "VIEWIDX");

                this.onJyokenZero += new JyokenZero(Zero);

                //その他データ制御(必要であれば)
                this.onJudgeJyoken += new judgeJyoken(JokenPrint);
            }

            /// <summary>
            /// Returns false for every field, whatever its name or record.
            /// </summary>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                string strShurui = "";
                strShurui = fieldname_.ToString();

                return false;
            }

            /// <summary>
            /// Changes the text, font or print flag of one output field for record recno_ of
            /// DataRows, working through outrec_ by reference.
            /// </summary>
            void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int idx;
                // When 要素１ is not a number, idx becomes 0; a value of "1" also gives 0, which is
                // the only row set that exists.
                idx = int.TryParse(outrec_.FieldName.要素１, out idx) ? idx - 1 : 0;

                //№表示や有無の出力(詳細/省略/抜けがある処理)[34/36条の6，抜けがあるので注意]
                switch (outrec_.FieldName.ToString())
                {
                    case "HT0055_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("({0})号", (DataRows[idx][recno_]["C38"].ToString() != "" ? DataRows[idx][recno_]["C38"] : "　"));
                        }
                        return;

                    case "HT0055_D_1_C33":
                        // Only these two exact strings are split; any other value is printed
                        // unchanged at the normal font size.
                        if (outrec_.Text[0] == "連携省エネルギー計画認定事業者" || outrec_.Text[0] == "荷主連携省エネルギー計画認定事業者")
                        {
                            string outvalue = outrec_.Text[0];
                            int idxdefined = outvalue.IndexOf("認定事業者");
                            // Splits the text into two lines at "認定事業者"; for example,
                            // "連携省エネルギー計画認定事業者" becomes "連携省エネルギー計画" and "認定事業者".
                            outrec_.Text = new string[2]{
                                outvalue.Substring(0,idxdefined),	//連携省エネルギー計画」かつ「荷主連携省エネルギー計画
                                outvalue.Substring(idxdefined)		//認定事業者
                                };

                            // Keeps the font name and style but sets the size to 2.6 mm, so the
                            // two lines fit in the field.
                            outrec_.Font = new System.Drawing.Font(outrec_.Font.Name, (float)2.6, outrec_.Font.Style, System.Drawing.GraphicsUnit.Millimeter);
                        }
                        return;

                    case "HT0002_D_1_C26":
                        if (outrec_.Text[0].Length > 0)
                        {
                            // The alignment width of 1 has no visible effect here, because the
                            // inserted value is always at least one character long.
                            outrec_.Text[0] += string.Format("({0,1})号", (DataRows[idx][recno_]["C27"].ToString() != "" ? DataRows[idx][recno_]["C27"] : "　"));
                        }
                        return;

                    case "HT0046_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("({0})号", (DataRows[idx][recno_]["C2"].ToString() != "" ? DataRows[idx][recno_]["C2"] : "　"));
                        }
                        return;

                    case "HT0038_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("({0,1})号", (DataRows[idx][recno_]["C28"].ToString() != "" ? DataRows[idx][recno_]["C28"] : "　"));
                        }
                        return;

                    case "HT0053_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("({0,1})号", (DataRows[idx][recno_]["C39"].ToString() != "" ? DataRows[idx][recno_]["C39"] : "　"));
                        }
                        return;

                    case "HT0006_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            if (DataRows[idx][recno_]["C2"].ToString() != string.Empty)
                            {
                                outrec_.Text[0] += string.Format("表({0})号", DataRows[idx][recno_]["C2"]);
                            }
                            else
                            {
                                outrec_.Text[0] += string.Format("表({0})号", "　");
                            }

                        }
                        return;

                    case "HT0048_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            // The 第(C2)項 suffix is added only for these two values; any other text
                            // in this field is printed as it is.
                            if (outrec_.Text[0] == "旧43条の2" || outrec_.Text[0] == "旧68条の17")
                            {
                                outrec_.Text[0] += string.Format("第({0})項", (DataRows[idx][recno_]["C2"].ToString() != "" ? DataRows[idx][recno_]["C2"] : "　"));
                            }
                        }
                        return;

                    case "HT0018_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            string kakko = (DataRows[idx][recno_]["C2"].ToString() != string.Empty ? DataRows[idx][recno_]["C2"].ToString() : "　");
                            outrec_.Text[0] += string.Format("表({0,1})号", kakko);
                        }
                        return;

                    case "HT0045_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("表({0})号", (DataRows[idx][recno_]["C2"].ToString() != "" ? DataRows[idx][recno_]["C2"] : "　"));
                        }
                        return;

                    case "HT0019_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("第({0,1})項", (DataRows[idx][recno_]["C39"].ToString() != "" ? DataRows[idx][recno_]["C39"] : "　"));
                        }
                        return;

                    case "HT0040_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("({0,1})号", (DataRows[idx][recno_]["C24"].ToString() != "" ? DataRows[idx][recno_]["C24"] : "　"));
                        }
                        return;

                    case "HT0041_D_1_C37":
                        if (outrec_.Text[0].Length > 0)
                        {
                            // The number suffix is left off when C37 is one of these two
                            // provisions; any other C37 value, including an empty one, gets
                            // "(C38)号".
                            switch (DataRows[idx][recno_]["C37"].ToString())
                            {
                                case "47条第1項":
                                case "68条の34第1項":
                                    break;

                                default:
                                    outrec_.Text[0] += string.Format("({0,1})号", (DataRows[idx][recno_]["C38"].ToString() != "" ? DataRows[idx][recno_]["C38"] : "　"));
                                    break;
                            }
                        }
                        return;

                    case "HT0032_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            outrec_.Text[0] += string.Format("({0})号", (DataRows[idx][recno_]["C2"].ToString() != "" ? DataRows[idx][recno_]["C2"] : "　"));
                        }
                        return;

                    case "HT0033_D_1_C1":
                        if (outrec_.Text[0].Length > 0)
                        {
                            // The two listed C1 values get only the paragraph 1 number from C44;
                            // every other C1 value gets both "1項(C44)号" and "2項(C45)号".
                            switch (DataRows[idx][recno_]["C1"].ToString())
                            {
                                case "48条･措令":
                                case "68条の36･措令":
                                    outrec_.Text[0] += string.Format("1項({0})号", DataRows[idx][recno_]["C44"].ToString() != "" ? DataRows[idx][recno_]["C44"] : "　");
                                    break;

                                default:
                                    outrec_.Text[0] += string.Format("1項({0})号･2項({1})号", DataRows[idx][recno_]["C44"].ToString() != "" ? DataRows[idx][recno_]["C44"] : "　" ,
                                                                                  DataRows[idx][recno_]["C45"].ToString() != "" ? DataRows[idx][recno_]["C45"] : "　");
                                    break;
                            }

                        }
                        return;
                }

                //その他制御
                switch (outrec_.FieldName._データ種類)
                {
                    case DataKind.テキスト:
                        switch (outrec_.FieldName.ToString())
                        {
                            case "K01000_T_1_1_60":
                            case "K01000_T_1_1_61":
                                break;

                            default:
                                // Text fields print only when the current page is 1. The two
                                // K01000 fields are exempt and keep whatever IsPrint value they
                                // already had.
                                outrec_.IsPrint = CurPageNo.Equals(1);
                                break;
                        }

                        break;

                    default:
                        break;
                }
            }
        }
    }

}
