/*
 * Rebuilds the C100021 detail table for form C10002 and fills the form's totals and header fields
 * in the DataManager. Rows are added in three passes: one per CJIGYO1 row with a non-empty C3, one
 * subtotal row per distinct non-empty C27 code gathered from those rows, then one per C060001 row.
 * All rows are then ordered by C1 and their VIEWIDX renumbered. The column totals come only from
 * the C060001 rows, while the CKYOTU_T_3_1_2 mode picks which source columns feed C6 and C15 and
 * which label codes and unit strings are written. ClearFields zeroes the same eighteen total
 * fields that Calculate rewrites.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// C100002_事業所に関する事項
    /// </summary>

    public class OfficeTaxCalculation : ICalculate
    {
        /// <summary>
        /// Running subtotal for one C27 code, built while the CJIGYO1 rows are read and emitted
        /// later as one summary-level 2 row.
        /// </summary>
        private class SeireiSyokei
        {
            /// <summary>
            /// Sum of the C6 values written for every detail row that shares CityCode.
            /// </summary>
            public decimal SumC6 = 0;
            /// <summary>
            /// Sum of the C13 values, which come from source column C7, over the same rows.
            /// </summary>
            public decimal TotalQuantity = 0;
            /// <summary>
            /// Sum of the C15 values, chosen per row by the mode switch, over the same rows.
            /// </summary>
            public decimal TotalLevy = 0;

            /// <summary>
            /// The C27 value that groups rows; matched by exact string comparison.
            /// </summary>
            public string CityCode = "";
        }

        #region ICalculate メンバ

        /// <summary>
        /// Form identifier reported through ICalculate.
        /// </summary>
        public String FormName
        {
            get { return "C10002"; }
        }

        /// <summary>
        /// Runs only when the K01000_T_1_1_40 flag equals 1. Each pass below writes to the row at
        /// _iMeisaiIndexC100021 and then advances it, so the passes must stay in this order.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //計算処理
                if (D["K01000_T_1_1_40"].C != 1)
                {
                    // Returning before ClearFields leaves the earlier totals and table contents
                    // untouched.
                    return;
                }

                // Zeroes the eighteen total fields so that stale values cannot survive.
                ClearFields(D);

                // Only CJIGYO1 rows whose C3 is not the empty string become detail rows, taken in
                // VIEWIDX order.
                DataRow[] _iDataRow = D.T.Tables["CJIGYO1"].Select("C3 <> ''", "VIEWIDX");

                D.T.Tables["C100021"].Clear();
                // The loop below indexes Rows[i] for each selected row, so it relies on the table
                // holding at least this many rows after the call.
                D.CreateInitDBRows("C100021", _iDataRow.Length);

                DataRow[] tmpRows;
                DataRow dr;
                DataRow[] _aMeisai;

                // Shared write position across all three passes; after the first loop it equals
                // the number of CJIGYO1 detail rows.
                int _iMeisaiIndexC100021 = 0;
                // Accumulators for the form totals; only the C060001 pass adds to them.
                decimal _dSumC6 = 0;
                decimal _dSumC7 = 0;
                decimal _dSumC8 = 0;
                decimal _dSumC9 = 0;
                decimal _dSumC10 = 0;
                decimal _dSumC11 = 0;
                decimal _dSumC12 = 0;
                decimal _dSumC13 = 0;
                decimal _dSumC14 = 0;
                decimal _dSumC15 = 0;
                decimal _dSumC16 = 0;
                decimal _dSumC17 = 0;
                decimal _dSumC18 = 0;
                decimal _dSumC19 = 0;
                decimal _dSumC20 = 0;
                decimal _dSumC21 = 0;
                decimal _dSumC23 = 0;
                decimal _dSumC24 = 0;
                // Declared outside the loop, so they carry the values of the current row into the
                // subtotal step below.
                decimal _dSeirei6 = 0;
                decimal _dSeirei7 = 0;
                decimal _dSeirei10 = 0;

                // Kept in first-seen order of the C27 codes, which becomes the order in which
                // subtotal rows are written.
                List<SeireiSyokei> _lstSeirei = new List<SeireiSyokei>();
                string _seirei = string.Empty;

                for (int i = 0; i < _iDataRow.Length; i++)
                {
                    //C10002
                    dr = D.T.Tables["C100021"].Rows[i];
                    // Each row is wrapped in BeginEdit/EndEdit so its many column writes are
                    // committed together.
                    dr.BeginEdit();

                    dr["C1"] = _iDataRow[i]["C24"];                                                     //所番号
                    dr["C2"] = _iDataRow[i]["C1"];
                    dr["C3"] = _iDataRow[i]["C23"];                                                     //市区町村コード
                    // Direct unboxing cast, so C25 must hold a boxed int; any other stored type
                    // throws InvalidCastException.
                    dr["C4"] = (int)_iDataRow[i]["C25"];                                                //サマリーレベル
                    dr["C5"] = _iDataRow[i]["C6"];                                                      //課税団体名
                    // C29 is copied only when the field's C value is 1; in every other case the
                    // column is zero.
                    dr["C22"] = D["CKYOTU_T_3_1_2"].C == 1 ? Convert.ToDecimal(_iDataRow[i]["C29"]) : 0;

                    // Mode picks the source of C6: modes 0 and 1 read C9, 2 reads C11, 3 reads C30
                    // and 4 reads C31.
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:
                        case 1:
                            _dSeirei6 = Convert.ToDecimal(_iDataRow[i]["C9"]);
                            break;
                        case 2:
                            _dSeirei6 = Convert.ToDecimal(_iDataRow[i]["C11"]);
                            break;
                        case 3:
                            _dSeirei6 = Convert.ToDecimal(_iDataRow[i]["C30"]);
                            break;
                        case 4:
                            _dSeirei6 = Convert.ToDecimal(_iDataRow[i]["C31"]);
                            break;
                    }
                    dr["C6"] = _dSeirei6;                                                                //従業者数 or 固定資産の価額

                    // In this pass these columns are always zero; only the C060001 pass fills
                    // them.
                    dr["C7"] = 0;
                    dr["C8"] = 0;
                    dr["C9"] = 0;
                    dr["C10"] = 0;
                    dr["C11"] = 0;
                    dr["C12"] = 0;
                    dr["C23"] = 0;

                    // C7 of the source goes to C13 and also into the subtotal's TotalQuantity.
                    _dSeirei7 = Convert.ToDecimal(_iDataRow[i]["C7"]);
                    dr["C13"] = _dSeirei7;
                    dr["C14"] = 0;

                    // Mode picks C15: mode 0 reads C10, modes 3 and 4 read C11, and modes 1 and 2
                    // write zero.
                    switch (D["CKYOTU_T_3_1_2"].I)
                    {
                        case 0:
                            _dSeirei10 = Convert.ToDecimal(_iDataRow[i]["C10"]);
                            break;
                        case 1:
                        case 2:
                            _dSeirei10 = 0;
                            break;
                        case 3:
                        case 4:
                            _dSeirei10 = Convert.ToDecimal(_iDataRow[i]["C11"]);
                            break;
                    }
                    dr["C15"] = _dSeirei10;

                    dr["C16"] = 0;
                    dr["C17"] = 0;

                    dr["C18"] = 0;
                    dr["C19"] = 0;
                    dr["C20"] = 0;

                    dr["C21"] = 0;
                    dr["C24"] = 0;


                    // Kept in step with i, so after the loop it points at the first free row for
                    // the subtotals.
                    ++_iMeisaiIndexC100021;

                    // 小計対象の合算
                    _seirei = _iDataRow[i]["C27"].ToString();
                    // Rows with an empty C27 appear only as detail rows and add to no subtotal.
                    if (_seirei != "")
                    {
                        bool _blnFind = false;
                        // The empty-list case adds the first entry directly; the search below
                        // would also find nothing and add it.
                        if (_lstSeirei.Count <= 0)
                        {
                            SeireiSyokei _seirei2 = new SeireiSyokei();

                            _seirei2.CityCode = _seirei;
                            _seirei2.SumC6 = _dSeirei6;
                            _seirei2.TotalQuantity = _dSeirei7;
                            _seirei2.TotalLevy = _dSeirei10;

                            _lstSeirei.Add(_seirei2);
                        }
                        else
                        {
                            // Linear search by code; a match adds this row's three values and
                            // stops the loop. For example, codes "14100", "", "14100" with C6
                            // values 10, 5 and 7 give one entry with SumC6 17.
                            foreach (SeireiSyokei _seirei3 in _lstSeirei)
                            {
                                if (_seirei == _seirei3.CityCode)
                                {
                                    _blnFind = true;
                                    _seirei3.SumC6 += _dSeirei6;
                                    _seirei3.TotalQuantity += _dSeirei7;
                                    _seirei3.TotalLevy += _dSeirei10;
                                    break;
                                }
                            }

                            // No entry has this code yet, so a new one starts with this row's
                            // values.
                            if (!_blnFind)
                            {
                                SeireiSyokei _seirei4 = new SeireiSyokei();
                                _seirei4.CityCode = _seirei;
                                _seirei4.SumC6 = _dSeirei6;
                                _seirei4.TotalQuantity = _dSeirei7;
                                _seirei4.TotalLevy = _dSeirei10;
                                _lstSeirei.Add(_seirei4);
                            }
                        }
                    }
                    dr.EndEdit();
                }

                //小計設定
                D.CreateInitDBRows("C100021", D.T.Tables["C100021"].Rows.Count + _lstSeirei.Count);
                // Each subtotal row is written after the detail rows, at the shared index, in list
                // order.
                foreach (SeireiSyokei _syokei in _lstSeirei)
                {
                    //C10002
                    dr = D.T.Tables["C100021"].Rows[_iMeisaiIndexC100021++];
                    dr.BeginEdit();

                    // The key repeats the code around a "4", e.g. "13199" gives "13199413199";
                    // this value decides where the row lands when the table is sorted by C1 below.
                    dr["C1"] = _syokei.CityCode + "4" + _syokei.CityCode;
                    dr["C2"] = "";
                    dr["C3"] = _syokei.CityCode;
                    // Summary level 2 marks this row as a subtotal.
                    dr["C4"] = 2;
                    // The codes 13199 and 13999 get fixed labels; any other code takes its name
                    // from the master library lookup, wrapped in ＜…小計＞.
                    if (_syokei.CityCode == "13199")
                    {
                        dr["C5"] = "＜東京都特別区小計＞";
                    }
                    else if (_syokei.CityCode == "13999")
                    {
                        dr["C5"] = "＜東京都市町村小計＞";
                    }
                    else
                    {
                        // A new MasterFileLibrary instance is created for each subtotal row that
                        // needs a looked-up name.
                        dr["C5"] = "＜" + new Hand.Fendevio.Athena.DenshiMaster2.MasterFileLibrary().GetSyukeiyouCityName(_syokei.CityCode) + "小計＞";
                    }
                    dr["C22"] = 0;
                    dr["C6"] = _syokei.SumC6;
                    dr["C7"] = 0;
                    dr["C8"] = 0;
                    dr["C9"] = 0;
                    dr["C10"] = 0;
                    dr["C11"] = 0;
                    dr["C12"] = 0;
                    dr["C23"] = 0;
                    dr["C13"] = _syokei.TotalQuantity;
                    // Defaults to "0" for every code; only 13199 and 13999 replace it below.
                    dr["C14"] = "0";
                    if (_syokei.CityCode == "13199")
                    {
                        // Takes the first C060001 row, by VIEWIDX, whose C1 is '48' or '49'; if
                        // there is none, C14 keeps "0".
                        tmpRows = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                        if (tmpRows.Length > 0)
                        {
                            // Unboxing cast, so C46 must hold a decimal; the stored value is
                            // divided by 1000, e.g. 2500000 becomes 2500.
                            dr["C14"] = (decimal)tmpRows[0]["C46"] / 1000;
                        }
                    }
                    else if (_syokei.CityCode == "13999")
                    {
                        tmpRows = D.T.Tables["C060001"].Select("(C1 = '48') or (C1 = '49')", "VIEWIDX");
                        if (tmpRows.Length > 0)
                        {
                            // Same lookup as for 13199, but reads C49 and again divides by 1000.
                            dr["C14"] = (decimal)tmpRows[0]["C49"] / 1000;
                        }
                    }

                    dr["C15"] = _syokei.TotalLevy;
                    dr["C16"] = 0;
                    dr["C17"] = 0;
                    dr["C18"] = 0;
                    dr["C19"] = 0;
                    dr["C20"] = 0;
                    dr["C21"] = 0;
                    dr["C24"] = 0;

                    dr.EndEdit();
                }

                //C06000からデータ取込み
                _aMeisai = D.T.Tables["C060001"].Select("", "VIEWIDX");
                // Adds room for the imported rows after the details and subtotals already written.
                D.CreateInitDBRows("C100021", D.T.Tables["C100021"].Rows.Count + _aMeisai.Length);
                for (int i = 0; i < _aMeisai.Length; i++)
                {
                    //C10002
                    dr = D.T.Tables["C100021"].Rows[_iMeisaiIndexC100021++];
                    dr.BeginEdit();

                    dr["C1"] = _aMeisai[i]["C601"];                                                     //所番号
                    dr["C2"] = "";
                    dr["C3"] = _aMeisai[i]["C602"];                                                     //市区町村コード
                    dr["C4"] = (int)_aMeisai[i]["C603"];                                                //サマリーレベル
                    dr["C5"] = _aMeisai[i]["C604"];                                                     //課税団体名
                    dr["C22"] = 0;
                    dr["C6"] = _aMeisai[i]["C605"];
                    dr["C7"] = _aMeisai[i]["C606"];
                    dr["C8"] = _aMeisai[i]["C607"];
                    dr["C9"] = _aMeisai[i]["C608"];
                    dr["C10"] = _aMeisai[i]["C609"];
                    dr["C11"] = _aMeisai[i]["C610"];
                    dr["C12"] = _aMeisai[i]["C611"];
                    dr["C23"] = _aMeisai[i]["C621"];
                    dr["C13"] = _aMeisai[i]["C612"];
                    dr["C14"] = _aMeisai[i]["C613"];
                    dr["C15"] = _aMeisai[i]["C614"];
                    dr["C16"] = _aMeisai[i]["C615"];
                    dr["C17"] = _aMeisai[i]["C616"];
                    dr["C18"] = _aMeisai[i]["C617"];
                    dr["C19"] = _aMeisai[i]["C618"];
                    dr["C20"] = _aMeisai[i]["C619"];
                    dr["C21"] = _aMeisai[i]["C620"];
                    dr["C24"] = _aMeisai[i]["C622"];

                    // Unboxing casts: each source column must hold a boxed decimal, or a DBNull
                    // value will throw. These sums feed the form totals below.
                    _dSumC6 += (decimal)_aMeisai[i]["C605"];
                    _dSumC7 += (decimal)_aMeisai[i]["C606"];
                    _dSumC8 += (decimal)_aMeisai[i]["C607"];
                    _dSumC9 += (decimal)_aMeisai[i]["C608"];
                    _dSumC10 += (decimal)_aMeisai[i]["C609"];
                    _dSumC11 += (decimal)_aMeisai[i]["C610"];
                    _dSumC12 += (decimal)_aMeisai[i]["C611"];
                    _dSumC13 += (decimal)_aMeisai[i]["C612"];
                    _dSumC14 += (decimal)_aMeisai[i]["C613"];
                    _dSumC15 += (decimal)_aMeisai[i]["C614"];
                    _dSumC16 += (decimal)_aMeisai[i]["C615"];
                    _dSumC17 += (decimal)_aMeisai[i]["C616"];
                    _dSumC18 += (decimal)_aMeisai[i]["C617"];
                    _dSumC19 += (decimal)_aMeisai[i]["C618"];
                    _dSumC20 += (decimal)_aMeisai[i]["C619"];
                    _dSumC21 += (decimal)_aMeisai[i]["C620"];
                    _dSumC23 += (decimal)_aMeisai[i]["C621"];
                    _dSumC24 += (decimal)_aMeisai[i]["C622"];
                    dr.EndEdit();
                }


                // All rows, including the imported ones, are ordered by C1, which places the
                // subtotal keys built above among the detail rows.
                DataRow[] _aDataRow = D.T.Tables["C100021"].Select("", "C1");

                for (int i = 0; i < _aDataRow.Length; i++)
                {
                    _aDataRow[i].BeginEdit();
                    // VIEWIDX is renumbered from 1 in C1 order; the earlier VIEWIDX values are
                    // overwritten.
                    _aDataRow[i]["VIEWIDX"] = i + 1;
                    _aDataRow[i].EndEdit();

                }
                // Runs after the renumbering, so any rows this call adds get no VIEWIDX from the
                // loop above.
                D.CreateInitDBRows("C100021", 40);

                // Column sums C6 to C12 go to T_2_1_1 through T_2_7_1, and C23 goes to T_2_10_1.
                D["C10002_T_2_1_1"].C = _dSumC6;
                D["C10002_T_2_2_1"].C = _dSumC7;
                D["C10002_T_2_3_1"].C = _dSumC8;
                D["C10002_T_2_4_1"].C = _dSumC9;
                D["C10002_T_2_5_1"].C = _dSumC10;
                D["C10002_T_2_6_1"].C = _dSumC11;
                D["C10002_T_2_7_1"].C = _dSumC12;
                D["C10002_T_2_10_1"].C = _dSumC23;

                // C13 and C14 go to T_2_8_1 and T_2_9_1, C15 to C21 go to T_2_1_2 through T_2_7_2,
                // and C24 goes to T_2_10_2.
                D["C10002_T_2_8_1"].C = _dSumC13;
                D["C10002_T_2_9_1"].C = _dSumC14;
                D["C10002_T_2_1_2"].C = _dSumC15;
                D["C10002_T_2_2_2"].C = _dSumC16;
                D["C10002_T_2_3_2"].C = _dSumC17;
                D["C10002_T_2_4_2"].C = _dSumC18;
                D["C10002_T_2_5_2"].C = _dSumC19;
                D["C10002_T_2_6_2"].C = _dSumC20;
                D["C10002_T_2_7_2"].C = _dSumC21;
                D["C10002_T_2_10_2"].C = _dSumC24;


                // CKYOTU_T_10_1_1 value 0 sets only the first flag, 1 sets only the second, 2 sets
                // both, and any other value clears both.
                D["C10000_T_1_4_1"].I = (D["CKYOTU_T_10_1_1"].I == 0 || D["CKYOTU_T_10_1_1"].I == 2) ? 1 : 0;
                D["C10000_T_1_4_2"].I = (D["CKYOTU_T_10_1_1"].I == 1 || D["CKYOTU_T_10_1_1"].I == 2) ? 1 : 0;

                // Copies CKYOTU_T_1_1_1 to _3 and _5 to _7 into matching header fields; index 4 is
                // not copied.
                D["C10002_T_1_2_1"].C = D["CKYOTU_T_1_1_1"].C;
                D["C10002_T_1_2_2"].C = D["CKYOTU_T_1_1_2"].C;
                D["C10002_T_1_2_3"].C = D["CKYOTU_T_1_1_3"].C;

                D["C10002_T_1_2_5"].C = D["CKYOTU_T_1_1_5"].C;
                D["C10002_T_1_2_6"].C = D["CKYOTU_T_1_1_6"].C;
                D["C10002_T_1_2_7"].C = D["CKYOTU_T_1_1_7"].C;

                // Header fields T_1_1_1 to T_1_1_3 and T_1_1_5 to T_1_1_8 are copied from
                // CKKISO_T_3_1 fields.
                D["C10002_T_1_1_1"].C = D["CKKISO_T_3_1_3"].C;
                D["C10002_T_1_1_2"].C = D["CKKISO_T_3_1_5"].C;

                D["C10002_T_1_1_3"].C = D["CKKISO_T_3_1_6"].C;

                // Must come after the three assignments above, since it adds their new values,
                // e.g. 100 + 20 + 3 = 123.
                D["C10002_T_1_1_4"].C = D["C10002_T_1_1_1"].C + D["C10002_T_1_1_2"].C + D["C10002_T_1_1_3"].C;

                D["C10002_T_1_1_5"].C = D["CKKISO_T_3_1_7"].C;
                D["C10002_T_1_1_6"].C = D["CKKISO_T_3_1_8"].C;

                D["C10002_T_1_1_7"].C = D["CKKISO_T_3_1_9"].C;

                D["C10002_T_1_1_8"].C = D["CKKISO_T_3_1_13"].C;

                // Label code: modes 0 and 1 give 1, mode 4 gives 5, and any other mode gives 2.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                    case 1:
                        D["C10002_T_1_3_1"].I = 1;      //従業者数
                        break;
                    case 4:
                        D["C10002_T_1_3_1"].I = 5;      //電線路の電力の容量
                        break;
                    default:
                        D["C10002_T_1_3_1"].I = 2;      //固定資産の価額
                        break;
                }

                // Second label code: mode 0 gives 3, modes 3 and 4 give 2, and others give 0.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10002_T_1_3_2"].I = 3;      //箇所
                        break;
                    case 3:
                    case 4:
                        D["C10002_T_1_3_2"].I = 2;      //千円
                        break;
                    default:
                        D["C10002_T_1_3_2"].I = 0;      //空白
                        break;
                }

                // Label text for modes 0 to 4; for any other mode the field is not assigned and
                // keeps its previous text.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10002_T_1_3_3"].S = "１．従業者数" + "　　　" + "３．事務所又は事業所数";
                        break;
                    case 1:
                        D["C10002_T_1_3_3"].S = "１．従業者数";
                        break;
                    case 2:
                    case 3:
                        D["C10002_T_1_3_3"].S = "２．固定資産の価額";
                        break;
                    case 4:
                        D["C10002_T_1_3_3"].S = "２．固定資産の価額" + "　　　" + "５．電線路の電力の容量";
                        break;
                }

                // First unit string: modes 0 and 1 use 人, mode 4 uses ｋｗ, and all other modes use
                // 千円.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                    case 1:
                        D["C10002_T_1_3_4"].S = "人";
                        break;
                    case 4:
                        D["C10002_T_1_3_4"].S = "ｋｗ";
                        break;
                    default:
                        D["C10002_T_1_3_4"].S = "千円";
                        break;
                }

                // Second unit string pairs with the second label code: 箇所 for mode 0, 千円 for modes
                // 3 and 4, and empty otherwise.
                switch (D["CKYOTU_T_3_1_2"].I)
                {
                    case 0:
                        D["C10002_T_1_3_5"].S = "箇所";
                        break;
                    case 3:
                    case 4:
                        D["C10002_T_1_3_5"].S = "千円";
                        break;
                    default:
                        D["C10002_T_1_3_5"].S = "";
                        break;
                }

                //処理終了
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// フィールドクリア
        /// </summary>
        /// <param name="D_">データマネージャ</param>
        private void ClearFields(DataManager D_)
        {
            // Resets the same eighteen fields that Calculate later fills from the C060001 sums.
            D_["C10002_T_2_1_1"].C = 0;
            D_["C10002_T_2_2_1"].C = 0;
            D_["C10002_T_2_3_1"].C = 0;
            D_["C10002_T_2_4_1"].C = 0;
            D_["C10002_T_2_5_1"].C = 0;
            D_["C10002_T_2_6_1"].C = 0;
            D_["C10002_T_2_7_1"].C = 0;
            D_["C10002_T_2_10_1"].C = 0;

            D_["C10002_T_2_8_1"].C = 0;
            D_["C10002_T_2_9_1"].C = 0;
            D_["C10002_T_2_1_2"].C = 0;
            D_["C10002_T_2_2_2"].C = 0;
            D_["C10002_T_2_3_2"].C = 0;
            D_["C10002_T_2_4_2"].C = 0;
            D_["C10002_T_2_5_2"].C = 0;
            D_["C10002_T_2_6_2"].C = 0;
            D_["C10002_T_2_7_2"].C = 0;
            D_["C10002_T_2_10_2"].C = 0;
        }

        #endregion
    }
}
