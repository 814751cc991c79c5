/*
 * Recomputes every row of the CJIGYO1 table from the filing-type code, the fiscal-year dates and
 * the flags held in the DataManager, and offers two static checks over that same table. Calculate
 * first reads these shared values once. When a column change in CJIGYO1 triggered the call, it
 * also remembers which column changed and the key of the changed row. One pass over all rows then
 * syncs C3 and C21 on the edited row, fills or clears the start and end dates, and derives C8, C9,
 * C10, C2, the city codes C23, C24 and C27, the flag C25 and the month count C26. Later steps read
 * values written earlier in the same row, so their order matters.
 */
#region Using

using System;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Athena.DenshiMaster2;

#endregion

namespace Hand.Fendevio.Hojin32 {
    /// <summary>

    /// 事業年度等に関する事項帳票の計算クラス

    /// </summary>

    public class CalculateCJIGYO : ICalculate {

        /// <summary>

        /// 東京都のコード

        /// </summary>

        public const int TOKYO_TOKU = 48;

        /// <summary>

        /// 東京都のコード

        /// </summary>

        public const int TOKYO_GAI = 49;

        /// <summary>

        /// フォーム名

        /// </summary>

        public string FormName { get { return "CJIGYO"; } }



        /// <summary>

        /// 計算を行う

        /// </summary>

        /// <param name="D">データマネージャー</param>

        /// <param name="eventArgs_">計算のトリガーとなったイベントの引数</param>

        public void Calculate(DataManager D, System.EventArgs eventArgs_) {

            // Any exception, including an invalid cast when a column holds DBNull or another type,
            // is passed on to the caller.
            try {

                //通常と異動の判定

                bool isIdoukeppi = D["X_SHINKOKUKBNkubunCD"].I == 2;



                //異動届書の開始・完了年月を求める

                string dstrend = D["K01000_T_1_1_60"].S;

                // The start date always comes from the fiscal-year start fields; only the end date
                // switches source in the 異動 case.
                int wa1 = D["X_JIGYONENDOFROMyy"].I;

                int wa2 = D["X_JIGYONENDOFROMmm"].I;

                int wa3 = D["X_JIGYONENDOFROMdd"].I;

                string sstrend = D["K01000_T_1_1_61"].S;

                // When the filing-type code is 2, the end date comes from K01000_T_1_1_8 to _10
                // instead of the fiscal-year end fields.
                int end1 = ( isIdoukeppi ? D["K01000_T_1_1_8"] : D["X_JIGYONENDOTOyy"] ).I;

                int end2 = ( isIdoukeppi ? D["K01000_T_1_1_9"] : D["X_JIGYONENDOTOmm"] ).I;

                int end3 = ( isIdoukeppi ? D["K01000_T_1_1_10"] : D["X_JIGYONENDOTOdd"] ).I;

                DateTime stren = HojinUtility.ConvertToDateTime(dstrend, wa1, wa2, wa3);

                DateTime enden = HojinUtility.ConvertToDateTime(sstrend, end1, end2, end3);

                // sakuiDIFF is computed once and is used for C10 on every row whose C12 is 0.
                int sakuiDIFF = HojinUtility.CalculateDifferenceOfMonths(stren, enden);

                // markIsLast tells whether the shared end date falls on a month's last day; it
                // adds one month to C10 in the normal case.
                bool markIsLast = Utility.IsYMLastDay_Wareki(sstrend, end1, end2, end3);



                //事業年度の単独・連結から、計算の各出力に供する属性を求める

                bool markNorutu = D["K01000_T_1_1_40"].I == 1;

                // The chosen attribute is written into A_C5 on every row. When it is ReadOnly, C5
                // is also filled from master data further down.
                FieldAttribute attr_out = markNorutu ? FieldAttribute.ReadOnly : FieldAttribute.Valid;



                //イベントパラメータ取得

                bool checkedA1 = false;  //自治体名から都道府県の検索

                string checkedID = "";   //自治体名から都道府県の検索

                string checkedColumn = "";



                //キー値があり、かつ自治体名の入力に際しての計算

                if( eventArgs_ is System.Data.DataColumnChangeEventArgs

                    && ((DataColumnChangeEventArgs)eventArgs_).Column.Table.TableName == "CJIGYO1"

                    ) {



                    // Only a change in a CJIGYO1 column sets these values; any other event leaves
                    // checkedA1 false, so the C3/C21 sync below is skipped.
                    checkedColumn = ((DataColumnChangeEventArgs)eventArgs_).Column.ColumnName;



                    checkedA1 = true;



                    // The first column of the changed row acts as its key; the loop compares it
                    // with row[0] to find the row that was edited.
                    checkedID = ((DataColumnChangeEventArgs)eventArgs_).Row.ItemArray[0].ToString();



                }

                /////////////////////////

                //一覧演算

                for( int row_i = 0; row_i < D.T.Tables["CJIGYO1"].Rows.Count; row_i++ ) {

                    DataRow row = D.T.Tables["CJIGYO1"].Rows[row_i];

                    // Each row's writes are grouped into one edit that EndEdit commits at the
                    // bottom of the loop.
                    row.BeginEdit();



                    //自治体から都道府県名の検索

                    if( checkedA1 && checkedID == row[0].ToString() ) {

                        // A new C3 or C21 value makes the earlier city data stale, so C22 to C24
                        // are cleared. C5 is cleared only when it is read-only, because it is
                        // filled from master data in that mode.
                        if( checkedColumn == "C3" || checkedColumn == "C21" ) {



                            if( markNorutu ) {

                                row["C5"] = string.Empty;

                            }

                            row["C22"] = string.Empty;

                            row["C23"] = string.Empty;

                            row["C24"] = string.Empty;



                        }

                        if( checkedColumn == "C3" ) {

                            // C3 and C21 mirror each other, so an edit to either one is copied
                            // into the other before C4 is looked up.
                            row["C21"] = row["C3"];

                            // C4 is looked up through the CJIGYO_D_1_C21 field's LV, keyed by the
                            // current row.
                            row["C4"] = D["CJIGYO_D_1_C21"].LV[row];

                            // If the lookup gives an empty C4, the entered C3 is cleared. The C21
                            // path below keeps its value even when C4 comes back empty.
                            if( (string)row["C4"] == string.Empty ) {

                                row["C3"] = string.Empty;

                            }

                        } else if( checkedColumn == "C21" ) {

                            row["C3"] = row["C21"];

                            row["C4"] = D["CJIGYO_D_1_C21"].LV[row];

                        }





                    }



                    //新規設置・廃止

                    if( (Byte)row["C13"] != 1 ) { //新設以外は算出データを設定

                        // Start dates are filled only for rows with C13 not equal to 1, so a newly
                        // set-up row keeps the start date the user typed.
                        if( D["X_SHINKOKUKBNkubunCD"].I == 27 ) {

                            //合併の場合

                            if( (Byte)row["C12"] == 1 && (Byte)row["C13"] == 0 ) {

                                //一斉算出

                                row["C32"] = D["K01000_T_1_1_62"].S;

                                // In the merger case (code 27), rows with C12 = 1 and C13 = 0 take
                                // their start date from K01000_T_1_1_62 and _4 to _6.
                                row["C15"] = D["K01000_T_1_1_4"].I;

                                row["C16"] = D["K01000_T_1_1_5"].I;

                                row["C17"] = D["K01000_T_1_1_6"].I;



                            } else {

                                //消去

                                row["C32"] = "";

                                row["C15"] = 0;

                                row["C16"] = 0;

                                row["C17"] = 0;

                            }

                        } else {

                            //一斉算出

                            if( (Byte)row["C12"] == 1 && (Byte)row["C13"] == 0 ) { //自動設定

                                // Otherwise such rows take the fiscal-year start. Any other
                                // combination of C12 and C13 resets the date to an empty string
                                // and zeros.
                                row["C32"] = D["K01000_T_1_1_60"].S;

                                row["C15"] = wa1;

                                row["C16"] = wa2;

                                row["C17"] = wa3;



                            } else {

                                //消去

                                row["C32"] = "";

                                row["C15"] = 0;

                                row["C16"] = 0;

                                row["C17"] = 0;



                            }

                        }

                    }

                    // The end-date block mirrors the start block, with C14 in place of C13: rows
                    // with C14 = 1 keep their own end date.
                    if( (Byte)row["C14"] != 1 ) { //廃止以外は算出データを設定

                        if( D["X_SHINKOKUKBNkubunCD"].I == 27 ) {

                            //合併の場合

                            if( (Byte)row["C12"] == 1 && (Byte)row["C14"] == 0 ) {

                                //一斉算出

                                row["C33"] = D["K01000_T_1_1_63"].S;

                                row["C18"] = D["K01000_T_1_1_8"].I;

                                row["C19"] = D["K01000_T_1_1_9"].I;

                                row["C20"] = D["K01000_T_1_1_10"].I;



                            } else {

                                //消去

                                row["C33"] = "";

                                row["C18"] = 0;

                                row["C19"] = 0;

                                row["C20"] = 0;

                            }

                        } else {

                            //一斉算出

                            if( (Byte)row["C12"] == 1 && (Byte)row["C14"] == 0 ) { //自動設定

                                // Outside the 異動 case the row end equals end1 to end3 with text
                                // K01000_T_1_1_61. In the 異動 case the row uses K01000_T_1_1_63 and
                                // _8 to _10.
                                if( !isIdoukeppi ) {

                                    row["C33"] = D["K01000_T_1_1_61"].S;

                                    row["C18"] = end1;

                                    row["C19"] = end2;

                                    row["C20"] = end3;

                                } else {

                                    row["C33"] = D["K01000_T_1_1_63"].S;

                                    row["C18"] = D["K01000_T_1_1_8"].I;

                                    row["C19"] = D["K01000_T_1_1_9"].I;

                                    row["C20"] = D["K01000_T_1_1_10"].I;

                                }





                            } else {

                                //消去

                                row["C33"] = "";

                                row["C18"] = 0;

                                row["C19"] = 0;

                                row["C20"] = 0;

                            }

                        }

                    }



                    //兼業割合区分による一律計算

                    if( (Byte)row["C28"] == 0 ) {

                        // When C28 is 0, C29 is reset here, before C9 is derived from it.
                        row["C29"] = 0; //リセット

                    }

                    // C8 is written only when Utility.DataFieldInputCheck returns true for it. The
                    // same gate guards C9 and C10 below.
                    if( Utility.DataFieldInputCheck(row, "C8") == true ) {

                        if( D["X_SHINKOKUKBNkubunCD"].I == 27 ) {

                            row["C8"] = (int)row["C7"];

                        } else {

                            // A row with both C12 and C14 set to 1 gets C8 = C7 only when its end
                            // date C33/C18–C20 equals the shared end date. Any other end date sets
                            // C8 to 0.
                            if( (Byte)row["C12"] == 1 && (Byte)row["C14"] == 1 ) {

                                if( !isIdoukeppi ) {

                                    if( row["C33"].ToString() == D["K01000_T_1_1_61"].S && (int)row["C18"] == D["X_JIGYONENDOTOyy"].I

                                    && (int)row["C19"] == D["X_JIGYONENDOTOmm"].I && (int)row["C20"] == D["X_JIGYONENDOTOdd"].I ) {

                                        row["C8"] = (int)row["C7"];

                                    } else {

                                        row["C8"] = 0;

                                    }

                                } else {

                                    if( row["C33"].ToString() == D["K01000_T_1_1_63"].S && (int)row["C18"] == D["K01000_T_1_1_8"].I

                                  && (int)row["C19"] == D["K01000_T_1_1_9"].I && (int)row["C20"] == D["K01000_T_1_1_10"].I ) {

                                        row["C8"] = (int)row["C7"];

                                    } else {

                                        row["C8"] = 0;

                                    }

                                }

                            } else {

                                // Every other row that is not in the merger case takes C7
                                // unchanged.
                                row["C8"] = (int)row["C7"];

                            }

                        }

                    }



                    if( Utility.DataFieldInputCheck(row, "C9") == true ) {

                        if( (Byte)row["C28"] == 0 ) {

                            row["C9"] = (int)row["C7"];

                        } else {

                            int wku = (int)row["C29"];

                            // wku1 is C29 rounded up to an even number, so wku1 * 0.5 is a whole
                            // number. For example, C29 = 3 gives 3 + 4 * 0.5 = 5, and C29 = 4
                            // gives 4 + 4 * 0.5 = 6.
                            int wku1 = wku % 2 == 1 ? wku + 1 : wku;

                            row["C9"] = Convert.ToInt32(wku + wku1 * 0.5m);

                        }

                    }



                    //所有月数の計算

                    if( Utility.DataFieldInputCheck(row, "C10") == true ) {

                        // C10 depends on C9 as it was just written, so C9 must be computed first.
                        if( (int)row["C9"] != 0 ) { //均等割数額=0　なら計算しない

                            // A row with C12 = 0 uses the shared fiscal-year span. A row with C12
                            // = 1 uses its own C32/C15–C17 to C33/C18–C20 dates.
                            if( (Byte)row["C12"] == 0 ) {

                                if( !isIdoukeppi ) {

                                    //通常

                                    row["C10"] = sakuiDIFF;

                                    if( markIsLast )

                                        row["C10"] = (int)row["C10"] + 1;

                                    // The normal result is at least 1: a difference of 0 without a
                                    // last-day end still yields 1.
                                    if( (int)row["C10"] < 1 )

                                        row["C10"] = 1;

                                } else {

                                    //異動の場合は所有月数6

                                    row["C10"] = 6;

                                }



                            } else {

                                //12月を超えた計算にならないように要注意

                                row["C10"] = HojinUtility.CalculateDifferenceOfMonths(

                                    HojinUtility.ConvertToDateTime(row["C32"].ToString(), (int)row["C15"], (int)row["C16"], (int)row["C17"]),

                                    HojinUtility.ConvertToDateTime(row["C33"].ToString(), (int)row["C18"], (int)row["C19"], (int)row["C20"]))

                                    ;

                                // If the row's end date falls on a month's last day, one month is
                                // added. The result is then capped at 12.
                                if( Utility.IsYMLastDay_Wareki(row["C33"].ToString(), (int)row["C18"], (int)row["C19"], (int)row["C20"]) ) {

                                    row["C10"] = (int)row["C10"] + 1;

                                }

                                if( (int)row["C10"] > 12 ) //絶対に12ヵ月は超えない

                                    row["C10"] = 12;

                            }

                        } else {

                            row["C10"] = 0;

                        }

                    }

                    //新規設置廃止

                    string wss = "";

                    // C2 becomes "新設", "廃止" or "新設・廃止", depending on C13 and C14.
                    if( (Byte)row["C13"] == 1 )

                        wss = "新設";

                    if( (Byte)row["C14"] == 1 )

                        wss += wss != "" ? "・廃止" : "廃止";

                    row["C2"] = wss;



                    //自治体から都道州府名の逆参照

                    string[] vLsValue = row["C22"].ToString().Split('：');

                    // C22 is split on a full-width colon. Its first part is used below as the city
                    // code for the master lookups.
                    row["A_C5"] = attr_out;

                    // The existence check runs only when C5 is read-only and C22 contains a colon.
                    if( attr_out == FieldAttribute.ReadOnly && vLsValue.Length > 1 ) {

                        MasterFileLibrary hFL = new MasterFileLibrary();

                        // An unknown code clears C22 and C23 and sets the document-wide X_eLTAX
                        // value to 0. A known code fills C5 with the name from
                        // GetSyukeiyouCityName.
                        if( hFL.IsExistCityCode(vLsValue[0]) == false ) {

                            row["C22"] = "";

                            row["C23"] = "";

                            D["X_eLTAX"].I = 0;

                        }else {

                            row["C5"] = hFL.GetSyukeiyouCityName(vLsValue[0]);

                        }

                    }

                    // C23 takes the code part only while C22 is still non-empty, so a C22 cleared
                    // just above leaves C23 as it was cleared.
                    if( row["C22"].ToString() != string.Empty ) {

                        row["C23"] = vLsValue.Length > 0 ? vLsValue[0] : "";

                    }



                    //市コードから集計用市町村コードを求める

                    if( vLsValue.Length > 0 ) {

                        // A new MasterFileLibrary is created for this lookup. The TM_ADDR_N row
                        // found for the code drives C24 and C27, and a missing row clears both.
                        MasterDB.TM_ADDR_NRow hRowN = (new MasterFileLibrary()).GetTM_ADDR_NRow(vLsValue[0]);

                        if( hRowN != null ) {

                            // C24 joins an area code, ADDR_KBN and ADDR_CD. SUM_ADDR_CD1 is used
                            // as the first part when it is non-empty and not "13999"; otherwise
                            // ADDR_CD is used.
                            if( hRowN.SUM_ADDR_CD1 != "" ) { //集約先市町村コードがあれば採用

                                if( hRowN.SUM_ADDR_CD1 == "13999" ) { //13999 の場合は例外

                                    row["C24"] = hRowN.ADDR_CD + hRowN.ADDR_KBN + hRowN.ADDR_CD;

                                } else {

                                    row["C24"] = hRowN.SUM_ADDR_CD1 + hRowN.ADDR_KBN + hRowN.ADDR_CD;

                                }

                            } else { //団体コードから6桁を採用

                                row["C24"] = hRowN.ADDR_CD + hRowN.ADDR_KBN + hRowN.ADDR_CD;

                            }

                            // C27 keeps the raw SUM_ADDR_CD1, which may be an empty string.
                            row["C27"] = hRowN.SUM_ADDR_CD1; //東京23区市役所判定用

                        } else {

                            row["C24"] = "";

                            row["C27"] = "";

                        }

                    } else {

                        row["C24"] = "";

                        row["C27"] = "";

                    }

                    //電子申告引継書のフラグ

                    row["C25"] = row["C23"].ToString() != string.Empty ? 1 : 0;



                    //所管内月数

                    int saN = 0;

                    // C26 is non-zero only for rows with C12 = 1; every other row gets 0.
                    if( (Byte)row["C12"] == 1 ) {

                        saN = HojinUtility.CalculateDifferenceOfMonths(

                            HojinUtility.ConvertToDateTime(row["C32"].ToString(), (int)row["C15"], (int)row["C16"], (int)row["C17"]),

                            HojinUtility.ConvertToDateTime(row["C33"].ToString(), (int)row["C18"], (int)row["C19"], (int)row["C20"]));

                        bool markIsLast2 = Utility.IsYMLastDay_Wareki(row["C33"].ToString(), (int)row["C18"], (int)row["C19"], (int)row["C20"]);



                        //切り上げ処理

                        if( (int)row["C17"] == 1 && markIsLast2 != false ) {

                                saN++;

                        } else if( (int)row["C17"] != 1 && markIsLast2 == false && (int)row["C17"] > (int)row["C20"] + 1) {

                            saN--;

                        }



                        // After the adjustment, 0 becomes 1 and a negative count becomes 0, so the
                        // result is never negative.
                        if( saN == 0 ) {

                            saN++;

                        } else if( saN < 0 ) {

                            saN = 0;

                        }

                    }

                    row["C26"] = saN;



                    row.EndEdit();

                }

            } catch( System.Exception e ) {

                throw e;

            }

        }

        /// <summary>

        /// 各市区ごとにデータが入力され、C3(都道府県)が存在することをチェック

        /// </summary>

        /// <param name="d_">データマネージャ</param>

        /// <returns>エラーがあるときはfalseを返す</returns>

        public static bool IsExistPrefecture(DataManager d_) {

            try {

                // Returns true when at least one CJIGYO1 row has a non-empty C3. Any exception,
                // such as a missing table or column, gives false.
                DataRow[] rows = d_.T.Tables["CJIGYO1"].Select("C3 <> ''");

                return !( rows.Length == 0 );

            } catch( System.Exception ) {

                return false;

            }

        }

        /// <summary>

        /// 都道府県コードが存在し、市区町村名が入力されていることのチェック

        /// </summary>

        /// <param name="d_">データマネージャ</param>

        /// <returns>エラーがあるときはfalseを返す</returns>

        public static bool IsExistCity(DataManager d_) {

            try {

                // Rows count only when C3 is not empty, not '0' and not '48' (the value of
                // TOKYO_TOKU), and C5 is not empty. Any exception gives false.
                DataRow[] rows = d_.T.Tables["CJIGYO1"].Select("C3 <> '' AND C3 <> '0' AND C3 <> '48' AND C5 <> ''");

                return !( rows.Length == 0 );

            } catch( System.Exception ) {

                return false;

            }

        }

    }

}
