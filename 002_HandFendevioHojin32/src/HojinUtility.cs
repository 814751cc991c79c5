/*
 * Static helpers for the corporate-tax form data held in a DataManager. It clears the schedule
 * tables and tree items whose names start with HT, rolls a year/month/day field set forward by
 * half a year, compares dates and reads the filing category and local-tax check state. The
 * remaining methods convert values to and from decimals and strings or work on DateTime, and most
 * of them return 0, an empty string or a DateTime limit instead of throwing.
 */
namespace Hand.Fendevio.Hojin32 {
    using System;
    using System.Data;
    using Hand.Fendevio.Lambda;

    public static class HojinUtility {

        /// <summary>
        /// 日付比較結果
        /// </summary>
        public enum DateCompare : int {
            /// <summary>
            /// The numbers give the order of the results; CompareDate returns them.
            /// </summary>
            前者が大きい = 0,
            後者が大きい = 1,
            同じ = 2,
        }

        // 出力・消去: 別表をクリアする
        public static void ClearFuhyoData(DataManager D, bool isTreeAndDB_) {
            // Table rows are cleared only when isTreeAndDB_ is true, but the tree items below are
            // reset in both cases.
            if (isTreeAndDB_) {
                foreach (DataTable dt in D.T.Tables) {
                    if (dt.TableName == "HTEKIY1") continue;
                    if (dt.TableName == "HT00341") continue;
                    if (dt.TableName.StartsWith("HT")) {
                        D.T.Tables[dt.TableName].Rows.Clear();
                    }
                }
            }
            D.EnumDataItemProc(ClearFuhyoTreeData);
        }
        /// <summary>
        /// Runs once for each data item through EnumDataItemProc; the HT0034 prefix matches more
        /// names than the single HT00341 table skipped above.
        /// </summary>
        private static void ClearFuhyoTreeData(string key_, DataItem item_) {
            if (item_.FieldName.StartsWith("HTEKIY")) return;
            if (item_.FieldName.StartsWith("HT0034")) return;
            if (item_.FieldName.StartsWith("HT")) {
                item_.A = FieldAttribute.None;
                item_.SS = string.Empty;
                item_.LItems = string.Empty;
                item_.LName = string.Empty;
                item_.Tag = string.Empty;
            }
        }



        /// <summary>
        /// 半期経過処理
        /// </summary>
        public static void HalfYearKurikoshi(DataManager D_, string fieldYear_, string fieldMonth_, string fieldDay_) {
            // 半期経過処理
            // 半期経過後の年月日と元々の日付を比較し、最後の日なら最後の日を採用

            // 元々の日付が最後の日か判定
            bool lastDayFlg = false;
            // 年月日が０以外の時
            if (D_[fieldYear_].I != 0 && D_[fieldMonth_].I != 0 && D_[fieldDay_].I != 0) {
                // 平成(1989年から)の場合のみ
                lastDayFlg = D_[fieldDay_].I == Utility.YMLastDay(1988 + D_[fieldYear_].I, D_[fieldMonth_].I);
            }

            // 年度加算
            if (D_[fieldYear_].I != 0) {
                D_[fieldYear_].SS = Convert.ToString( D_[fieldMonth_].I > 6 ? D_[fieldYear_].I + 1 : D_[fieldYear_].I );
            }

            // 月経過
            if (D_[fieldMonth_].I != 0) {
                D_[fieldMonth_].SS = Convert.ToString( D_[fieldMonth_].I > 6 ? D_[fieldMonth_].I - 6 : D_[fieldMonth_].I + 6 );
            }

            // 年月が入力されている場合日付調整
            if (D_[fieldYear_].I != 0 && D_[fieldMonth_].I != 0) {
                // 指定の年月の月末取得
                int lasDay = 0;
                // 平成(1989年から)の場合のみ
                lasDay = Utility.YMLastDay(1988 + D_[fieldYear_].I, D_[fieldMonth_].I);

                // 日付が月末だったら月末
                if (lasDay > 0) {
                    // The last-day flag comes from the old date, so a day such as the 30th in a
                    // 30-day month stays on the last day of the new month.
                    if (lastDayFlg) {
                        D_[fieldDay_].SS = lasDay.ToString();
                        return;
                    }
                }

                // 日付が規定値を上回った場合は月末調整
                if (lasDay > 0) {
                    // Otherwise the day is only lowered, to the last day of the new month when it
                    // is too large for it.
                    if (D_[fieldDay_].I > lasDay) {
                        D_[fieldDay_].SS = lasDay.ToString();
                    }
                }
            }



        }

        /// <summary>
        /// 年月日を比較する
        /// </summary>
        public static DateCompare CompareDate(int y1_, int m1_, int d1_, int y2_, int m2_, int d2_) {
            // Compares year, then month, then day; (2020,1,31) against (2020,2,1) gives 後者が大きい.
            if (y1_ != y2_) {
                return y1_ > y2_ ? DateCompare.前者が大きい : DateCompare.後者が大きい;
            }
            if (m1_ != m2_) {
                return m1_ > m2_ ? DateCompare.前者が大きい : DateCompare.後者が大きい;
            }
            if (d1_ != d2_) {
                return d1_ > d2_ ? DateCompare.前者が大きい : DateCompare.後者が大きい;
            }
            return DateCompare.同じ;
        }

        /// <summary>
        /// 申告区分を取得する
        /// </summary>
        public static ShinkokuKubunCD GetShinkokuKubun(DataManager d_) {
            try {
                int kubun = d_["X_SHINKOKUKBNkubunCD"].I;
                // Enum.ToObject does not check that the number is a defined member, so an
                // undefined code is returned unchanged; only an exception falls back to 確定.
                return (ShinkokuKubunCD)Enum.ToObject(typeof(ShinkokuKubunCD), kubun);
            } catch (Exception) {
            }
            return ShinkokuKubunCD.確定;
        }

        /// <summary>
        /// 地方税チェックの状態を取得する
        /// </summary>
        public static string IsTihozeiCheck(DataManager d_) {
            try {
                bool noTihozei = d_["K01000_T_1_1_40"].I == 0;
                // The state is forced to "0" when the local-tax field is 0, when any CJIGYO1 row
                // has C3 filled and C22 empty, or when neither C060001.C401 nor C200001.C402 has a
                // filled row.
                bool jigyoMikanryo = d_.T.Tables["CJIGYO1"].Select("C3 <> '' AND C22 = ''").Length > 0;
                bool noInput = d_.T.Tables["C060001"].Select("C401 <> ''").Length == 0
                            && d_.T.Tables["C200001"].Select("C402 <> ''").Length == 0;
                if (noTihozei || jigyoMikanryo || noInput) {
                    d_["X_TihozeiCheckFlg"].SS = "0";
                    return "0";
                }
                // A stored flag of "0" turns into "1" once the conditions allow it; after that,
                // the value of X_TihozeiCheck is returned instead.
                if (d_["X_TihozeiCheckFlg"].S == "0") {
                    d_["X_TihozeiCheckFlg"].SS = "1";
                    return "1";
                }
                return d_["X_TihozeiCheck"].S;
            } catch (Exception) {
            }
            // Any exception, such as a missing table, gives "0".
            return "0";
        }

        /// <summary>
        /// 値を decimal に変換する（変換できない場合は 0）
        /// </summary>
        public static decimal ConvDeci(this object col_) {
            try {
                // Null and empty text give 0, and so does any value that Convert.ToDecimal
                // rejects.
                if (col_ == null || col_.ToString() == string.Empty) {
                    return 0m;
                }
                return Convert.ToDecimal(col_);
            } catch {
                return 0m;
            }
        }

        /// <summary>
        /// 0 なら空文字、それ以外は文字列に変換する
        /// </summary>
        public static string ConvertHoweverIfZeroBlank(decimal value) {
            // Decimal equality ignores scale, so 0.00m also gives an empty string.
            if (value == 0m) {
                return "";
            }
            return value.ToString("G0");
        }

        /// <summary>
        /// 小数点以下の末尾の 0 を削除する
        /// </summary>
        public static string DelAfterDPZero(string value_) {
            // "12.500" gives "12.5", "12.000" and "12" give "12"; a null argument throws.
            string[] parts = value_.Split('.');
            string fraction = parts.Length > 1 ? parts[1].TrimEnd('0') : "";
            if (fraction == "") {
                return parts[0];
            }
            return parts[0] + string.Format(".{0}", fraction);
        }

        /// <summary>
        /// 和暦を DateTime に変換する（変換できない場合は MinValue）
        /// </summary>
        public static DateTime ConvertToDateTime(string era, int year, int month, int day) {
            try {
                return Utility.SeirekiToDateTime(era, year, month, day);
            } catch {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 年を加算する（範囲外の場合は MaxValue / MinValue）
        /// </summary>
        public static DateTime DateTimeAddYears(this DateTime date, int value) {
            try {
                // AddYears throws outside the DateTime range, so the sign of value picks which
                // limit is returned.
                return date.AddYears(value);
            } catch {
                if (value > 0) {
                    return DateTime.MaxValue;
                }
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 月数の差を求める
        /// </summary>
        public static int CalculateDifferenceOfMonths(DateTime fromDate, DateTime toDate) {
            // Days are ignored: 2023-11-30 to 2024-02-01 gives 12 + 2 - 11 = 3, and an earlier
            // toDate gives a negative count.
            int years = toDate.Year - fromDate.Year;
            return years * 12 + toDate.Month - fromDate.Month;
        }

        /// <summary>
        /// 和暦年月の日数を求める
        /// </summary>
        public static int DaysInMonth(int era, int year, int month) {
            // A zero or negative part gives 0 without attempting a conversion.
            if (era <= 0 || year <= 0 || month <= 0) {
                return 0;
            }
            // The era number becomes a name through GengoString, and the converted first day gives
            // the calendar year and month to count.
            DateTime firstDay = ConvertToDateTime(Utility.GengoString(era), year, month, 1);
            return DateTime.DaysInMonth(firstDay.Year, firstDay.Month);
        }

        /// <summary>
        /// 改行文字を取り除く
        /// </summary>
        public static string TrimCRLF(this string value) {
            // Removes every CR and LF anywhere in the string, not only at the ends.
            return value.Replace("\r", "").Replace("\n", "");
        }

    }
}
