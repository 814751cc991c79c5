/*
 * Answers lookups against a master data set held in one static MasterDB that every instance shares
 * and that Load fills by reading an XML file. The tables it reads are TM_ORG1, TM_ORG2,
 * TM_ORG_TAX, TM_ADDR_N, TM_CODE and VERSION_TABLE, all queried in memory with DataTable.Select
 * filter strings. Most queries keep only rows whose SDATE..EDATE window contains today, written as
 * an eight-digit Gregorian yyyyMMdd string by the culture built in the static constructor.
 * Single-value lookups mostly return the field when exactly one row matches, "" for zero or
 * several matches, and null when an exception is caught. The string[,] list methods put two blank
 * rows first, with the name in column 0 and the code in column 1.
 */
using System;




namespace Hand.Fendevio.Athena.DenshiMaster2

{
    /// <summary>

    /// 行政情報ファイルライブラリ

    /// </summary>

    public class MasterFileLibrary

    {

        /// <summary>

        /// マスターファイルデータセット

        /// </summary>
        
        private static MasterDB masterFileDataSet = new MasterDB();

        /// <summary>

        /// 日付書式用カルチャ（西暦）

        /// </summary>

        private static System.Globalization.CultureInfo camelculture;





        /// <summary>
        /// Builds the culture once per process. Every "yyyyMMdd" string in this class is formatted
        /// with it, so the strings can be compared as text against the SDATE and EDATE columns.
        /// </summary>
        static MasterFileLibrary()
        {

            // Cloned rather than used directly. The thread's CurrentCulture can be read-only, and
            // changing its calendar in place would also alter date formatting everywhere else on
            // that thread.
            camelculture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();

            System.Globalization.GregorianCalendar calendar = new System.Globalization.GregorianCalendar();

            // With a Gregorian calendar set on the clone, "yyyy" yields the four-digit Gregorian
            // year even if the user's culture uses another calendar. That keeps today's string the
            // same width and era as the SDATE/EDATE values it is compared with.
            calendar.CalendarType = System.Globalization.GregorianCalendarTypes.Localized;

            camelculture.DateTimeFormat.Calendar = calendar;

        }



        /// <summary>

        /// マスターファイルデータセット

        /// </summary>

        public static MasterDB MasterFileDataSet

        {

            // The setter swaps the data for every instance at once, because all lookup methods
            // read this one static field rather than any per-instance copy.
            get { return MasterFileLibrary.masterFileDataSet; }

            set { MasterFileLibrary.masterFileDataSet = value; }

        }



		/// <summary>
		/// マスターファイルバージョンを取得する
		/// </summary>
		/// <returns></returns>
		public static string GetMasterFileVersion()
		{
			// "0" is the fallback when the version cannot be read. Callers get it both for an
			// empty VERSION_TABLE and for any other exception swallowed below.
			string Version_ = "0";
			try
			{
				// Reads only the first row's MASTER column. Rows[0] throws when the table has no
				// rows, which the empty catch turns into the "0" default.
				Version_ = masterFileDataSet.VERSION_TABLE.Rows[0][masterFileDataSet.VERSION_TABLE.MASTERColumn].ToString();
			}
			catch (Exception )
			{
			}
			return Version_;
		}



        #region 都道府県のコードと名称リストを取得する

        /// <summary>

        /// 都道府県のコードと名称リストを取得する

        /// </summary>

        /// <returns></returns>

        public string[,] GetPrefectureList()

        {

            // This placeholder is always replaced before use by the date-window clause built two
            // statements later.
            string SQL = " ";

            
            // 適用で都道府県コードを抽出するWHERE文を作成する

            System.DateTime dat = DateTime.Now;

            // Formatted with camelculture so the result is always eight Gregorian digits, matching
            // the string-typed SDATE/EDATE columns compared against it.
            string today = dat.ToString("yyyyMMdd", camelculture);

            // The fragment starts with " AND" because it is appended to a base condition. It keeps
            // rows valid today whose DEL_FLG is '0' and RPT_FLG is '1'. Plain string comparison
            // gives the correct date order only because both sides are fixed-width yyyyMMdd
            // digits.
            SQL = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";

            try

            {

                // The second Select argument sorts ascending by ORG1_CD. The cast to the typed row
                // array relies on the typed table building its result array with the typed row
                // class.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("KS_KBN = 'K'" + SQL, "ORG1_CD");

                // Two extra rows lead the array, so 47 matching rows give a 49×2 array. Index 0
                // holds the name and index 1 the code, and rows 0 and 1 stay blank.
                string[,] ReturnString_ = new string[Org1Rows_.Length + 2, 2];

                ReturnString_[0, 0] = "";

                ReturnString_[0, 1] = "";

                ReturnString_[1, 0] = "";

                ReturnString_[1, 1] = "";

                // Data rows are written from index 2 onward, keeping the two blank leading rows in
                // place.
                for (int Count_ = 0; Count_ < Org1Rows_.Length; Count_++)

                {

                    ReturnString_[Count_ + 2, 0] = Org1Rows_[Count_].ORG1_NAME.ToString();

                    ReturnString_[Count_ + 2, 1] = Org1Rows_[Count_].ORG1_CD.ToString();

                }

                return ReturnString_;

            }

            catch (Exception )

            {

                // Null signals a failed query, as distinct from a blank-headed array with no data
                // rows.
                return null;

            }

        }

        #endregion



        #region 都道府県コードに応じた名称を表示する

        /// <summary>

        /// 都道府県コードに応じた名称を表示する

        /// </summary>

        /// <param name="prefectureCode_"></param>

        /// <returns></returns>

        public string GetPrefectureName(string prefectureCode_)

        {

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Unlike the list method, this lookup checks only the date window, not DEL_FLG or
                // RPT_FLG.
                string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') ";



                // LIKE with a trailing '*' is a prefix match, so "13" matches every code starting
                // with "13". KS_KBN 'K' keeps the lookup on the kind of row that GetPrefectureList
                // lists.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD LIKE '" + prefectureCode_ + "*' AND KS_KBN = 'K'" + sql);

                // Zero matches and several matches both give "", so a prefix too short to pick one
                // row yields a blank name.
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_NAME.ToString();

            }

            catch (Exception )

            {

                // Any exception during the query, such as a malformed filter built from the
                // argument, gives null rather than "".
                return null;

            }

        }
        #endregion
        #region 地方公共団体コードに応じた団体名を表示する

        /// <summary>

        /// 地方公共団体コードに応じた団体名を表示する

        /// </summary>

        /// <param name="LocalPublicGroupCode_"></param>

        /// <returns></returns>

        public string GetLocalPublicGroupName(string LocalPublicGroupCode_)

        {

            // 適用で都道府県コードを抽出するWHERE文を作成する

            System.DateTime dat = DateTime.Now;

            string today = dat.ToString("yyyyMMdd", camelculture);

            // Applies the same validity rules as GetPrefectureList: date window, DEL_FLG '0' and
            // RPT_FLG '1'.
            string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";

            try

            {

                // Exact equality on ORG1_CD with no KS_KBN condition, so any row kind with that
                // code can match.
                MasterDB.TM_ORG1Row[] Org1Rows_ =
                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD = '" + LocalPublicGroupCode_ + "'" + sql);

                // A code must identify exactly one valid row. Duplicates still valid today give
                // "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }
        #endregion
        #region 地方公共団体コードを返す

        /// <summary>

        /// 地方公共団体コードを返す

        /// </summary>

        /// <param name="LocalPublicGroupName_"></param>

        /// <returns></returns>

        public string GetLocalPublicGroupCode(string LocalPublicGroupName_)

        {

            // 適用で都道府県コードを抽出するWHERE文を作成する

            System.DateTime dat = DateTime.Now;

            // Today's date for the validity window, formatted with the shared Gregorian culture.
            string today = dat.ToString("yyyyMMdd", camelculture);

            // Same validity fragment as the code-to-name lookup, so the two methods accept the
            // same set of rows.
            string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";



            try

            {

                // Exact match on the full name. A name shared by rows in different prefectures
                // gives several rows and therefore "", which is what the two-argument overload
                // narrows.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_NAME = '" + LocalPublicGroupName_ + "'" + sql);

                // Zero or several rows with this exact name give "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_CD.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }
        #endregion
        #region 地方公共団体コードを返す

        /// <summary>

        /// 地方公共団体コードを返す

        /// </summary>

        /// <param name="PrefCd_"></param>

        /// <param name="LocalPublicGroupName_"></param>

        /// <returns></returns>

        public string GetLocalPublicGroupCode(string PrefCd_, string LocalPublicGroupName_)

        {

            // 適用で都道府県コードを抽出するWHERE文を作成する

            System.DateTime dat = DateTime.Now;

            // Today's date for the validity window, in the shared eight-digit Gregorian form.
            string today = dat.ToString("yyyyMMdd", camelculture);

            // Validity fragment appended after the code range and the name condition built below.
            string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";

                        

            // Receives the parsed prefecture code. The code then uses it to build the exclusive
            // upper bound of the code range.
            int Cd = 0;



            // A PrefCd_ that does not parse as an integer returns string.Empty from inside this
            // try, before any query runs.
            try

            {



                // 都道府県コードがなければブランクを返す

                if ( ! Int32.TryParse(PrefCd_,out Cd ) )

                {

                    return string.Empty;

                }
                
                // Adding 1000 gives the upper bound of the range. For PrefCd_ "13000", Cd becomes
                // 14000 and formats as "14000", so the filter keeps codes from "13000" up to but
                // not including "14000".
                Cd = Cd + 1000;



                // The bounds are compared as strings. "00000" padding keeps the upper bound five
                // characters wide, so the comparison orders the same way as the numbers when
                // ORG1_CD values are five digits too.
                string sql2 = "(ORG1_CD >= '" + PrefCd_ + "' " +

                                "AND ORG1_CD < '" + Cd.ToString("00000") + "') " +

                                "AND ORG1_NAME = '" + LocalPublicGroupName_ + "'" + sql;



                // No sort order is given, but the result is used only when exactly one row
                // matches.
                MasterDB.TM_ORG1Row[] Org1Rows_ = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(sql2);

                // Zero or several same-named rows inside the prefecture range give "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_CD.ToString();

            }

            catch (Exception )

            {

                // Exceptions from the query give null, while a non-numeric PrefCd_ gives
                // string.Empty earlier, so callers can tell the two apart.
                return null;

            }

        }

        #endregion



        #region 都道府県名称に応じたコードを表示する

        /// <summary>

        /// 都道府県名称に応じたコードを表示する

        /// </summary>

        /// <param name="PrefectureName_"></param>

        /// <returns></returns>

        public string GetPrefectureCode(string PrefectureName_)

        {

            // Everything, including the IndexOf call on the argument, is inside the try, so a null
            // name ends in the catch and returns null.
            try

            {

                // 東京を含む名称は「東京」で検索する

                if (PrefectureName_.IndexOf("東京") >= 0)

                {

                    // A name containing "東京" anywhere is replaced by just that substring before
                    // the prefix match. Longer forms of the name then find the same row.
                    PrefectureName_ = "東京";

                }

                // Prefix match on the name for KS_KBN 'K' rows. No date window or flags are
                // applied here.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_NAME LIKE '" + PrefectureName_ + "*' AND KS_KBN = 'K'");

                // A prefix that matches several rows, for example because expired rows are not
                // excluded, gives "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_CD.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }

        #endregion

        #region 市町村名称に応じたコードを返す

        /// <summary>

        /// 市町村名称に応じたコードを返す

        /// </summary>

        /// <param name="CityName_"></param>

        /// <returns></returns>

        public string GetCityCode(string CityName_)

        {

            try

            {

                // Prefix match on the name among KS_KBN 'S' rows, with no date, DEL_FLG or RPT_FLG
                // condition.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_NAME LIKE '" + CityName_ + "*' AND KS_KBN = 'S'");

                // The name prefix must pick out exactly one row, or "" is returned.
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_CD.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }

        #endregion

        #region 市町村コードに応じた名称を返す

        /// <summary>

        /// 市町村コードに応じた名称を返す

        /// </summary>

        /// <param name="JimusyoCode_"></param>

        /// <returns></returns>

        public string GetCityName(string JimusyoCode_)

        {

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') ";



                // Prefix match on the code among KS_KBN 'S' rows valid today. A full five-digit
                // code normally matches only itself, while a shorter prefix can match many rows.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD LIKE '" + JimusyoCode_ + "*' AND KS_KBN = 'S'" + sql);

                // Zero or several matches give "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }

        #endregion



        #region 市町村コードに応じた名称を返す。23区は区名を返す。

        /// <summary>

        /// 市町村コードに応じた名称を返す。23区は区名を返す。

        /// </summary>

        /// <param name="JimusyoCode_"></param>

        /// <returns></returns>

        public string GetCityNameGenka(string JimusyoCode_)

        {

            try

            {

                // The code "13000" is answered with a fixed label without consulting the table.
                // This mirrors the label that GetCityListGenka puts on the same code.
                if (JimusyoCode_ == "13000")

                {

                    return "東京都・特別区";

                }

                

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') ";



                // All other codes follow the same prefix lookup as GetCityName.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD LIKE '" + JimusyoCode_ + "*' AND KS_KBN = 'S'" + sql);

                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }

        #endregion



        #region 都道府県コードをもとに該当する市町村の名称と地方公共団体コードを取得する

        /// <summary>

        /// 都道府県コードをもとに該当する市町村の名称と地方公共団体コードを取得する

        /// </summary>

        /// <param name="PrefectureCode_"></param>

        /// <returns></returns>

        public string[,] GetCityList(string PrefectureCode_)

        {

            // The one-argument form keeps the rows in the order Select returns them, because it
            // passes false for sorting.
            return GetCityList(PrefectureCode_, false);

        }

        /// <summary>

        /// 都道府県コードをもとに該当する市町村の名称と地方公共団体コードを取得する

        /// </summary>

        /// <param name="PrefectureCode_"></param>

        /// <param name="IsSort_">比較項目で対象データをソートするか true:yes</param>

        /// <returns></returns>

        public string[,] GetCityList(string PrefectureCode_, bool IsSort_)

        {

            // PrefectureCode_.Remove(2, 3) keeps only the first two characters, so "13000" becomes
            // "13". A code shorter than five characters, or null, throws and is returned as null
            // by the catch.
            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                string temp = PrefectureCode_.Remove(2, 3);

                System.DateTime dat = DateTime.Now;

                // Today's date for the validity window, in the shared eight-digit Gregorian form.
                string today = dat.ToString("yyyyMMdd", camelculture);

                string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') ";



                // Combines a two-character code prefix, KS_KBN 'S', today's validity window and
                // DEL_FLG '0' with RPT_FLG '1'.
                string Check = "ORG1_CD LIKE '" + temp + "*'AND KS_KBN = 'S' " + sql + "AND DEL_FLG = '0' AND RPT_FLG = '1'";



                MasterDB.TM_ORG1Row[] Org1Rows_;



                // When IsSort_ is true the rows are ordered by ORG1_CD. Otherwise they keep the
                // order Select returns them in.
                if (IsSort_)

                {

                    Org1Rows_ = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(Check, "ORG1_CD");



                }

                else

                {

                    Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(Check);

                }



                // Same layout as GetPrefectureList: two blank rows, then name in column 0 and code
                // in column 1.
                string[,] ReturnString_ = new string[Org1Rows_.Length + 2, 2];

                ReturnString_[0, 0] = "";

                ReturnString_[0, 1] = "";

                ReturnString_[1, 0] = "";

                ReturnString_[1, 1] = "";

                // Copies each row's name and code into rows from index 2 onward.
                for (int Count_ = 0; Count_ < Org1Rows_.Length; Count_++)

                {

                    ReturnString_[Count_ + 2, 0] = Org1Rows_[Count_].ORG1_NAME.ToString();

                    ReturnString_[Count_ + 2, 1] = Org1Rows_[Count_].ORG1_CD.ToString();

                }

                return ReturnString_;

            }

            catch (Exception )

            {

                // Any exception, including the Remove on a short code, gives null.
                return null;

            }

        }

        #endregion





        #region 都道府県コードをもとに該当する市町村の名称と地方公共団体コードを取得する

        /// <summary>

        /// 都道府県コードをもとに該当する市町村の名称と地方公共団体コードを取得する

        /// 東京都・特別区も表示する

        /// </summary>

        /// <param name="PrefectureCode_"></param>

        /// <returns></returns>

        public string[,] GetCityListGenka(string PrefectureCode_)

        {

            try

            {

                // Holds whichever array the branch below builds, so both branches share one
                // return.
                string[,] ReturnString_ = null;



                // A blank or all-space code returns only the two blank rows without querying. Trim
                // on a null argument throws and returns null.
                if (PrefectureCode_.Trim() == "")

                {

                    ReturnString_ = new string[2, 2];

                    ReturnString_[0, 0] = "";

                    ReturnString_[0, 1] = "";

                    ReturnString_[1, 0] = "";

                    ReturnString_[1, 1] = "";

                }

                else

                {

                    // 適用で都道府県コードを抽出するWHERE文を作成する

                    string temp = PrefectureCode_.Remove(2, 3);

                    // By this point temp holds the first two characters of the code, for example
                    // "13" from "13000". Remove throws for codes shorter than five characters.
                    System.DateTime dat = DateTime.Now;

                    string today = dat.ToString("yyyyMMdd", camelculture);

                    

                    // Stays empty for every prefix except "13", so the filter below has no leading
                    // OR clause in that case.
                    string strTokyo = "";

                    // Only the "13" prefix gets an extra OR clause that pulls in the single row
                    // with code "13000".
                    if (temp == "13")

                    {

                        strTokyo = "(ORG1_CD = '13000') OR ";

                    }



                    // The OR sits outside the parenthesised main condition, so the "13000" row is
                    // included whatever its KS_KBN, dates or flags. Codes from 13000 through 13200
                    // inclusive are excluded from the main condition, so for prefix "13" they
                    // appear only through that OR clause.
                    string Check = strTokyo + "(ORG1_CD LIKE '" + temp + "*'" + "AND KS_KBN = 'S' "

                        + " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') "

                        + "AND DEL_FLG = '0' AND RPT_FLG = '1' AND (ORG1_CD < 13000 OR ORG1_CD > 13200))";



                    // Rows are not sorted here, so the "13000" entry can appear anywhere in the
                    // result.
                    MasterDB.TM_ORG1Row[] Org1Rows_ =

                        (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select(Check);

                    // Two blank rows first, then one row per match, the same layout as the other
                    // list methods.
                    ReturnString_ = new string[Org1Rows_.Length + 2, 2];

                    ReturnString_[0, 0] = "";

                    ReturnString_[0, 1] = "";

                    ReturnString_[1, 0] = "";

                    ReturnString_[1, 1] = "";



                    for (int Count_ = 0; Count_ < Org1Rows_.Length; Count_++)

                    {

                        // The row with code "13000" is shown under a fixed label instead of its
                        // ORG1_NAME. Its code in column 1 is still the real value.
                        if (Org1Rows_[Count_].ORG1_CD == "13000")

                        {

                            ReturnString_[Count_ + 2, 0] = "東京都・特別区";

                        }

                        else

                        {

                            ReturnString_[Count_ + 2, 0] = Org1Rows_[Count_].ORG1_NAME.ToString();

                        }

                        ReturnString_[Count_ + 2, 1] = Org1Rows_[Count_].ORG1_CD.ToString();

                    }

                }

                // Either the two-row blank array from the empty-code branch or the filled array.
                return ReturnString_;

            }

            catch (Exception)

            {

                return null;

            }

        }

        #endregion



        #region 都道府県コードをもとに該当する市区町村コードを取得する

        /// <summary>

        /// 都道府県コードをもとに該当する市区町村コードを取得する

        /// </summary>

        /// <param name="PrefectureName_"></param>

        /// <returns></returns>

        public string[,] GetCityCodeList(string PrefectureName_)

        {

            try

            {

                // Filled by either the early empty-name branch or the query result below.
                string[,] ReturnString_;



                // Null or empty input returns just the two blank rows without querying.
                if (string.IsNullOrEmpty(PrefectureName_))

                {

                    ReturnString_ = new string[2, 2];

                    ReturnString_[0, 0] = "";

                    ReturnString_[0, 1] = "";

                    ReturnString_[1, 0] = "";

                    ReturnString_[1, 1] = "";

                    return ReturnString_;

                }

                // The filter used for TM_ADDR_N. It depends on whether the name is one of the two
                // special markers or a normal name.
                string CheckTable = "";



                // The two special values are matched exactly and mapped to fixed SUM_ADDR_CD1
                // values, so the caller's name is not used in the filter for these cases.
                if (PrefectureName_ == "東京特")

                {

                    CheckTable = "SUM_ADDR_CD1 = '13199'";

                }

                    else if(PrefectureName_ == "東京外")

                {

                    CheckTable = "SUM_ADDR_CD1 = '13999'";

                }

                else

                {

                    // For any other value, the filter is a prefix match on ADDR_NAME1 and ADDR_KBN
                    // must not be '0', which keeps out rows that have '0' there.
                    CheckTable = "ADDR_NAME1  LIKE '" + PrefectureName_ + "*' AND ADDR_KBN <> '0'";

                }



                MasterDB.TM_ADDR_NRow[] Row_ =

                    (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select(CheckTable);

                // Two blank rows first, then one row per matching address row.
                ReturnString_ = new string[Row_.Length + 2, 2];

                ReturnString_[0, 0] = "";

                ReturnString_[0, 1] = "";

                ReturnString_[1, 0] = "";

                ReturnString_[1, 1] = "";

                for (int Count_ = 0; Count_ < Row_.Length; Count_++)

                {

                    // Each entry is shown as the code, a full-width colon, then the name after
                    // GunCut. For code 01303 and a name written "…郡…町", the entry is "01303：…町".
                    ReturnString_[Count_ + 2, 0] = Row_[Count_].ADDR_CD + "：" + GunCut(Row_[Count_].ADDR_CD, Row_[Count_].ADDR_NAME2);

                    // Both columns hold the same combined string, so a caller reading either
                    // column gets the code and name together.
                    ReturnString_[Count_ + 2, 1] = ReturnString_[Count_ + 2, 0];

                }

                return ReturnString_;

            }

            catch (Exception )

            {

                // Exceptions give null rather than the blank-headed array.
                return null;

            }

        }



        /// <summary>
        /// Returns the city name with any leading part up to the first "郡" removed, but only for
        /// codes whose hundreds digit is 3 or more. In every other case, including a parse failure,
        /// the name comes back unchanged.
        /// </summary>
        private string GunCut(string CodeNo_, string CityName_)

        {

            string ReturnString = CityName_;



            try

            {

                // The code is parsed to take its hundreds digit. For 13101, 13101 % 1000 = 101 and
                // 101 / 100 = 1, which is less than 3, so the name is kept. For 01303, 303 / 100 =
                // 3, so stripping goes ahead. A non-numeric code throws and the name is returned
                // as given.
                int ICdNo = int.Parse(CodeNo_);



                //区と市の場合、該当郡は表示しないように制御する。

                if ((ICdNo % 1000 / 100) < 3)

                {

                    return ReturnString;

                }





                // Looks for the first "郡" in the name. A name without it comes back unchanged.
                int No = CityName_.IndexOf("郡");

                if (No < 0)

                {

                    return ReturnString;

                }

                // Keeps everything after the first "郡". "A郡B町" becomes "B町", and a name ending in
                // "郡" becomes "".
                ReturnString = ReturnString.Substring(No + 1);

            }

            catch (Exception)

            {



            }



            // Returns the trimmed name, or the original one if trimming was skipped or an
            // exception occurred.
            return ReturnString;

        }



        #endregion

        #region コードの存在判定

        /// <summary>
        /// Reports whether any TM_ADDR_N row has exactly this ADDR_CD. No date or flag conditions
        /// apply, and a failed query counts as not found.
        /// </summary>
        public bool IsExistCityCode(string CodeNo_)

        {

            try

            {

                MasterDB.TM_ADDR_NRow[] Rows_ =

                    (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_CD  ='" + CodeNo_ + "'");

                // One or more matches count as existing, so duplicate codes still give true.
                if (Rows_.Length > 0)

                {

                    return true;

                }

                else

                {

                    return false;

                }

            }

            catch (Exception )

            {

                return false;

            }

        }

        /// <summary>
        /// Joins ADDR_NAME1 and ADDR_NAME2 from the first row with this code. With no match,
        /// Rows_[0] throws and the catch returns string.Empty instead of null.
        /// </summary>
        public string GetAddrName(string CodeNo_)

        {

            try

            {

                MasterDB.TM_ADDR_NRow[] Rows_ =

                    (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_CD  ='" + CodeNo_ + "'");

                // Only the first match is used when several rows share the code.
                return (Rows_[0].ADDR_NAME1 + Rows_[0].ADDR_NAME2);

            }

            catch (Exception )

            {

                return string.Empty;

            }

        }



        /// <summary>
        /// Same lookup as GetAddrName, but returns only ADDR_NAME1. A missing code gives
        /// string.Empty through the caught exception.
        /// </summary>
        public string GetAddrName1(string CodeNo_)

        {

            try

            {

                MasterDB.TM_ADDR_NRow[] Rows_ =

                    (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_CD  ='" + CodeNo_ + "'");

                return (Rows_[0].ADDR_NAME1);

            }

            catch (Exception )

            {

                return string.Empty;

            }

        }



        /// <summary>
        /// Picks the display name for a code according to its SUM_ADDR_CD2 summary code. The row's
        /// own name, its GunCut-trimmed name or the summary row's name is returned depending on
        /// that value.
        /// </summary>
        public string GetSyukeiyouCityName(string CodeNo_)

        {

            try

            {

                MasterDB.TM_ADDR_NRow[] Rows_ =

                    (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_CD  ='" + CodeNo_ + "'");

                // The first row with this code decides the path. A missing code throws on Rows_[0]
                // and returns "".
                string SumCd = Rows_[0].SUM_ADDR_CD2;

                // An empty summary code returns the row's own ADDR_NAME2 unchanged. GunCut is not
                // applied on this path.
                if (string.IsNullOrEmpty(SumCd))

                {

                    //集計郡がブランクならイコール

                    return Rows_[0].ADDR_NAME2;

                }

                else

                {

                    // When the code is its own summary code, or the summary code is "13199", the
                    // row's own name is returned after GunCut.
                    if (CodeNo_ == SumCd || SumCd == "13199")

                    {

                        return (GunCut(Rows_[0].ADDR_CD, Rows_[0].ADDR_NAME2));

                    }

                    else

                    {

                        //上記以外の集計対象なら、集計郡情報の名前を戻す

                        MasterDB.TM_ADDR_NRow[] Rows2_ =

                            (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_CD  ='" + SumCd + "'");

                        // For any other summary code, the name comes from the row whose ADDR_CD
                        // equals that summary code, without GunCut. If no such row exists,
                        // Rows2_[0] throws and "" is returned.
                        return Rows2_[0].ADDR_NAME2;

                    }

                }



            }

            catch (Exception )

            {

                // All failures in this method, including missing rows, end as "".
                return "";

            }

        }



        /// <summary>
        /// Returns the whole first TM_ADDR_N row with this code, or null when there is none or the
        /// query throws.
        /// </summary>
        public MasterDB.TM_ADDR_NRow GetTM_ADDR_NRow(string CodeNo_)

        {

            try

            {

                MasterDB.TM_ADDR_NRow[] Rows_ =

                    (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_CD  ='" + CodeNo_ + "'");

                if (Rows_.Length > 0)

                {

                    return Rows_[0];

                }

                else

                {

                    return null;

                }

            }

            catch (Exception)

            {

                return null;

            }

        }

        #endregion



        #region 事務所選択

        /// <summary>

        /// 団体コード・税区分・日付をもとに該当する事務所の名称と事務所コードを取得する

        /// </summary>

        /// <param name="Org1Code_"></param>

        /// <param name="DateString_"></param>

        /// <param name="TaxKubun_"></param>

        /// <returns></returns>

        public string[,] GetJimusyoList(string Org1Code_,string DateString_, string TaxKubun_)

        {

            // Any exception, and any tax row without exactly one matching office row, makes the
            // whole method return null.
            try

            {

                // The validity date comes from the caller rather than today. It has to be in the
                // same yyyyMMdd form as SDATE/EDATE for the string comparison to select the right
                // rows.
                MasterDB.TM_ORG_TAXRow[] Org2Table_ =

                    (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select("ORG1_CD = '" + Org1Code_ +

                    "' AND TAX_KBN = '" + TaxKubun_ + "' AND (SDATE <= '" + DateString_ +

                    "' AND EDATE >= '" + DateString_ + "') AND RPT_FLG = '1'");



                // Codes and Names are filled in step so that index i of each describes the same
                // office.
                System.Collections.Generic.List<string> Codes = new System.Collections.Generic.List<string>();

                System.Collections.Generic.List<string> Names = new System.Collections.Generic.List<string>();



                foreach (MasterDB.TM_ORG_TAXRow row_ in Org2Table_)

                {

                    // For each tax row, finds the TM_ORG2 office row with the same three-part key
                    // that is valid on the same date with RPT_FLG '1'.
                    MasterDB.TM_ORG2Row[] Org1Rows_ =

                        (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select("ORG1_CD = '" + row_.ORG1_CD.ToString() +

                        "' AND ORG2_CD = '" + row_.ORG2_CD.ToString() +

                        "' AND ORG3_CD = '" + row_.ORG3_CD.ToString() +

                        "' AND (SDATE <= '" + DateString_ +

                        "' AND EDATE >= '" + DateString_ + "') AND RPT_FLG = '1'");

                    // A single tax row whose office row is missing or duplicated aborts the whole
                    // list with null, not just that entry.
                    if (Org1Rows_.Length != 1)

                    {

                        return null;

                    }

                    // The stored code is the composite key from GetJimusyoCode, which
                    // GetJimusyoName can later split back apart.
                    Codes.Add(GetJimusyoCode(Org1Rows_[0]));

                    Names.Add(Org1Rows_[0].ORG2_NAME.ToString());

                }



                // Two blank rows first, then one row per office. A tax query with no matches gives
                // just the two blank rows.
                string[,] ReturnString_ = new string[Codes.Count + 2, 2];

                ReturnString_[0, 0] = "";

                ReturnString_[0, 1] = "";

                ReturnString_[1, 0] = "";

                ReturnString_[1, 1] = "";

                for (int Count_ = 0; Count_ < Codes.Count; Count_++)

                {

                    // The code goes in column 1 and the name in column 0, the same layout as the
                    // other list methods.
                    ReturnString_[Count_ + 2, 1] = Codes[Count_];

                    ReturnString_[Count_ + 2, 0] = Names[Count_];

                }



                return ReturnString_;



            }

            catch (Exception )

            {

                return null;

            }

        }

        /// <summary>

        /// 事務所コード返す

        /// </summary>

        /// <param name="row_"></param>

        /// <returns></returns>

        public string GetJimusyoCode(MasterDB.TM_ORG2Row row_)

        {

            // Joins ORG1_CD, ORG2_CD, ORG3_CD and SDATE with hyphens, for example "13101-01-00-"
            // followed by the date string. GetJimusyoName splits on '-' and needs exactly four
            // parts, so none of the fields may contain a hyphen.
            string ReturnString_ = row_.ORG1_CD.ToString()

                + "-" + row_.ORG2_CD.ToString()

                + "-" + row_.ORG3_CD.ToString()

                + "-" + row_.SDATE.ToString();

            return ReturnString_;

        }

        #endregion



        #region 事務所コードに応じた事務所名称を表示する

        /// <summary>

        /// 事務所コードに応じた事務所名称を表示する

        /// </summary>

        /// <param name="JimusyoCode_"></param>

        /// <returns></returns>

        public string GetJimusyoName(string JimusyoCode_)

        {

            try

            {

                // Splits the composite office code made by GetJimusyoCode back into its four
                // fields. A null argument throws and returns null.
                string[] JimusyoCd_ = JimusyoCode_.Split('-');

                // Any count other than four parts, such as a code missing its date field, gives ""
                // without querying.
                if (JimusyoCd_.Length != 4)

                {

                    return "";

                }

                // All four key parts must match exactly, including SDATE. No today-based window or
                // flags are applied, so an expired office can still be named from its stored code.
                MasterDB.TM_ORG2Row[] Org1Rows_ =

                    (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(

                    "ORG1_CD = '" + JimusyoCd_[0] +

                    "' AND ORG2_CD = '" + JimusyoCd_[1] +

                    "' AND ORG3_CD = '" + JimusyoCd_[2] +

                    "' AND SDATE = '" + JimusyoCd_[3] + "'");

                // The four-part key must identify exactly one row, or "" is returned.
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG2_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }



        /// <summary>

        /// 市町村取得 確認通知書用

        /// 事務所コードに応じた事務所名称を表示する(市町村　事務所指定なし)

        /// </summary>

        /// <param name="JimusyoCode_"></param>

        /// <returns></returns>

        public string GetJimusyoName1(string JimusyoCode_)

        {

            // Declared outside the try, but only the code inside it uses the value.
            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Adds today's validity window and DEL_FLG '0' but no RPT_FLG condition, which
                // differs from several other office lookups.
                sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0'";



                // Four parts are still required, but the fourth (SDATE) is not used in the filter.
                // The today-based window picks the version instead.
                string[] JimusyoCd_ = JimusyoCode_.Split('-');

                if (JimusyoCd_.Length != 4)

                {

                    return "";

                }

                // Matches on the three organisation codes only. If several versions are valid
                // today, the count check below returns "".
                MasterDB.TM_ORG2Row[] Org1Rows_ =

                    (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(

                    "ORG1_CD = '" + JimusyoCd_[0] +

                    "' AND ORG2_CD = '" + JimusyoCd_[1] +

                    "' AND ORG3_CD = '" + JimusyoCd_[2] +

                    "' " + sql);

                // Zero or several rows give "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG2_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }



        /// <summary>

        /// 地方公共団体コードに応じた事務所名称を表示する

        /// </summary>

        /// <param name="LocalPublicGroupCode_"></param>

        /// <param name="OfficeCode_"></param>

        /// <returns></returns>

        public string GetTaxOfficeName(string LocalPublicGroupCode_, string OfficeCode_)

        {

            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                // Today's date for the validity window, in the shared eight-digit Gregorian form.
                string today = dat.ToString("yyyyMMdd", camelculture);

                sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "')";



                // Looks up an office by its ORG1/ORG2 pair alone. ORG3_CD is not constrained, so
                // several ORG3 rows under the same pair make the lookup return "".
                MasterDB.TM_ORG2Row[] Org1Rows_ = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(

                    "ORG1_CD = '" + LocalPublicGroupCode_ +

                    "' AND ORG2_CD = '" + OfficeCode_ + "' AND DEL_FLG = '0' AND RPT_FLG = '1' " + sql);



                // Exactly one valid row must match, or "" is returned.
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG2_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }



        /// <summary>

        /// 事務所名称に応じたORGコードを返す

        /// </summary>

        /// <param name="JimushoName_"></param>

        /// <returns></returns>

        public string GetJimusyoTOOrg1Cd(string JimushoName_)

        {

            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Validity fragment with date window, DEL_FLG '0' and RPT_FLG '1', appended to the
                // name condition.
                sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";



                // Exact match on the office name across every organisation valid today.
                MasterDB.TM_ORG2Row[] Org1Rows_ = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(

                    "ORG2_NAME = '" + JimushoName_ + "'" + sql);



                // Unlike most lookups here, several matches are accepted: the ORG1_CD of the first
                // row Select returns is used, and only zero matches give "".
                if (Org1Rows_.Length == 0)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_CD.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }



        /// <summary>

        /// 市町村コードに応じた名称を返す(確認通知書用)

        /// </summary>

        /// <param name="JimusyoCode_"></param>

        /// <returns></returns>

        public string GetCyoName(string JimusyoCode_)

        {

            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Validity fragment with date window, DEL_FLG '0' and RPT_FLG '1'. The SDATE part
                // of the composite code is not used.
                sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";



                // Expects the four-part composite code. Any other part count returns "".
                string[] JimusyoCd_ = JimusyoCode_.Split('-');

                if (JimusyoCd_.Length != 4)

                {

                    return "";

                }

                MasterDB.TM_ORG2Row[] Org1Rows_ =

                    (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(

                    "ORG1_CD = '" + JimusyoCd_[0] +

                    "' AND ORG2_CD = '" + JimusyoCd_[1] +

                    "' AND ORG3_CD = '" + JimusyoCd_[2] + "'" + sql);

                // Zero or several valid rows for the three codes give "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                // Returns ORG_NAME rather than ORG2_NAME, the one office lookup here that reads
                // that column.
                return Org1Rows_[0].ORG_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }







        #endregion



        #region 税名称に応じた税区分を返す

        /// <summary>

        /// 税名称に応じた税区分を返す

        /// </summary>

        /// <param name="TaxName_"></param>

        /// <returns></returns>

        public string GetTaxCode(string TaxName_)

        {

            try

            {

                // TM_CODE holds several code groups told apart by DIS_NUM. This lookup maps a
                // display name to its code within group 'CC1030', the same group GetTaxName reads
                // in the other direction.
                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC1030' AND PRO_NAME = '" + TaxName_ + "'");

                // The name must occur exactly once in the group, or "" is returned.
                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].CODE.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }



        /// <summary>

        /// 税区分に応じた税名称を返す

        /// </summary>

        /// <param name="TaxKbn_"></param>

        /// <returns></returns>

        public string GetTaxName(string TaxKbn_)

        {

            try

            {

                // Reverse of GetTaxCode within the same DIS_NUM group. GetTargetTaxNames calls it
                // for each tax code.
                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC1030' AND CODE = '" + TaxKbn_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception )

            {

                return null;

            }

        }

        #endregion



        #region データベース移入用

        /// <summary>
        /// Lists the names of every KS_KBN 'K' row not flagged deleted, with no date window, so
        /// rows outside their validity period still appear. An exception leaves the list empty or
        /// partly filled.
        /// </summary>
        public System.Collections.Generic.List<string> GetPrefLst()

        {

            // Created before the try so that the same list, possibly partly filled, is returned
            // after a swallowed exception.
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            try

            {

                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("KS_KBN = 'K' AND DEL_FLG = '0'");

                foreach (MasterDB.TM_ORG1Row row_ in Org1Rows_)

                {

                    list.Add(row_.ORG1_NAME.ToString());

                }

            }

            catch (Exception)

            {

            }

            return list;

        }

        /// <summary>
        /// Lists the names of all rows valid today in the code range from Org1Cd_ up to but not
        /// including Org1Cd_ + 1000, with any KS_KBN. A non-numeric code gives an empty list.
        /// </summary>
        public System.Collections.Generic.List<string> GetPrefCityLst(string Org1Cd_)

        {

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();



            // 適用で都道府県コードを抽出するWHERE文を作成する

            System.DateTime dat = DateTime.Now;

            string today = dat.ToString("yyyyMMdd", camelculture);

            // Validity fragment with date window, DEL_FLG '0' and RPT_FLG '1', appended after the
            // code range.
            string sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";



            int Cd = 0;

            try

            {

                // 都道府県コードがなければブランクを返す

                if ( ! Int32.TryParse(Org1Cd_,out Cd ) )

                {

                    return list;

                }



                // For Org1Cd_ "27000" the upper bound becomes 28000, so codes "27000" through
                // "27999" are kept by the string comparison below.
                Cd = Cd + 1000;



                // The range includes Org1Cd_ itself, so the prefecture's own row appears in the
                // list along with its cities.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("(ORG1_CD >= '" + Org1Cd_ +

                    "' AND ORG1_CD < '" + Cd.ToString("00000") + "')" + sql);

                foreach (MasterDB.TM_ORG1Row row_ in Org1Rows_)

                {

                    list.Add(row_.ORG1_NAME.ToString());

                }

            }

            catch (Exception )

            {

            }

            return list;

        }

        /// <summary>
        /// Same code range as GetPrefCityLst, restricted to KS_KBN 'S' and DEL_FLG '0'. No date
        /// window applies, so expired city rows are listed too.
        /// </summary>
        public System.Collections.Generic.List<string> GetCityfLst(string Org1Cd_)

        {

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            int Cd = 0;

            try

            {

                // 都道府県コードがなければブランクを返す

                if ( ! Int32.TryParse(Org1Cd_,out Cd ) )

                {

                    return list;

                }

                // The upper bound is again the parsed code plus 1000, formatted to five digits in
                // the filter.
                Cd = Cd + 1000;



                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("KS_KBN = 'S' AND (ORG1_CD >= '" + Org1Cd_ +

                    "' AND ORG1_CD < '" + Cd.ToString("00000") + "') AND DEL_FLG = '0'");

                foreach (MasterDB.TM_ORG1Row row_ in Org1Rows_)

                {

                    list.Add(row_.ORG1_NAME.ToString());

                }

            }

            catch (Exception )

            {

            }

            return list;

        }







        /// <summary>
        /// Lists every PRO_NAME in TM_CODE group 'CC2030' in Select order. Exceptions leave
        /// whatever was collected so far.
        /// </summary>
        public System.Collections.Generic.List<string> GetCorporationLst()

        {

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            try

            {

                MasterDB.TM_CODERow[] Row_ =

                    (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2030'");



                foreach (MasterDB.TM_CODERow row_ in Row_)

                {

                    list.Add(row_.PRO_NAME.ToString());

                }

            }

            catch (Exception)

            {

            }

            return list;

        }

        /// <summary>
        /// Code-to-name lookup in group 'CC2030'. The code must occur exactly once in the group, or
        /// "" is returned, and null means the query threw.
        /// </summary>
        public string GetCorporationName(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2030' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>
        /// Name-to-code lookup in group 'CC2030', the reverse of GetCorporationName.
        /// </summary>
        public string GetCorporationCode(string Name_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2030' AND PRO_NAME = '" + Name_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].CODE.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }



        /// <summary>
        /// Lists every PRO_NAME in TM_CODE group 'CC2060'. It follows the same pattern as
        /// GetCorporationLst.
        /// </summary>
        public System.Collections.Generic.List<string> GetRepresentativeLst()

        {

            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();

            try

            {

                MasterDB.TM_CODERow[] Row_ =
                    (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2060'");



                foreach (MasterDB.TM_CODERow row_ in Row_)

                {

                    list.Add(row_.PRO_NAME.ToString());

                }

            }

            catch (Exception)

            {

            }

            return list;

        }

        /// <summary>
        /// Code-to-name lookup in group 'CC2060'. It gives "" unless the code occurs exactly once.
        /// </summary>
        public string GetRepresentativeName(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2060' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>
        /// Name-to-code lookup in group 'CC2060', the reverse of GetRepresentativeName.
        /// </summary>
        public string GetRepresentativeCode(string Name_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC2060' AND PRO_NAME = '" + Name_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].CODE.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }



        /// <summary>
        /// Code-to-name lookup in group 'CC3070'. It uses the same exactly-one rule as the other
        /// TM_CODE lookups.
        /// </summary>
        public string GetPrefInf(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC3070' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>
        /// Code-to-name lookup in group 'CC3080'.
        /// </summary>
        public string GetCreateSys(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC3080' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>
        /// Code-to-name lookup in group 'CC3090'.
        /// </summary>
        public string GetInpKbn(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC3090' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }



        /// <summary>
        /// Code-to-name lookup in group 'CC5030'. GetNengoCode and GetNengoRyaku search the same
        /// group by name.
        /// </summary>
        public string GetNengoName(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC5030' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>
        /// Name-to-code lookup in group 'CC5030'. CODE is returned as stored, without the ToString
        /// call the sibling methods make.
        /// </summary>
        public string GetNengoCode(string Nengo_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC5030' AND PRO_NAME = '" + Nengo_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].CODE;

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>
        /// Looks the row up by its PRO_NAME in group 'CC5030' and returns that row's OMI_NAME2
        /// instead of its code.
        /// </summary>
        public string GetNengoRyaku(string Name_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC5030' AND PRO_NAME = '" + Name_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].OMI_NAME2.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }



        /// <summary>
        /// Code-to-name lookup in group 'CC1040'. GetRptOmi1 reads OMI_NAME1 from the same row.
        /// </summary>
        public string GetRptName(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC1040' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>
        /// Same row lookup as GetRptName, returning OMI_NAME1.
        /// </summary>
        public string GetRptOmi1(string Code_)

        {

            try

            {

                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC1040' AND CODE = '" + Code_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].OMI_NAME1.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }







        /// <summary>
        /// True only when exactly one office row has this three-part key, is valid today and has
        /// RPT_FLG '1'. Duplicates, no match and exceptions all give false.
        /// </summary>
        public bool CheckDenshiEffect(string Org1Cd_, string Org2Cd_, string Org3Cd_)

        {

            try

            {

                // Today's date is formatted twice inline instead of through a local, so both
                // bounds use the clock read at each call.
                MasterDB.TM_ORG2Row[] Org1Rows_ =

                    (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select("ORG1_CD = '" + Org1Cd_ +

                    "' AND ORG2_CD = '" + Org2Cd_ +

                    "' AND ORG3_CD = '" + Org3Cd_ +

                    "' AND (SDATE <= '" + System.DateTime.Now.ToString("yyyyMMdd", camelculture) + "' AND EDATE >= '" + System.DateTime.Now.ToString("yyyyMMdd", camelculture) + "') AND RPT_FLG = '1'");

                if (Org1Rows_.Length != 1)

                {

                    return false;

                }

                return true;

            }

            catch (Exception)

            {

                return false;

            }

        }

        /// <summary>
        /// Exact code-to-name lookup in TM_ORG1 for rows valid today with DEL_FLG '0' and RPT_FLG
        /// '1'.
        /// </summary>
        public string GetOrg1Name(string Org1Cd_)

        {

            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";

                


                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD = '" + Org1Cd_ + "'" + sql);

                // Zero or several valid rows give "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].ORG1_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>

        /// 対象税目の名称リストを取得する

        /// </summary>

        /// <returns></returns>

        public System.Collections.Generic.List<string> GetTaxLst()

        {

            // Returned as an empty list when nothing matches, and replaced by null if the query
            // throws.
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();

            try

            {

                // Restricts group 'CC1030' to three fixed codes. The names come back in Select
                // order, not in the order the codes are written.
                MasterDB.TM_CODERow[] Row_ =

                    (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC1030' AND ( CODE = '102' OR CODE = '504' OR CODE = '513')");



                // No matching codes give an empty list rather than null.
                if (Row_.Length < 1)

                {

                    return lst;

                }

                for (int i = 0; i < Row_.Length; i++)

                {

                    lst.Add(Row_[i].PRO_NAME.ToString());

                }

            }

            catch (Exception)

            {

                // Exceptions give null here, unlike the other list methods in this region, which
                // return the list built so far.
                return null;

            }

            return lst;

        }

		/// <summary>
		/// 都道府県の名称リストを取得する
		/// </summary>
		/// <returns></returns>
		public System.Collections.Generic.List<string> GetPrefectureLst()
		{
			// This placeholder is always replaced two lines below by the full validity fragment.
			string sql = " ";
			// 適用で都道府県コードを抽出するWHERE文を作成する
			System.DateTime dat = DateTime.Now;
			string today = dat.ToString("yyyyMMdd", camelculture);
			// Validity fragment with date window, DEL_FLG '0' and RPT_FLG '1'.
			sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";
			System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();
			try
			{
				// The same query and ORG1_CD sort as GetPrefectureList, returning only names
				// without the two blank leading entries.
				MasterDB.TM_ORG1Row[] Org1Rows_ =
					(MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("KS_KBN = 'K'" + sql, "ORG1_CD");
				// No valid rows give an empty list rather than null.
				if (Org1Rows_.Length < 1)
				{
					return lst;
				}
				for (int Count_ = 0; Count_ < Org1Rows_.Length; Count_++)
				{
					lst.Add(Org1Rows_[Count_].ORG1_NAME.ToString());
				}
			}
			catch (Exception)
			{
				// Query exceptions give null, while an empty result gives an empty list.
				return null;
			}
			return lst;
		}



        /// <summary>

        /// 適用　税区分　に応じたORG１対象データを取得(委譲関係で使用)

        /// </summary>

        /// <param name="OrgCd1_"></param>

        /// <param name="HKkbn_"></param>

        /// <returns></returns>

        public System.Collections.Generic.List<string> GetTargetTaxName(string OrgCd1_, string HKkbn_)

        {

            // This placeholder is always replaced below by the validity fragment.
            string sql = " ";



            // 適用で都道府県コードを抽出するWHERE文を作成する

            System.DateTime dat = DateTime.Now;

            string today = dat.ToString("yyyyMMdd", camelculture);

            // Validity fragment appended after the ORG1_CD equality in the TM_ORG_TAX query.
            sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";



            // Reset for each tax row to record whether its TAX_KBN is already in the list.
            bool flg = false;



            // Collects each distinct TAX_KBN first, then is replaced by the names from
            // GetTargetTaxNames.
            System.Collections.Generic.List<string> lst_tax_kbn = new System.Collections.Generic.List<string>();





            try

            {

                // All tax rows for this organisation that are valid today. The same TAX_KBN can
                // appear on several rows, for example once per office.
                MasterDB.TM_ORG_TAXRow[] Org_TaxRows_ =
                    (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select("ORG1_CD = '" + OrgCd1_ + "'" + sql);

                // No tax rows give an empty list, and GetTargetTaxNames is not called.
                if (Org_TaxRows_.Length == 0)

                {

                    return lst_tax_kbn;

                }

                // Deduplicates TAX_KBN values while keeping first-seen order. Rows with codes A,
                // B, A give [A, B].
                for (int Count_ = 0; Count_ < Org_TaxRows_.Length; Count_++)

                {

                    flg = false; //繰り返し中の一致判定ﾌﾗｸﾞ



                    //確認通知書用　一致税区分判定

                    //一致しなかったら、存在判定を行う(対象税区分の追加)

                    if (lst_tax_kbn.Count == 0)

                    {

                        lst_tax_kbn.Add(Org_TaxRows_[Count_].TAX_KBN);

                    }

                    else

                    {

                        // Linear search of the codes collected so far. The first equal code sets
                        // flg and stops the search.
                        foreach (string str in lst_tax_kbn)

                        {

                            if (str == Org_TaxRows_[Count_].TAX_KBN)

                            {

                                flg = true;



                                break;



                            }

                        }

                        // Only codes not seen before are appended.
                        if (flg == false)

                        {

                            lst_tax_kbn.Add(Org_TaxRows_[Count_].TAX_KBN);

                        }

                    }

                }



                //名称をリストに入れるreturn

                lst_tax_kbn = GetTargetTaxNames(lst_tax_kbn, HKkbn_);

            }

            catch (Exception)

            {

                // Exceptions, including those from GetTaxName calls inside GetTargetTaxNames, give
                // null.
                return null;

            }





            return lst_tax_kbn;



        }



        /// <summary>
        /// Returns the names of the offices that handle TaxKbn_ for Org1Cd_ today. It gathers ORG2
        /// codes from TM_ORG_TAX, then resolves them through GetOrg2Names.
        /// </summary>
        public System.Collections.Generic.List<string> GetTargetOrg2Name(string Org1Cd_, string TaxKbn_)

        {

            // Stays empty if no tax rows match or an exception occurs, because the catch is empty.
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();

            System.Collections.Generic.List<string> codes = new System.Collections.Generic.List<string>();

            //適用で都道府県コードを抽出するWHERE文を作成する

            string sql = "";

            System.DateTime dat = DateTime.Now;

            string today = dat.ToString("yyyyMMdd", camelculture);

            // This string is the whole filter, so it starts with the date window rather than "
            // AND". TAX_KBN and ORG1_CD conditions are added at the end.
            sql = " ( SDATE <= '" + today + "' AND EDATE >= '" + today + "')"

                 + " AND DEL_FLG = '0' AND RPT_FLG = '1' AND TAX_KBN = '" + TaxKbn_ + "' AND ORG1_CD = '" + Org1Cd_ + "'";

            // An exception in the tax query or during name lookup leaves names as the empty list
            // created above.
            try

            {

                MasterDB.TM_ORG_TAXRow[] Rows_ =
                    (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(sql);

                if (Rows_.Length < 1)

                {

                    return names;   //nullでは落ちるため

                }

                // Collects the ORG2_CD of each tax row in Select order. The same code can be
                // collected more than once.
                for (int Count_ = 0; Count_ < Rows_.Length; Count_++)

                {

                    codes.Add(Rows_[Count_].ORG2_CD.ToString());

                }

                // The result holds one name for each code that resolves to exactly one office row.
                // Codes repeated in the input produce repeated names.
                names = GetOrg2Names(Org1Cd_, codes);

            }

            catch (Exception)

            {

            }





            return names;



        }



        /// <summary>
        /// Resolves each ORG2 code under one ORG1 to its office name valid today. Codes without
        /// exactly one valid row are dropped, so the result can be shorter than the input.
        /// </summary>
        private System.Collections.Generic.List<string> GetOrg2Names(string Org1Cd_, System.Collections.Generic.List<string> Org2Cd_)

        {

            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();

            string sql = "";



            // Today's date is read once, so every code in the loop is checked against the same
            // day.
            string str = System.DateTime.Now.ToString("yyyyMMdd", camelculture);



            // Start and end bounds are the same string, so the filter is a simple "valid today"
            // check.
            string c_sd = str;



            string c_ed = str;



            // Holds the most recent Select result and is reassigned on each pass of the loop.
            MasterDB.TM_ORG2Row[] Rows_ = null;

            for (int Count_ = 0; Count_ < Org2Cd_.Count; Count_++)

            {

                // Filter rebuilt for each code, with the date window, ORG1/ORG2 equality and
                // DEL_FLG '0' with RPT_FLG '1'.
                sql = " ( SDATE <= '" + c_sd + "' AND EDATE >= '" + c_ed +

                       "') AND ORG1_CD = '" + Org1Cd_ + "' AND ORG2_CD = '" + Org2Cd_[Count_] + "' AND DEL_FLG = '0' AND RPT_FLG = '1' ";

                try

                {

                    Rows_ =

                        (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(sql);



                }

                catch

                {

                }



                // Only a single unambiguous row adds a name. Zero or several rows skip this code.
                if (Rows_.Length == 1)

                {

                    lst.Add(Rows_[0].ORG2_NAME);

                }



            }

            return lst;

        }



        /// <summary>

        /// 確認通知書用に変更

        /// </summary>

        /// <param name="TaxKbn_"></param>

        /// <param name="HKkbn_"></param>

        /// <returns></returns>

        private System.Collections.Generic.List<string> GetTargetTaxNames(System.Collections.Generic.List<string> TaxKbn_, string HKkbn_)

        {

            // Maps tax codes to names, leaving out certain codes when HKkbn_ is "2".
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();

            foreach (string str in TaxKbn_)

            {

                // With HKkbn_ "2", codes "102" and "504" are skipped. For example, ["102", "513"]
                // gives one name. Every other HKkbn_ value keeps all codes.
                if ((HKkbn_ == "2") && ((str == "102") || (str == "504")))

                {

                    ///536受付以前はコードなしなので除外

                }

                else

                {

                    // Adds whatever GetTaxName returns, so an unknown or duplicated code adds "",
                    // and a failed query adds null to the list.
                    lst.Add(GetTaxName(str));

                }

            }

            return lst;

        }



        /// <summary>

        /// 入力事務所変更時に使用する

        /// </summary>

        /// <param name="Org1Cd_"></param>

        /// <returns></returns>

        public string GetKsKbn(string Org1Cd_)

        {

            // Declared before the try, but only the code inside it uses the value.
            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Validity fragment with date window, DEL_FLG '0' and RPT_FLG '1'.
                sql = " AND ( SDATE <= '" + today + "' AND EDATE >= '" + today + "') AND DEL_FLG = '0' AND RPT_FLG = '1' ";



                // Exact ORG1_CD match. The result is the row's KS_KBN, the value other lookups
                // here compare with 'K' or 'S'.
                MasterDB.TM_ORG1Row[] Org1Rows_ =

                    (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD = '" + Org1Cd_ + "'" + sql);

                // Zero or several valid rows give "".
                if (Org1Rows_.Length != 1)

                {

                    return "";

                }

                return Org1Rows_[0].KS_KBN.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }



        /// <summary>

        /// 対象データから選択された名称でコードを返す

        /// </summary>

        /// <param name="Org1Cd_"></param>

        /// <param name="Org2Name_"></param>

        /// <param name="TaxKbn_"></param>

        /// <returns></returns>

        public string GetTargetOrg2Cd(string Org1Cd_, string Org2Name_, string TaxKbn_)

        {

            // Declared before the try, but only the code inside it uses the value.
            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Whole filter: today's window, DEL_FLG '0', exact ORG1_CD and office name, and
                // RPT_FLG '1'.
                sql = " ( SDATE <= '" + today + "' AND EDATE >= '" + today + "')"

                     + " AND DEL_FLG = '0' AND ORG1_CD  = '" + Org1Cd_ + "' AND ORG2_NAME = '" +

                     Org2Name_ + "' AND RPT_FLG = '1' ";

                MasterDB.TM_ORG2Row[] Rows_ = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select(sql);

                // No office with this name under Org1Cd_ gives "".
                if (Rows_.Length == 0)

                {

                    return "";

                }

                // A unique name gives its ORG2_CD directly, without checking the tax category.
                if (Rows_.Length == 1)

                {

                    return Rows_[0].ORG2_CD.ToString();

                }

                // 同名の事務所が複数ある場合は、税区分データから事務所コードを拾う

                if (Rows_.Length > 1)

                {



                    // When several offices share the name, the choice falls to the tax table. The
                    // ORG1_CD passed on equals Org1Cd_ because the filter matched it exactly.
                    return Org2Cd(Rows_[0].ORG1_CD.ToString(), TaxKbn_);



                }



            }

            catch (Exception)

            {

                return null;

            }

            // Needed because the compiler does not treat the three Length checks above as covering
            // every case.
            return "";

        }



        /// <summary>

        /// 対象データから税区分に応じたORG２コードを返す

        /// </summary>

        /// <param name="Org1Cd_"></param>

        /// <param name="TaxKbn_"></param>

        /// <returns></returns>

        private string Org2Cd(string Org1Cd_, string TaxKbn_)

        {

            // Declared before the try, but only the code inside it uses the value.
            string sql = "";

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Whole filter on TM_ORG_TAX: today's window, DEL_FLG '0', ORG1_CD, TAX_KBN and
                // RPT_FLG '1'.
                sql = " ( SDATE <= '" + today + "' AND EDATE >= '" + today + "')"

                     + " AND DEL_FLG = '0' AND ORG1_CD  = '" + Org1Cd_ + "' AND TAX_KBN = '" +

                     TaxKbn_ + "' AND RPT_FLG = '1' ";



                MasterDB.TM_ORG_TAXRow[] Rows_ = (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(sql);



                // No tax row for this organisation and category gives "".
                if (Rows_.Length == 0)

                {

                    return "";

                }

                // Only a single tax row settles the office code.
                if (Rows_.Length == 1)

                {

                    return Rows_[0].ORG2_CD.ToString();

                }



            }

            catch (Exception)

            {

                return null;

            }

            // Several tax rows for the same category leave the office undecided, so "" is
            // returned.
            return "";

        }



        /// <summary>

        /// 確認通知書読込み用

        /// </summary>

        /// <returns></returns>

        public System.Collections.Generic.List<string> GetAddrPrefLst()

        {

            // The list is returned in both the normal and the exception path, so callers never get
            // null from this method.
            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();

            try

            {

                // Rows with ADDR_KBN '0' and an empty ADDR_NAME2 are taken as the top-level
                // entries, and their ADDR_NAME1 values are listed.
                MasterDB.TM_ADDR_NRow[] Rows_ =
                    (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_NAME2 = '' AND ADDR_KBN = '0'");

                foreach (MasterDB.TM_ADDR_NRow row_ in Rows_)

                {

                    lst.Add(row_.ADDR_NAME1.ToString());

                }

            }

            catch (Exception)

            {

                return lst;

            }

            return lst;

        }



        /// <summary>
        /// Finds the single top-level address row named ADDR_NAME1_, then lists the ADDR_NAME2 of
        /// the lower-level rows whose codes fall in the range starting at its code.
        /// </summary>
        public System.Collections.Generic.List<string> GetAddrCityfLst(string ADDR_NAME1_)

        {

            System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();

            // Holds the top-level row's ADDR_CD, which is the lower bound of the range.
            string Cd = "";

            // Numeric form of Cd. It is raised by 999 below to make the exclusive upper bound.
            int Addr_s = 0;

            MasterDB.TM_ADDR_NRow[] Rows_ = null;

            try

            {

                try

                {

                    // Exact match on the name among top-level rows. The inner catch turns a query
                    // failure into null.
                    Rows_ = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_KBN = '0' AND ADDR_NAME1 = '" + ADDR_NAME1_ + "' AND ADDR_NAME2 = '' ");



                }

                catch

                {

                    return null;

                }

                // A name that matches no top-level row, or several, gives null rather than an
                // empty list.
                if (Rows_.Length != 1)

                {

                    return null;

                }

                else

                {

                    Cd = Rows_[0].ADDR_CD;

                    // A non-numeric ADDR_CD ends the method with an empty list.
                    if (! Int32.TryParse(Cd,out Addr_s ) )

                    {

                        return lst;

                    }

                    // The bound is the code plus 999, not 1000. For Cd "13000", Addr_s becomes
                    // 13999 and the filter keeps "13000" up to "13998", so a code ending in 999 is
                    // outside the range.
                    Addr_s += 999;

                    // ADDR_KBN <> '0' drops top-level rows, so the starting row itself is not
                    // listed even though its code is the lower bound.
                    Rows_ = (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_KBN <> '0' AND (ADDR_CD >= '"

                + Cd + "' AND ADDR_CD < '" + Addr_s.ToString("00000") + "')");

                    foreach (MasterDB.TM_ADDR_NRow row_ in Rows_)

                    {

                        lst.Add(row_.ADDR_NAME2.ToString());

                    }

                }

            }

            catch (Exception)

            {

                // Exceptions after the first query give the list filled so far, while the first
                // query's failure gave null.
                return lst;

            }

            return lst;

        }



        /// <summary>
        /// Returns the ADDR_CD of the one row whose ADDR_NAME1 and ADDR_NAME2 both match exactly.
        /// No match, several matches and exceptions all give null.
        /// </summary>
        public string GetTargetAddrCd(string PrefName_, string AddrName2_)

        {

            MasterDB.TM_ADDR_NRow[] Rows_;



            try

            {

                // No ADDR_KBN condition is applied, so a top-level row can match when AddrName2_
                // is empty.
                Rows_ =

                (MasterDB.TM_ADDR_NRow[])masterFileDataSet.TM_ADDR_N.Select("ADDR_NAME1 = '" + PrefName_ + "' AND ADDR_NAME2 = '" + AddrName2_ + "'");

                if (Rows_.Length != 1)

                {

                    return null;

                }

                return Rows_[0].ADDR_CD;

            }

            catch (Exception)

            {

                return null;

            }

        }



        /// <summary>

        /// 個人申告標準様式取得

        /// </summary>

        /// <param name="StyleId_"></param>

        /// <returns></returns>

        public string GetStyleName(string StyleId_)

        {

            try

            {

                // Code-to-name lookup in TM_CODE group 'CC1050'. It gives "" unless the code
                // occurs exactly once.
                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC1050' AND CODE = '" + StyleId_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }

        /// <summary>

        /// 個人申告手続き種別取得

        /// </summary>

        /// <param name="ProcId_"></param>

        /// <returns></returns>

        public string GetProcName(string ProcId_)

        {

            try

            {

                // Code-to-name lookup in TM_CODE group 'CC1010', with the same return rules.
                MasterDB.TM_CODERow[] Row_ = (MasterDB.TM_CODERow[])masterFileDataSet.TM_CODE.Select("DIS_NUM = 'CC1010' AND CODE = '" + ProcId_ + "'");

                if (Row_.Length != 1)

                {

                    return "";

                }

                return Row_[0].PRO_NAME.ToString();

            }

            catch (Exception)

            {

                return null;

            }

        }



        /// <summary>
        /// True when at least one matching tax row valid today exists and the first one has
        /// KANA_FLG "1". Every other outcome, including exceptions, gives false.
        /// </summary>
        public bool GetKanaFlg(string Org1Cd_, string Org2Cd_, string Org3Cd_, string TaxKbn_)

        {

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);

                // Whole filter: today's window, DEL_FLG '0', all three organisation codes, TAX_KBN
                // and RPT_FLG '1'.
                string sql = " ( SDATE <= '" + today + "' AND EDATE >= '" + today + "')"

                     + " AND DEL_FLG = '0' AND ORG1_CD  = '" + Org1Cd_ + "' AND ORG2_CD  = '" + Org2Cd_ + "' AND ORG3_CD  = '" + Org3Cd_ +

                     "' AND TAX_KBN = '" + TaxKbn_ + "' AND RPT_FLG = '1' ";



                MasterDB.TM_ORG_TAXRow[] Rows_ =
                    (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(sql);



                // Only the first row is checked when several match. The Length check comes first
                // so that Rows_[0] is not read on an empty result.
                if ((Rows_.Length != 0) && (Rows_[0].KANA_FLG == "1"))

                {

                    return true;

                }

            }

            catch

            {

            }

            return false;

        }



        /// <summary>
        /// Returns IDO_KBN from the first matching tax row valid today. It gives string.Empty when
        /// there is no row, the field is empty or the query throws.
        /// </summary>
        public string GetIdoKbn(string Org1Cd_, string Org2Cd_, string Org3Cd_, string TaxKbn_)

        {

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);



                // Same filter as GetKanaFlg and GetSyuseiKbn, so all three read the same row.
                string sql = " ( SDATE <= '" + today + "' AND EDATE >= '" + today + "')"

                     + " AND DEL_FLG = '0' AND ORG1_CD  = '" + Org1Cd_ + "' AND ORG2_CD  = '" + Org2Cd_ + "' AND ORG3_CD  = '" + Org3Cd_ +

                     "' AND TAX_KBN = '" + TaxKbn_ + "' AND RPT_FLG = '1' ";



                MasterDB.TM_ORG_TAXRow[] Rows_ =
                    (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(sql);



                // A row whose IDO_KBN is empty falls through to the string.Empty return below,
                // which gives the same result.
                if ((Rows_.Length != 0) && (Rows_[0].IDO_KBN != string.Empty))

                {

                    return Rows_[0].IDO_KBN;

                }

            }

            catch

            {

            }

            return string.Empty;

        }

        /// <summary>
        /// Returns SYUSEI_KBN from the first matching tax row, with the same empty-string fallbacks
        /// as GetIdoKbn.
        /// </summary>
        public string GetSyuseiKbn(string Org1Cd_, string Org2Cd_, string Org3Cd_, string TaxKbn_)

        {

            try

            {

                // 適用で都道府県コードを抽出するWHERE文を作成する

                System.DateTime dat = DateTime.Now;

                string today = dat.ToString("yyyyMMdd", camelculture);



                string sql = " ( SDATE <= '" + today + "' AND EDATE >= '" + today + "')"

                     + " AND DEL_FLG = '0' AND ORG1_CD  = '" + Org1Cd_ + "' AND ORG2_CD  = '" + Org2Cd_ + "' AND ORG3_CD  = '" + Org3Cd_ +

                     "' AND TAX_KBN = '" + TaxKbn_ + "' AND RPT_FLG = '1' ";



                MasterDB.TM_ORG_TAXRow[] Rows_ =
                    (MasterDB.TM_ORG_TAXRow[])masterFileDataSet.TM_ORG_TAX.Select(sql);



                // Only the first matching row's value is used when several rows match.
                if ((Rows_.Length != 0) && (Rows_[0].SYUSEI_KBN != string.Empty))

                {

                    return Rows_[0].SYUSEI_KBN;

                }

            }

            catch

            {

            }

            return string.Empty;

        }



        /// <summary>

        /// 行政ファイルから条件を満たすデータがなかった場合に

        /// eLTAXに必要なデータを戻す

        /// </summary>

        /// <param name="C1304"></param>

        /// <returns></returns>

        public string[] GetNoKSITYO1(string C1304)

        {

            // Ten slots, one per item the method fills. A slot left unset because its row was
            // missing or an exception occurred stays null.
            string[] temp = new string[10];

            // Expects the four-part composite code from GetJimusyoCode. A null argument throws
            // here, outside the try.
            string[] JimusyoCd_ = C1304.Split('-');

            // Parts 1–3 are indexed before the try, so a code with fewer than four parts throws to
            // the caller instead of being caught.
            string where = " AND ORG2_CD = '" + JimusyoCd_[1] + "' AND ORG3_CD = '" + JimusyoCd_[2] + "' AND SDATE = '" + JimusyoCd_[3] + "'";

            MasterDB.TM_ORG1Row[] Row1_ = null;

            MasterDB.TM_ORG2Row[] Row2_ = null;

            try

            {

                // Slot 6 gets the ORG1 part of the code even when nothing else is found.
                temp[6] = JimusyoCd_[0];//1304利用ソフトコード埋め込み用　ORG1

                // Slot 7 keeps the composite code exactly as passed in.
                temp[7] = C1304;//ORG1-ORG2-ORG3-SDATE

                // Exact ORG1_CD lookup with no date window or flags. If several rows match, the
                // first one is used.
                Row1_ = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD = '" + JimusyoCd_[0] + "'");

                if (Row1_.Length != 0)

                {

                    // Slots 0 and 8 both get the organisation name.
                    temp[0] = (string)Row1_[0]["ORG1_NAME"];

                    temp[8] = (string)Row1_[0]["ORG1_NAME"];//計算結果ファイル用　選択された団体名が入る

                }

                // Builds the parent code from the first two digits plus "000". For "13101", that
                // is "13000".
                Row1_ = (MasterDB.TM_ORG1Row[])masterFileDataSet.TM_ORG1.Select("ORG1_CD = '" + JimusyoCd_[0].Substring(0, 2) + "000'");

                if (Row1_.Length != 0)

                {

                    temp[5] = (string)Row1_[0]["ORG1_NAME"];

                    // Removes every "県" and "府" character from the parent name, not just a
                    // trailing one.
                    temp[5] = temp[5].Replace("県", string.Empty).Replace("府", string.Empty);

                }

                // Uses the ORG1 code plus ORG2, ORG3 and exact SDATE from the composite code, so
                // the office version is the one the code names, not the one valid today.
                Row2_ = (MasterDB.TM_ORG2Row[])masterFileDataSet.TM_ORG2.Select("ORG1_CD = '" + JimusyoCd_[0] + "'" + where);

                if (Row2_.Length != 0)

                {

                    // PST_NUM is split into its first three characters and the next four. A value
                    // shorter than seven characters throws, and the catch then leaves slots 1–4
                    // and 9 null.
                    temp[1] = Row2_[0]["PST_NUM"].ToString().Substring(0, 3);

                    temp[2] = Row2_[0]["PST_NUM"].ToString().Substring(3, 4);

                    temp[3] = Row2_[0]["ORG2_NAME"].ToString();

                    temp[4] = Row2_[0]["ADDR"].ToString();

                    // Slot 9 repeats the office name from slot 3.
                    temp[9] = temp[3];//事務所名

                }

            }

            catch

            {

            }

            // Returned even after an exception, with whatever slots were filled before it.
            return temp;

        }



        #endregion



        #region マスターファイル読込

        /// <summary>

        /// マスターファイルを読み込む

        /// <param name="FileName_"></param>

        /// </summary>

        public static void Load(string FileName_)

        {

            // Reads the XML file into the shared static data set that every instance queries.
            // Nothing here clears rows loaded earlier, and file or format errors are not caught.
            MasterFileLibrary.masterFileDataSet.ReadXml(FileName_);

        }

        #endregion

    }

}
