/*
 * Decides whether a menu entry is shown for the product loaded in a DataManager, and provides
 * small DataTable helpers for total rows and empty rows. IsSelect reads the product type and
 * passes the menu ID to one per-product method. Each of those methods is a switch over IDs that
 * reads field values through the DataManager indexer, rows of tables under dm_.T, or the MainMenu
 * table through IsSelectMenu. IDs a method does not recognise, and products IsSelect does not
 * recognise, end in false. The row helpers treat only columns whose names start with 'C' as data
 * and order rows by a VIEWIDX column. Every member is static, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.MahoujinShared32
{
    /// <summary>
    /// Of the public constants below, only two are read inside this class. IKKATSU (10) is the step
    /// between column numbers in several Hotei row scans, and FIX_YEARLY (40) is the first field
    /// suffix in the KOB074 loop. The rest are public for callers and are not used here.
    /// </summary>
    public class MahoujinShared
    {

        #region 変更ここから 解消計：IKKATSU = 10
        #region 集計行種別の定数（基本が1）
        /// <summary>
        /// 一括集計行種別（集計行のみ表示対象）
        /// </summary>
        public const int IKKATSU = 10;
        /// <summary>
        /// 明細行種別（明細行と集計行表示対象）
        /// </summary>
        public const int MEISAI = 1;
        /// <summary>
        /// 空行種別（明細行と集計行表示対象）
        /// </summary>
        public const int EMPTY = 0;
        /// <summary>
        /// 小計１行種別（明細行と集計行表示対象）
        /// </summary>
        public const int SYOKEI1 = -1;
        /// <summary>
        /// 小計２行種別（明細行と集計行表示対象）
        /// </summary>
        public const int SYOKEI2 = -2;
        /// <summary>
        /// 小計３行種別（明細行と集計行表示対象）
        /// </summary>
        public const int SYOKEI3 = -3;
        /// <summary>
        /// 頁計行種別（明細行と集計行表示対象）
        /// </summary>
        public const int PAGEKEI = -10;
        /// <summary>
        /// 総計行種別（明細行と集計行表示対象）
        /// </summary>
        public const int SOKEI = -20;
        /// <summary>
        /// 空行小計種別
        /// </summary>
        public const int EMPTYKEI = -99;
        #endregion

        #region 集計行保険フラグの定数（基本が1 2 は決算種別でない場合表示対象となる）
        /// <summary>
        /// 20日
        /// </summary>
        public const int FIX_20DAY = 20;

        /// <summary>
        /// 末日
        /// </summary>
        public const int FIX_MONTHLY = 30;

        /// <summary>
        /// 末日（ESTAXは対象にしない）
        /// </summary>
        public const int FIX_MONTHLY2 = 32;

        /// <summary>
        /// 年
        /// </summary>
        public const int FIX_YEARLY = 40;

        /// <summary>
        /// 毎日処理のための使用
        /// </summary>
        public const int EVERYDAY = 99;
        #endregion

        #region 決算種別の定数
        /// <summary>
        /// 決算種別未指定
        /// </summary>
        public const int DATE_NONE = 0;
        #endregion
        #endregion

        #region 入力メニュー表示判定処理
        /// <summary>
        /// 入力メニュー表示判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelect(DataManager dm_, string ID_)
        {
            bool ret = false;
            // A null manager hides every menu entry instead of throwing, so callers can ask before
            // any data is loaded.
            if (dm_ == null)
            {
                return false;
            }

            // dm_.Product picks the rule set. Each product method gets the same manager and menu
            // ID, and its answer is returned unchanged.
            switch (dm_.Product)
            {
                case ProductType.HOJIN://法人
                    ret = IsSelectHojin(dm_, ID_);
                    break;
                case ProductType.UCHIWAKE://内訳
                    ret = IsSelectUchiwake(dm_, ID_);
                    break;
                case ProductType.SHOTOKU://所得
                    ret = IsSelectShotoku(dm_, ID_);
                    break;
                case ProductType.SHOHI://消費
                    ret = IsSelectShohi(dm_, ID_);
                    break;
                case ProductType.HOTEI://法定
                    ret = IsSelectHotei(dm_, ID_);
                    break;
                // IsSelectGenka and IsSelectSozoku return false for every ID, so these two
                // products give the same result as the default branch.
                case ProductType.GENKA://原価
                    ret = IsSelectGenka(dm_, ID_);
                    break;
                case ProductType.SOZOKU://相続
                    ret = IsSelectSozoku(dm_, ID_);
                    break;
                // A product type with no case here gets false, so all of its menus are hidden.
                default:
                    ret = false;
                    break;
            }

            return ret;
        }
        #endregion

        #region 法人
        /// <summary>
        /// 法人製品の判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelectHojin(DataManager dm_, string ID_)
        {
            // ret is assigned on every branch of the switch, including default, so the
            // definite-assignment rules guarantee it has a value at the return.
            bool ret;

            try
            {
                // dic holds field/value pairs and nonSelectFieldList holds field names, both
                // passed to DataManager.IsExistHashData. Both start empty on each call, and only
                // the KZDAIN, KZTMP1, KZTMP2 and DSOUFU cases fill them, so every other hash-data
                // check here runs with empty arguments.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                List<string> nonSelectFieldList = new List<string>();

                // Worked out once, before the switch, for the current ID under the HOJIN group,
                // and used below as the gate for many H06xxx and H07xxx cases. Because it runs
                // first, MenuUtility.IsFormSelected is called for every ID, including IDs that
                // never read the result.
                bool healthInsuranceUpAndDown = MenuUtility.IsFormSelected(dm_, ID_, "HOJIN");

                switch (ID_)
                {
                    // The check is made against the KZDAIR data, not KZDAIN, with one field/value
                    // pair in dic. The Shotoku and Shohi versions use the same pattern with a
                    // different KZDAIR field (T_5_1_1 and T_5_3_1 instead of T_5_2_1).
                    case "KZDAIN"://代納決裁書
                        dic.Add("KZDAIR_T_5_2_1", "1");
                        ret = dm_.IsExistHashData("KZDAIR", dic, nonSelectFieldList);
                        break;
                    // Both temporary prints pass their own ID and put field T_1_1_29 in the
                    // exclusion list. The Shohi version of the same IDs instead puts that field
                    // into dic with a required value.
                    case "KZTMP1"://一時プリント２
                        nonSelectFieldList.Add("KZTMP1_T_1_1_29");
                        ret = dm_.IsExistHashData(ID_ ,dic ,nonSelectFieldList);
                        break;
                    case "KZTMP2"://一時プリント３
                        nonSelectFieldList.Add("KZTMP2_T_1_1_29");
                        ret = dm_.IsExistHashData(ID_, dic ,nonSelectFieldList);
                        break;
                    // These IDs, and H04000/H05010/H05020 below, are shown for any data.
                    case "H01011"://改正民法施行に伴う経過期間
                    case "H01012":
                        ret = true;
                        break;
                    case "H02000"://特同判定（hoj001）
                        // Shown only when K01000 fields 19, 20 and 41 are all zero. If any of the
                        // three is non-zero the menu is hidden; for example, 0, 0 and 5 give
                        // false.
                        if ((dm_["K01000_T_1_1_19"].C == 0) && (dm_["K01000_T_1_1_20"].C == 0))
                        {
                            ret = (dm_["K01000_T_1_1_41"].C == 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H03013":
                    case "H03011":
                        // Needs H03010_T_3_1_1 to be zero and X_SHINKOKUKBNkubunCD to differ from
                        // 2. Then the menu is shown only when H02000_T_1_2_8, with surrounding
                        // whitespace trimmed, equals 特定同族会社. The Trim lets padded text still
                        // match.
                        if ((dm_["H03010_T_3_1_1"].C == 0) && (dm_["X_SHINKOKUKBNkubunCD"].C != 2))
                        {
                            ret = (dm_["H02000_T_1_2_8"].S.Trim().Equals("特定同族会社"));
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H04000"://特別事項
                    case "H05010"://外国法人に係る税
                    case "H05020":
                        ret = true;
                        break;
                    case "H06012"://寄附金
                        // H06012 is decided by a field of H06010, not by a field of its own form.
                        ret = (dm_["H06010_T_1_3_13"].C != 0);
                        break;
                    case "H06020"://受取配当
                        // This if/else is the same as an OR of the three fields: the menu is shown
                        // when any of H06020 fields 3, 19 or 23 is non-zero. The "if A then true
                        // else B" shape appears in many cases below and always reduces to a plain
                        // OR.
                        if ((dm_["H06020_T_1_1_3"].C != 0) || (dm_["H06020_T_1_1_19"].C != 0))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06020_T_1_1_23"].C != 0);
                        }
                        break;
                    case "H06023"://関連法人
                        if (dm_["H06023_T_2_1_1"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06023_T_2_1_2"].C != 0);
                        }
                        break;
                    case "H06024":
                    case "H06025":
                        // Shown when table H060231 has at least one row whose C44 column equals 1.
                        // H06024 and H06025 give the same answer. The table must exist in dm_.T,
                        // because the indexer gives null for an unknown name and Select would then
                        // throw.
                        ret = (dm_.T.Tables["H060231"].Select("C44 = 1").Length > 0);
                        break;
                    case "H06022":
                        if (dm_["H06022_T_2_2_13"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06022_T_2_2_14"].C != 0);
                        }
                        break;
                    case "H06032":
                        // H06032 is decided by four fields of H06030, three on row 2 and one on
                        // row 5. Any one being non-zero shows it.
                        if ((dm_["H06030_T_1_2_4"].C != 0) || (dm_["H06030_T_1_2_5"].C != 0) || (dm_["H06030_T_2_2_22"].C != 0))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06030_T_2_5_7"].C != 0);
                        }
                        break;
                    case "H06031":
                        if (dm_["H06031_T_1_2_2"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06031_T_1_2_3"].C != 0);
                        }
                        break;
                    case "H06040":
                        if ((dm_["H06040_T_1_1_1"].C != 0) || (dm_["H06040_T_1_1_2"].C != 0) || (dm_["H06040_T_1_1_3"].C != 0))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06040_T_1_1_4"].C != 0);
                        }
                        break;
                    case "H06043":
                        if (dm_["H06043_T_1_1_1"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06043_T_1_1_2"].C != 0);
                        }
                        break;
                    case "H06042":
                        if (dm_["H06042_T_1_1_1"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06042_T_1_1_2"].C != 0);
                        }
                        break;
                    case "H06052"://別表十（四）
                        ret = (dm_["H06052_T_1_3_5"].C != 0);
                        break;
                    case "H06580":
                        // From here on, many cases first need healthInsuranceUpAndDown. When it is
                        // false they return false without reading any field.
                        if (healthInsuranceUpAndDown)
                        {
                            ret = (dm_["H06580_T_1_1_1"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06581":
                        if (healthInsuranceUpAndDown)
                        {
                            // The six H06581 fields are added up before the test. Entries that
                            // cancel out, such as 100 and -100, give a zero total and hide the
                            // menu, unlike the per-field OR tests used in most other cases.
                            ret = ((dm_["H06581_T_2_1_3"].C) + (dm_["H06581_T_2_1_6"].C) + (dm_["H06581_T_2_1_11"].C) + (dm_["H06581_T_2_1_14"].C) + (dm_["H06581_T_2_1_17"].C) + (dm_["H06581_T_2_1_99"].C) != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06290":
                        if (healthInsuranceUpAndDown)
                        {
                            if ((dm_["H06290_T_1_1_1"].C != 0) || (dm_["H06290_T_1_1_4"].C != 0))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H06290_T_1_1_9"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06350":
                        // H06350 and H06370 refer to each other. When both forms are selected,
                        // this one needs H06310_T_5_1_1 to be exactly 選択 before either H06310
                        // amount is checked. When only this one is selected, either amount being
                        // non-zero is enough.
                        if (healthInsuranceUpAndDown && MenuUtility.IsFormSelected(dm_, "H06370", "HOJIN"))
                        {
                            if (dm_["H06310_T_5_1_1"].S == "選択")
                            {
                                if (dm_["H06310_T_1_1_1"].C != 0)
                                {
                                    ret = true;
                                }
                                else
                                {
                                    ret = (dm_["H06310_T_1_1_17"].C != 0);
                                }
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (healthInsuranceUpAndDown)
                        {
                            ret = (dm_["H06310_T_1_1_1"].C != 0) || (dm_["H06310_T_1_1_17"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }

                        break;
                    case "H06370":
                        // Same as H06350 with the roles swapped: it checks whether H06350 is
                        // selected, and reads H06320_T_4_1_1 and H06320 amounts 1 and 9.
                        if (healthInsuranceUpAndDown && MenuUtility.IsFormSelected(dm_, "H06350", "HOJIN"))
                        {
                            if (dm_["H06320_T_4_1_1"].S == "選択")
                            {
                                if (dm_["H06320_T_1_1_1"].C != 0)
                                {
                                    ret = true;
                                }
                                else
                                {
                                    ret = (dm_["H06320_T_1_1_9"].C != 0);
                                }
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else if (healthInsuranceUpAndDown)
                        {
                            ret = (dm_["H06320_T_1_1_1"].C != 0) || (dm_["H06320_T_1_1_9"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06510":
                        if (healthInsuranceUpAndDown)
                        {
                            if (dm_["H06510_T_1_1_1"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H06510_T_1_2_5"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06340":
                        if (dm_["H06340_T_1_4_8"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H06340_T_2_4_7"].C != 0);
                        }
                        break;
                    case "H06540":
                        // In these one-line ternaries the field is read only when
                        // healthInsuranceUpAndDown is true. Otherwise the result is false and the
                        // field is never looked up.
                        ret = (healthInsuranceUpAndDown) ? (dm_["H06540_T_1_1_9"].C != 0) : false;
                        break;
                    case "H06120":
                        ret = (healthInsuranceUpAndDown) ? (dm_["H06120_T_1_1_1"].C != 0) : false;
                        break;
                    case "H06390":
                        if (healthInsuranceUpAndDown)
                        {
                            // H06390 is decided by H06090 fields 1 and 13, not by fields of its
                            // own form.
                            if (dm_["H06090_T_1_1_1"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H06090_T_1_1_13"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06261":
                    case "H06262":
                        if (healthInsuranceUpAndDown)
                        {
                            // When H06200 or H06530 is also selected, the answer depends only on
                            // H06260_T_3_1_1 being 選択, and no amounts are read. Otherwise either
                            // of two H06260 amounts being non-zero shows the menu. H06261 and
                            // H06262 always get the same answer.
                            if (MenuUtility.IsFormSelected(dm_, "H06200", "HOJIN") || MenuUtility.IsFormSelected(dm_, "H06530", "HOJIN"))
                            {
                                ret = (dm_["H06260_T_3_1_1"].S == "選択");
                            }
                            else
                            {
                                ret = ((dm_["H06260_T_1_2_1"].C != 0) || (dm_["H06260_T_7_1_1"].C != 0));
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06170":
                        if (healthInsuranceUpAndDown)
                        {
                            if (dm_["H06170_T_1_2_1"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H06170_T_1_2_10"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06490":
                        if (healthInsuranceUpAndDown)
                        {
                            if (dm_["H06490_T_1_1_1"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H06490_T_1_1_9"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06520":
                        if (healthInsuranceUpAndDown)
                        {
                            if (dm_["H06520_T_1_1_1"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H06520_T_1_1_10"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06200":
                        if (healthInsuranceUpAndDown)
                        {
                            // H06200 and H06530 are split on H06530_T_6_1_3. A value of 1 leads
                            // toward H06530 and any other value toward H06200. The exception: when
                            // H06261 is selected and this form's own field T_5_1_1 is 選択, it is
                            // shown no matter what that value is.
                            if (MenuUtility.IsFormSelected(dm_, "H06261", "HOJIN"))
                            {
                                if (dm_["H06200_T_5_1_1"].S == "選択")
                                {
                                    ret = true;
                                }
                                else
                                {
                                    // Example: with H06530_T_6_1_3 at 1 this gives false even when
                                    // H06200_T_1_6_1 is 5000. With it at 0, the same amount shows
                                    // the menu.
                                    ret = (dm_["H06530_T_6_1_3"].I == 1) ? false : (dm_["H06200_T_1_6_1"].C != 0);
                                }
                            }
                            else
                            {
                                ret = (dm_["H06530_T_6_1_3"].I != 1) && ((dm_["H06200_T_1_2_1"].C != 0) || (dm_["H06200_T_1_4_6"].C != 0));
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06530":
                        if (healthInsuranceUpAndDown)
                        {
                            // The other half of the H06200 split. When H06261 is selected,
                            // H06530_T_6_1_1 at 選択 shows it directly. Otherwise H06530_T_6_1_3
                            // must be exactly 1 and an H06530 amount must be non-zero.
                            if (MenuUtility.IsFormSelected(dm_, "H06261", "HOJIN"))
                            {
                                if (dm_["H06530_T_6_1_1"].S == "選択")
                                {
                                    ret = true;
                                }
                                else
                                {
                                    // Example: H06530_T_6_1_3 at 1 with H06530_T_1_2_1 at 0 hides
                                    // it, while the same flag with 300 shows it. A flag of 2 hides
                                    // it whatever the amount.
                                    ret = (dm_["H06530_T_6_1_3"].I == 1) && (dm_["H06530_T_1_2_1"].C != 0);
                                }
                            }
                            else
                            {
                                ret = (dm_["H06530_T_6_1_3"].I == 1) && ((dm_["H06530_T_1_1_1"].C != 0) || (dm_["H06530_T_1_2_10"].C != 0));
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H06201":
                        ret = (healthInsuranceUpAndDown) ? (dm_["H06201_T_1_3_10"].C != 0) : false;
                        break;
                    case "H06270":
                        ret = (healthInsuranceUpAndDown) ? (dm_["H06270_T_1_1_1"].C != 0) : false;
                        break;
                    case "H06250":
                        if (healthInsuranceUpAndDown)
                        {
                            if (dm_["H06250_T_1_1_1"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H06250_T_1_1_13"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H07010":
                        if (dm_["H07010_T_1_2_99"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H07010_T_2_1_1"].C != 0);
                        }
                        break;
                    case "H07020":
                        if (healthInsuranceUpAndDown)
                        {
                            if (dm_["H07020_T_1_2_6"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H07020_T_2_2_5"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H07030":
                        ret = (healthInsuranceUpAndDown) ? (dm_["H07030_T_1_3_2"].C != 0) : false;
                        break;
                    case "H08000":
                        if (dm_["H08000_T_1_1_12"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H08000_T_1_2_12"].C != 0);
                        }
                        break;
                    case "H08020":
                        if (dm_.T.Tables["H080201"].Rows.Count > 0)
                        {
                            // The Rows.Count guard matters because Compute returns DBNull for Sum
                            // over an empty table, and the decimal unbox would throw on it. The
                            // cast also needs column C13 to give back a decimal.
                            ret = ((decimal)dm_.T.Tables["H080201"].Compute("Sum(C13)", "") != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H10070":
                        if (healthInsuranceUpAndDown)
                        {
                            // H10070 is shown when any of seven amounts is non-zero: one each from
                            // blocks 1 and 2 and the five row-8 fields of block 4. Failing that,
                            // H10070_T_6_1_1 decides.
                            if ((dm_["H10070_T_1_1_2"].C != 0) || (dm_["H10070_T_2_2_3"].C != 0) || (dm_["H10070_T_4_1_8"].C != 0) || (dm_["H10070_T_4_2_8"].C != 0) || (dm_["H10070_T_4_3_8"].C != 0) || (dm_["H10070_T_4_4_8"].C != 0) || (dm_["H10070_T_4_5_8"].C != 0))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["H10070_T_6_1_1"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H11010":
                        //H11010
                        //1 〜 21
                        ret = false;
                        // Builds the names H11010_T_1_1_1 through H11010_T_1_1_21 and stops at the
                        // first non-zero value. If all 21 are zero, the false set just above
                        // stands.
                        for (int i = 1; i <= 21; i++)
                        {
                            if (dm_["H11010_T_1_1_" + System.Convert.ToString(i)].C != 0)
                            {
                                ret = true;
                                break;
                            }
                        }
                        break;
                    case "H11012":
                        ret = (dm_["H11012_T_1_1_1"].C != 0);
                        break;
                    case "H11020":
                        ret = (dm_["H11020_T_1_2_1"].C != 0);
                        break;
                    case "H14010":
                        ret = (dm_["H14010_T_1_1_11"].C != 0);
                        break;
                    case "H14011":
                        // Both fields belong to H14010. The menu needs H14010_T_1_1_14 to be
                        // exactly 1 and H14010_T_4_1_1 to be zero.
                        ret = ((dm_["H14010_T_1_1_14"].C == 1) && (dm_["H14010_T_4_1_1"].C == 0));
                        break;
                    case "H14020":
                        if ((dm_["H14020_T_1_1_7"].C != 0) || (dm_["H14020_T_1_1_22"].C != 0) || (dm_["H14020_T_1_2_5"].C != 0))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["H14020_T_1_2_17"].C != 0);
                        }
                        break;
                    case "H14040":
                        //H14040
                        //1 〜 8
                        ret = false;
                        // Same scan as H11010, over H14040_T_1_1_1 to H14040_T_1_1_8.
                        for (int i = 1; i <= 8; i++)
                        {
                            if (dm_["H14040_T_1_1_" + System.Convert.ToString(i)].C != 0)
                            {
                                ret = true;
                                break;
                            }
                        }
                        break;
                    case "H15000":
                        ret = (dm_["H15000_T_2_1_1"].C != 0);
                        break;
                    case "H16010":
                    case "H16020":
                    case "H16040":
                        // Asks IsExistTableData about the form ID with "1" added, the table-name
                        // pattern used across this class. For example, H16020 becomes H160201.
                        ret = (dm_.IsExistTableData(ID_ + "1"));
                        break;
                    case "H16060":
                        if (dm_.IsExistTableData(ID_ + "1"))
                        {
                            ret = true;
                        }
                        else
                        {
                            // H16060 has two tables, H160601 and H160602. Data in either one shows
                            // the menu, and the second is checked only when the first is empty.
                            ret = dm_.IsExistTableData(ID_ + "2");
                        }
                        break;
                    case "H16070":
                        ret = (dm_["H16070_T_1_1_1"].C != 0);
                        break;
                    case "H16080":
                        // dic is still empty at this point, so H16080, H16090 and H16100 are
                        // checked with no field conditions.
                        ret = (dm_.IsExistHashData(ID_, dic));
                        break;
                    case "H16090":
                        if (dm_.IsExistHashData(ID_, dic))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = dm_.IsExistTableData(ID_ + "1");
                        }
                        break;
                    case "H16100":
                        ret = (dm_.IsExistHashData(ID_, dic));
                        break;
                    case "H17041":
                        // H17041 is decided by the H17040 hash data and the H170401 table, not by
                        // data stored under its own ID.
                        if (dm_.IsExistHashData("H17040", dic))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = dm_.IsExistTableData("H170401");
                        }

                        break;
                    case "HKANPU":
                        ret = (dm_["HKANPU_T_2_1_15"].C != 0);
                        break;
                    case "HSINS1":
                    case "HSINS2":
                        // ID_ is built into the field name, so HSINS1 reads HSINS1_T_2_1_15 and
                        // HSINS2 reads HSINS2_T_2_1_15.
                        ret = (dm_[ID_ + "_T_2_1_15"].C != 0);
                        break;
                    case "HKURIM":
                        // HKURIM is shown when either HSINS form has a non-zero T_2_1_15, the same
                        // fields the two cases just above test.
                        if (dm_["HSINS1_T_2_1_15"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["HSINS2_T_2_1_15"].C != 0);
                        }
                        break;
                    case "HSONSI":
                        ret = (dm_["HSONSI_T_1_1_8"].C != 0);
                        break;
                    case "HSAIGA":
                        ret = (dm_["HSAIGA_T_1_2_1"].C != 0);
                        break;
                    case "HSAIEK":
                        if (dm_["HSAIEK_T_1_2_1"].C != 0)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_["HSAIEK_T_1_2_2"].C != 0);
                        }
                        break;
                    case "HTEKIY":
                        // The test is an exact comparison of H01010_T_5_2_2 with 有, with no
                        // trimming, unlike the trimmed comparisons used elsewhere.
                        ret = (dm_["H01010_T_5_2_2"].S == "有");
                        break;
                    case "HT0007":
                    case "HT0009":
                    case "HT0010":
                    case "HT0049":
                    case "HT0015":
                    case "HT0016":
                    case "HT0018":
                    case "HT0019":
                    case "HT0031":
                    case "HT0032":
                    case "HT0033":
                    case "HT0037":
                    case "HT0038":
                    case "HT0041":
                    case "HT0002":
                    case "HT0006":
                    case "HT0024":
                    case "HT0034":
                    case "HT0040":
                    case "HT0043":
                    case "HT0045":
                    case "HT0046":
                    case "HT0048":
                    case "HT0051":
                    case "HT0052":
                    case "HT0053":
                    case "HT0054":
                    case "HT0055":
                    case "HT0056":
                    case "HT0057":
                    case "HT0058":
                    case "HT0059":
                        // Each listed ID is shown if its own hash data passes the check with empty
                        // conditions, or failing that if its detail table (ID plus "1") has data.
                        // Adding an ID to this list only works if both sources follow that naming.
                        if (dm_.IsExistHashData(ID_, dic))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_.IsExistTableData(ID_ + "1"));
                        }
                        break;
                    case "H05011":
                    case "H06560":
                    case "H06570":
                    case "H07011":
                    case "H08030":
                    case "H09020":
                    case "H10050":
                    case "H10060":
                    case "H10061":
                    case "H10110":
                    case "H10080":
                    case "H12010":
                    case "H12100":
                    case "H12130":
                    case "H13010":
                    case "H13020":
                    case "H13030":
                    case "H13040":
                    case "H13050":
                    case "H14050":
                    case "H16110":
                    case "H17100":
                    case "H17101":
                    case "H17200":
                    case "H17201":
                    case "H17202":
                    case "H17203":
                    case "H17205":
                    case "H17207":
                    case "H17208":
                    case "H17209":
                    case "H17305":
                    case "H17308":
                    case "H17310":
                    case "H17311":
                    case "H17312":
                    case "H17313":
                    case "H17315":
                    case "H17317":
                    case "H17319":
                    case "H17320":
                    case "H17321":
                    case "H17322":
                    case "HSOSIK":
                        // This group depends only on whether the form is selected under the HIREN
                        // group. No amounts are checked, and the HOJIN-group flag computed at the
                        // top does not take part.
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"));
                        break;
                    case "H10081":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            // The four H10080 amounts are added, so values that cancel to zero
                            // hide H10081 even when each one is non-zero.
                            ret = (dm_["H10080_T_2_1_2"].C + dm_["H10080_T_4_1_3"].C + dm_["H10080_T_7_1_4"].C + dm_["H10080_T_8_1_7"].C) != 0;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H17204":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            if (dm_["H17201_T_6_1_1"].C != 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                // If H17201_T_6_1_1 is zero, the answer falls back to whether any
                                // row of table H172014 has a non-zero C27.
                                ret = (dm_.T.Tables["H172014"].Select("C27 <> 0").Length > 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H17206":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            // H17206 looks only at table H172061. Any row with a non-zero C799 is
                            // enough.
                            ret = (dm_.T.Tables["H172061"].Select("C799 <> 0").Length > 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "H17306":
                        ret = false;
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            // The cells are read through ConvertToDecimal, so DBNull, empty or
                            // non-numeric cells count as zero instead of making a cast throw. The
                            // scan stops at the first row with a non-zero C162 or C352.
                            foreach (DataRow dr in dm_.T.Tables["H173061"].Rows)
                            {
                                if (ConvertToDecimal(dr["C162"]) != 0 || ConvertToDecimal(dr["C352"]) != 0)
                                {
                                    ret = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case "H17307":
                        ret = false;
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            // Same row scan on table H173071, testing only C192.
                            foreach (DataRow dr in dm_.T.Tables["H173071"].Rows)
                            {
                                if (ConvertToDecimal(dr["C192"]) != 0)
                                {
                                    ret = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case "H17316":
                        ret = false;
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            foreach (DataRow dr in dm_.T.Tables["H173151"].Rows)
                            {
                                // For each row of H173151, the first four columns are added before
                                // the test, so they count only as a total. C1799 and C1800 are
                                // tested on their own. Example: C1109 of 10 with C1408 of -10 and
                                // the rest zero leaves that row without effect.
                                if (ConvertToDecimal(dr["C1109"]) + ConvertToDecimal(dr["C1209"]) + ConvertToDecimal(dr["C1309"]) + ConvertToDecimal(dr["C1408"]) != 0 ||
                                    ConvertToDecimal(dr["C1799"]) != 0 || ConvertToDecimal(dr["C1800"]) != 0)
                                {
                                    ret = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case "H17318":
                        ret = false;
                        if (MenuUtility.IsFormSelected(dm_, ID_, "HIREN"))
                        {
                            foreach (DataRow dr in dm_.T.Tables["H173171"].Rows)
                            {
                                // Same shape as H17316 on table H173171: three columns are added,
                                // then C1699 and C1700 are tested on their own.
                                if (ConvertToDecimal(dr["C1109"]) + ConvertToDecimal(dr["C1209"]) + ConvertToDecimal(dr["C1321"]) != 0 ||
                                    ConvertToDecimal(dr["C1699"]) != 0 || ConvertToDecimal(dr["C1700"]) != 0)
                                {
                                    ret = true;
                                    break;
                                }
                            }
                        }
                        break;
                    case "C06007":
                        // C06007 and C06008 are split on CKYOTU_T_13_1_1. C06007 needs 1 and
                        // C06008 needs 0, and both also need a row in table C060001. Any other
                        // value of that field hides both.
                        ret = (dm_["CKYOTU_T_13_1_1"].I == 1) ? 0 < dm_.T.Tables["C060001"].Rows.Count : false;
                        break;
                    case "C06008":
                        ret = (dm_["CKYOTU_T_13_1_1"].I == 0) ? 0 < dm_.T.Tables["C060001"].Rows.Count : false;
                        break;
                    case "C06230":
                        ret = (dm_["C06230_T_1_5_12"].C != 0);
                        break;
                    case "C06430"://（災害損失金等の控除）
                        // By default the menu follows CKKISO_T_5_1_1 (trimmed) being 有. For filing
                        // code 27, CKYOTU_T_6_1_3 must also be exactly 要, or the menu is hidden.
                        bool ret_ = dm_["CKKISO_T_5_1_1"].S.Trim().Equals("有"); //27以外の場合
                        if (dm_["X_SHINKOKUKBNkubunCD"].I == 27)
                        {
                            ret_ = ((dm_["CKYOTU_T_6_1_3"].S == "要") ? dm_["CKKISO_T_5_1_1"].S.Trim().Equals("有") : false);//27の場合
                        }
                        ret = ret_;
                        break;
                    case "C06500":
                        // Needs the form selected under TIHOU, and neither CKYOTU_T_13_1_2 nor
                        // CKYOTU_T_10_1_1 may equal 1. No amount is read.
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")) ? !(dm_["CKYOTU_T_13_1_2"].I == 1 || dm_["CKYOTU_T_10_1_1"].I == 1) : false;
                        break;
                    case "C06501":
                        // The counterpart of C06500, gated on CKYOTU_T_13_1_1 being 0 instead of
                        // on the two "not 1" flags.
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")) ? (dm_["CKYOTU_T_13_1_1"].I == 0) : false;
                        break;
                    case "C06520":
                        // The C065xx forms follow two gate patterns. C06520/C06530/C06540/C06550
                        // need C06520_T_3_1_1 other than 2 and neither CKYOTU_T_13_1_2 nor
                        // CKYOTU_T_10_1_1 equal to 1. Their "1" counterparts need C06520_T_3_1_1
                        // other than 2 and CKYOTU_T_13_1_1 at 0. All of them also need
                        // CKYOTU_T_6_1_1 to be 外形標準課税法人.
                        ret = (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1) ? (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人") : false;
                        break;
                    case "C06521":
                        ret = (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_1"].I == 0) ? (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人") : false;
                        break;
                    case "C06522":
                        // The first gate pattern, with the classification moved into the if. After
                        // that, any of three C06522 amounts being non-zero shows the menu.
                        if (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1 && (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人"))
                        {
                            if ((dm_["C06522_T_4_1_1"].C != 0) || (dm_["C06522_T_4_1_2"].C != 0))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["C06522_T_4_2_1"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06525":
                        // The second gate pattern (CKYOTU_T_13_1_1 at 0) followed by the same
                        // three-amount test on C06525 fields.
                        if (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_1"].I == 0 && (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人"))
                        {
                            if ((dm_["C06525_T_4_1_1"].C != 0) || (dm_["C06525_T_4_1_2"].C != 0))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["C06525_T_4_2_1"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06523":
                        // Stricter than its neighbours: C06520_T_3_1_1 must be exactly 0 rather
                        // than just not 2, and neither CKYOTU_T_13 flag is consulted. Then any of
                        // six C06523 amounts being non-zero shows it.
                        if ((dm_["C06520_T_3_1_1"].C == 0) && (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人"))
                        {
                            if ((dm_["C06523_T_4_1_2"].C != 0) || (dm_["C06523_T_1_1_8"].C != 0) || (dm_["C06523_T_2_1_2"].C != 0) || (dm_["C06523_T_2_1_10"].C != 0) || (dm_["C06523_T_2_2_6"].C != 0))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["C06523_T_3_1_5"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06524":
                        // Same gate as C06523, then a single amount, C06524_T_1_2_14.
                        ret = ((dm_["C06520_T_3_1_1"].C == 0) && (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人")) ? (dm_["C06524_T_1_2_14"].C != 0) : false;
                        break;
                    case "C06530":
                        ret = (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1) ? (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人") : false;
                        break;
                    case "C06531":
                        ret = (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_1"].I == 0) ? (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人") : false;
                        break;
                    case "C06532":
                        if (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1 && (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人"))
                        {
                            if ((dm_["C06532_T_1_1_1"].C != 0) || (dm_["C06532_T_2_1_1"].C != 0))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["C06532_T_2_1_2"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06533":
                        // The second gate pattern with its conditions in a different order. Then
                        // any of three C06533 amounts shows the menu.
                        if ((dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人" && dm_["CKYOTU_T_13_1_1"].I == 0))
                        {
                            if ((dm_["C06533_T_1_1_1"].C != 0) || (dm_["C06533_T_2_1_1"].C != 0))
                            {
                                ret = true;
                            }
                            else
                            {
                                ret = (dm_["C06533_T_2_1_2"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06540":
                    case "C06550":
                        ret = (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1) ? (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人") : false;
                        break;
                    case "C06541":
                    case "C06551":
                        ret = (dm_["C06520_T_3_1_1"].C != 2 && dm_["CKYOTU_T_13_1_1"].I == 0) ? (dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人") : false;
                        break;
                    case "C06561":
                        Boolean ret_06561;
                        // Checks the start of the business year. It passes when the era code is 4,
                        // or 5 with a year below 3, or 5 with year 3 and month no later than 3.
                        // Example: era 5, year 3, month 4 fails all three parts and hides the
                        // menu; era 5, year 2 passes for any month.
                        if (dm_["X_JIGYONENDOFROMera"].I == 4 || (dm_["X_JIGYONENDOFROMera"].I == 5 && dm_["X_JIGYONENDOFROMyy"].I < 3) ||
                             (dm_["X_JIGYONENDOFROMera"].I == 5 && dm_["X_JIGYONENDOFROMyy"].I == 3 && dm_["X_JIGYONENDOFROMmm"].I <= 3))
                        {
                            // Inside that window it needs C06520_T_3_1_1, read here as an int, to
                            // be 0, neither CKYOTU flag at 1, and the 外形標準課税法人 classification.
                            // Then either C06560 amount shows the menu.
                            if (dm_["C06520_T_3_1_1"].I == 0 && dm_["CKYOTU_T_13_1_2"].I != 1 && dm_["CKYOTU_T_10_1_1"].I != 1 && dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人")
                            {
                                if (dm_["C06560_T_1_1_1"].C != 0)
                                {
                                    ret_06561 = true;
                                }
                                else
                                {
                                    ret_06561 = (dm_["C06560_T_8_1_2"].C != 0);
                                }
                            }
                            else
                            {
                                ret_06561 = false;
                            }
                        }
                        else
                        {
                            ret_06561 = false;
                        }
                        ret = ret_06561;
                        break;
                    case "C06562":
                        Boolean ret_06562;
                        if (dm_["X_JIGYONENDOFROMera"].I == 4 || (dm_["X_JIGYONENDOFROMera"].I == 5 && dm_["X_JIGYONENDOFROMyy"].I < 3) ||
                             (dm_["X_JIGYONENDOFROMera"].I == 5 && dm_["X_JIGYONENDOFROMyy"].I == 3 && dm_["X_JIGYONENDOFROMmm"].I <= 3))
                        {
                            // The counterpart of C06561, with the same window. It gates on
                            // CKYOTU_T_13_1_1 at 0, reads C06560_T_1_1_1 first and C06562_T_8_1_2
                            // second.
                            if (dm_["C06520_T_3_1_1"].I == 0 && dm_["CKYOTU_T_13_1_1"].I == 0 && dm_["CKYOTU_T_6_1_1"].S == "外形標準課税法人")
                            {
                                if (dm_["C06560_T_1_1_1"].C != 0)
                                {
                                    ret_06562 = true;
                                }
                                else
                                {
                                    ret_06562 = (dm_["C06562_T_8_1_2"].C != 0);
                                }
                            }
                            else
                            {
                                ret_06562 = false;
                            }
                        }
                        else
                        {
                            ret_06562 = false;
                        }
                        ret = ret_06562;
                        break;
                    case "C06600":
                    case "C06601":
                        // CKYOTU_T_10_1_1 must be 1 or 2 before anything else is checked. Field
                        // names are built from ID_, so C06601 reads C06601_T_1_2_8 and
                        // C06601_T_1_2_21.
                        if (dm_["CKYOTU_T_10_1_1"].I == 1 || dm_["CKYOTU_T_10_1_1"].I == 2)
                        {
                            if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKYOTU_T_13_1_2"].I != 1)
                            {
                                if (dm_[ID_ + "_T_1_2_8"].C != 0)
                                {
                                    ret = true;
                                }
                                else
                                {
                                    ret = (dm_[ID_ + "_T_1_2_21"].C != 0);
                                }
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06602":
                    case "C06603":
                        // For C06602/C06603 the 10_1_1 gate is dropped, and TIHOU selection with
                        // CKYOTU_T_13_1_1 at 0 decides whether the two amounts are read.
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKYOTU_T_13_1_1"].I == 0) ? (dm_[ID_ + "_T_1_2_8"].C != 0) || (dm_[ID_ + "_T_1_2_21"].C != 0) : false;
                        break;
                    case "C06900":
                        if (dm_["CKYOTU_T_13_1_2"].I != 1)
                        {
                            // The ternary reduces to an OR: any of the three row-1 amounts or
                            // C06900_T_2_2_6 being non-zero shows the menu. C06901 below repeats
                            // it under the other CKYOTU_T_13 flag.
                            ret = (dm_["C06900_T_1_2_12"].C != 0 || dm_["C06900_T_1_2_13"].C != 0 || dm_["C06900_T_1_4_13"].C != 0) ? true : dm_["C06900_T_2_2_6"].C != 0;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06901":
                        if (dm_["CKYOTU_T_13_1_1"].I == 0)
                        {
                            ret = (dm_["C06901_T_1_2_12"].C != 0 || dm_["C06901_T_1_2_13"].C != 0 || dm_["C06901_T_1_4_13"].C != 0) ? true : dm_["C06901_T_2_2_6"].C != 0;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06100":
                        // C06100 and C06101 are decided by amounts of C06110 and C06111. Their own
                        // forms only supply the TIHOU selection check.
                        if (MenuUtility.IsFormSelected(dm_, "C06100", "TIHOU") && dm_["CKYOTU_T_13_1_2"].I != 1)
                        {
                            ret = (dm_["C06110_T_1_2_4"].C != 0) ? true : (dm_["C06110_T_2_2_5"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06101":
                        if (MenuUtility.IsFormSelected(dm_, "C06101", "TIHOU") && dm_["CKYOTU_T_13_1_1"].I == 0)
                        {
                            ret = (dm_["C06111_T_1_2_4"].C != 0) ? true : (dm_["C06111_T_2_2_5"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06110":
                        // C06110 and C06111 test a second pair of fields, T_3_3_7 and T_3_3_8, of
                        // the same tables their predecessors read.
                        if (MenuUtility.IsFormSelected(dm_, "C06110", "TIHOU") && dm_["CKYOTU_T_13_1_2"].I != 1)
                        {
                            ret = (dm_["C06110_T_3_3_7"].C != 0) ? true : (dm_["C06110_T_3_3_8"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06111":
                        if (MenuUtility.IsFormSelected(dm_, "C06111", "TIHOU") && dm_["CKYOTU_T_13_1_1"].I == 0)
                        {
                            ret = (dm_["C06111_T_3_3_7"].C != 0) ? true : (dm_["C06111_T_3_3_8"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06120":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKYOTU_T_13_1_2"].I != 1)
                        {
                            // dic is empty here, so the hash-data check runs with no conditions
                            // once the TIHOU and CKYOTU gates pass.
                            ret = (dm_.IsExistHashData(ID_, dic));
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06121":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKYOTU_T_13_1_1"].I == 0)
                        {
                            ret = (dm_.IsExistHashData(ID_, dic));
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C06140":
                        // Counts rows of C060001 where any of C150, C808 or C1068 equals the text
                        // '1'. The VIEWIDX sort argument orders the result but does not change its
                        // length.
                        ret = (dm_.T.Tables["C060001"].Select("(C150 = '1') OR (C808 = '1') OR (C1068 = '1')", "VIEWIDX").Length > 0);
                        break;
                    case "C07100":
                        // C07100 and C07101 split on CKKISO_T_1_1_10 being or not being 東京都なし, and
                        // both read the same amount, C07101_T_1_1_2. C07200 and C07201 split the
                        // same way.
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKKISO_T_1_1_10"].S == "東京都なし")
                        {
                            ret = (dm_["C07101_T_1_1_2"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C07101":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKKISO_T_1_1_10"].S != "東京都なし")
                        {
                            ret = (dm_["C07101_T_1_1_2"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C07200":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKKISO_T_1_1_10"].S == "東京都なし")
                        {
                            // An OR of C07200 fields 8 and 12 with C07200_T_2_2_8, written as a
                            // ternary.
                            ret = (dm_["C07200_T_1_1_8"].C != 0 || dm_["C07200_T_1_1_12"].C != 0) ? true : dm_["C07200_T_2_2_8"].C != 0;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C07201":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKKISO_T_1_1_10"].S != "東京都なし")
                        {
                            ret = (dm_["C07201_T_1_1_11"].C != 0 || dm_["C07201_T_1_1_12"].C != 0 || dm_["C07201_T_1_1_19"].C != 0 || dm_["C07201_T_1_1_20"].C != 0 || dm_["C07201_T_2_2_13"].C != 0) ? true : dm_["C07201_T_2_2_14"].C != 0;
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C07210":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU"))
                        {
                            // The three T_2_2 fields (19, 20, 21) are added, so they count only
                            // when their total is non-zero. Fields T_1_2_4, T_1_2_5 and T_2_5_7
                            // are tested one by one.
                            ret = (dm_["C07210_T_1_2_4"].C != 0 || dm_["C07210_T_1_2_5"].C != 0 || (dm_["C07210_T_2_2_19"].C + dm_["C07210_T_2_2_20"].C + dm_["C07210_T_2_2_21"].C) != 0) ? true : (dm_["C07210_T_2_5_7"].C != 0);
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C07220":
                        if (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKYOTU_T_12_1_1"].I == 0)
                        {
                            // With TIHOU selection and CKYOTU_T_12_1_1 at 0, the menu is shown
                            // when CKKISO_T_1_1_4 is 該当 or CKKISO_T_1_1_9 is 都内分割法人. Both
                            // comparisons are exact and untrimmed.
                            ret = (dm_["CKKISO_T_1_1_4"].S == "該当") ? true : (dm_["CKKISO_T_1_1_9"].S == "都内分割法人");
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C07300":
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")) ? (dm_["C07300_T_1_1_1"].C != 0) : false;
                        break;
                    case "C10000":
                    case "C10001":
                    case "C10002":
                        // The outer ternary picks which CKKISO fields qualify. When
                        // K01000_T_1_1_40 is 1 or CKYOTU_T_3_1_2 is 0, 3 or 4, any of fields 4, 5
                        // or 6 being 該当 is enough; otherwise only fields 4 and 5 count. Both arms
                        // also need CKYOTU_T_13_1_2 other than 1. Example: CKYOTU_T_3_1_2 at 2
                        // with only field 6 at 該当 gives false.
                        ret = (dm_["K01000_T_1_1_40"].I == 1 || dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4) ? (dm_["CKYOTU_T_13_1_2"].I != 1 && (dm_["CKKISO_T_1_1_4"].S.Trim().Equals("該当") || dm_["CKKISO_T_1_1_5"].S.Trim().Equals("該当") || dm_["CKKISO_T_1_1_6"].S.Trim().Equals("該当"))) : (dm_["CKYOTU_T_13_1_2"].I != 1 && (dm_["CKKISO_T_1_1_4"].S.Trim().Equals("該当") || dm_["CKKISO_T_1_1_5"].S.Trim().Equals("該当")));
                        break;
                    case "C10003":
                    case "C10004":
                    case "C10005":
                        // Same selection of CKKISO fields as C10000-C10002, but the gate is
                        // CKYOTU_T_13_1_1 at 0 instead of CKYOTU_T_13_1_2 other than 1.
                        ret = (dm_["K01000_T_1_1_40"].I == 1 || dm_["CKYOTU_T_3_1_2"].I == 0 || dm_["CKYOTU_T_3_1_2"].I == 3 || dm_["CKYOTU_T_3_1_2"].I == 4) ? (dm_["CKYOTU_T_13_1_1"].I == 0 && (dm_["CKKISO_T_1_1_4"].S.Trim().Equals("該当") || dm_["CKKISO_T_1_1_5"].S.Trim().Equals("該当") || dm_["CKKISO_T_1_1_6"].S.Trim().Equals("該当"))) : (dm_["CKYOTU_T_13_1_1"].I == 0 && (dm_["CKKISO_T_1_1_4"].S.Trim().Equals("該当") || dm_["CKKISO_T_1_1_5"].S.Trim().Equals("該当")));
                        break;
                    case "C20003":
                        // Whether table C200001 has any rows is also the base test for C20230,
                        // C20500, C20301 and, outside filing code 27, NSICHO and LSICHO.
                        ret = (0 < dm_.T.Tables["C200001"].Rows.Count);
                        break;
                    case "C20230":
                        ret = 0 < dm_.T.Tables["C200001"].Rows.Count ? (dm_["C06230_T_1_5_12"].C != 0) : false;
                        break;
                    case "C20430":
                        // For any filing code other than 27, the result depends only on C200001
                        // having a row with C700 equal to 0. For code 27, CKYOTU_T_6_1_3 must also
                        // be exactly 要.
                        ret = (dm_["X_SHINKOKUKBNkubunCD"].I != 27) ? dm_.T.Tables["C200001"].Select("C700 = 0").Length > 0 : (dm_["CKYOTU_T_6_1_3"].S == "要") ? dm_.T.Tables["C200001"].Select("C700 = 0").Length > 0 : false;
                        break;
                    case "C20320":
                        // Uses the same C07101 amount as C07101, but the gate is CKKISO_T_1_1_9
                        // not being 東京都特別区のみ instead of CKKISO_T_1_1_10.
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKKISO_T_1_1_9"].S != "東京都特別区のみ") ? (dm_["C07101_T_1_1_2"].C != 0) : false;
                        break;
                    case "C20400":
                        // Read as selected ? (A or B ? true : C) : false. When the form is
                        // selected under TIHOU, the result is an OR of C20400 fields 9, 13 and
                        // T_2_2_8.
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU")) ? (dm_["C20400_T_1_1_9"].C != 0 || dm_["C20400_T_1_1_13"].C != 0) ? true : (dm_["C20400_T_2_2_8"].C != 0) : false;
                        break;
                    case "C20410":
                        // The same rule as C07210 with one more gate, on CKKISO_T_1_1_9. The inner
                        // conditional applies after all the != and || tests, so the whole OR chain
                        // is its condition.
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKKISO_T_1_1_9"].S != "東京都特別区のみ") ? (dm_["C07210_T_1_2_4"].C != 0 || dm_["C07210_T_1_2_5"].C != 0 || (dm_["C07210_T_2_2_19"].C + dm_["C07210_T_2_2_20"].C + dm_["C07210_T_2_2_21"].C) != 0 ? true : (dm_["C07210_T_2_5_7"].C != 0)) : false;
                        break;
                    case "C20420":
                        ret = (MenuUtility.IsFormSelected(dm_, ID_, "TIHOU") && dm_["CKYOTU_T_12_1_2"].I == 0) ? (dm_["CKKISO_T_1_1_7"].S == "該当") : false;
                        break;
                    case "C20500":
                        bool flag = false;
                        if ((0 < dm_.T.Tables["C200001"].Rows.Count) && MenuUtility.IsFormSelected(dm_, ID_, "TIHOU"))
                        {
                            if (dm_["C07300_T_1_1_1"].C != 0)
                            {
                                // Needs rows in C200001, TIHOU selection and a non-zero
                                // C07300_T_1_1_1. It then looks in CJIGYO1 for a row whose C3 is
                                // not '48' and whose C5 is not empty. flag stays false if any
                                // earlier test fails.
                                flag = dm_.T.Tables["CJIGYO1"].Select("(C3 <> '48') AND (C5 <> '')").Length > 0;
                            }
                        }
                        ret = flag;
                        break;
                    case "C22020":
                        // Checks the same field as the end of C20420, but trims it and skips
                        // C20420's TIHOU and CKYOTU_T_12_1_2 gates.
                        ret = dm_["CKKISO_T_1_1_7"].S.Trim().Equals("該当");
                        break;
                    case "CIRYOU":
                        ret = MenuUtility.IsFormSelected(dm_, ID_, "TIHOU");
                        break;
                    case "NHOJI1":
                        ret = (dm_["NHOJIN_T_1_1_8"].C != 0);
                        break;
                    case "NHOJI2":
                        ret = (dm_["NHOJIN_T_1_1_15"].C != 0);
                        break;
                    case "NFUKE1":
                        // NFUKE1 and LFUKEN share one rule: filing code 27 always shows them, and
                        // any other code needs at least one row in C060001.
                        if (dm_["X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_.T.Tables["C060001"].Rows.Count > 0);
                        }
                        break;
                    case "NSICHO":
                        if (dm_["X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            // NSICHO and LSICHO share one rule: under code 27 the trimmed
                            // CKYOTU_T_6_1_3 must be 要, and otherwise C200001 must have rows.
                            ret = (dm_["CKYOTU_T_6_1_3"].S.Trim().Equals("要"));
                        }
                        else
                        {
                            ret = (dm_.T.Tables["C200001"].Rows.Count > 0);
                        }
                        break;
                    case "LITRAN":
                        ret = true;
                        break;
                    case "LFUKEN":
                        if (dm_["X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = (dm_.T.Tables["C060001"].Rows.Count > 0);
                        }
                        break;
                    case "LSICHO":
                        if (dm_["X_SHINKOKUKBNkubunCD"].C == 27)
                        {
                            ret = (dm_["CKYOTU_T_6_1_3"].S.Trim().Equals("要"));
                        }
                        else
                        {
                            ret = (dm_.T.Tables["C200001"].Rows.Count > 0);
                        }
                        break;
                    case "LKURIC":
                        ret = false;
                        // For each i from 1 to 7 it checks LKURIC_T_1_1_i and then LKURIC_T_1_2_i,
                        // 14 fields in all. The first non-zero field ends the loop with true.
                        for (int i = 1; i <= 7; i++)
                        {
                            if (dm_["LKURIC_T_1_1_" + System.Convert.ToString(i)].C != 0)
                            {
                                ret = true;
                                break;
                            }
                            if (dm_["LKURIC_T_1_2_" + System.Convert.ToString(i)].C != 0)
                            {
                                ret = true;
                                break;
                            }
                        }
                        break;

                    case "DSOUFU":
                        dic.Add("DSOUFU_T_1_1_5", "税務署長");
                        // When DSOUFU_T_1_1_8 is null or empty, the hash-data check decides, with
                        // DSOUFU_T_1_1_5 paired to 税務署長. Any non-empty value shows the menu
                        // directly. The Shohi version tests a different field and adds a second
                        // pair.
                        ret = ((string.IsNullOrEmpty(dm_["DSOUFU_T_1_1_8"].S)) ? dm_.IsExistHashData(ID_, dic) : true);
                        break;
                    case "DBSHYO":
                        // Each of the five statement menus is shown when its XBRL table has a row
                        // whose Value is not the empty string. The VIEWIDX sort argument has no
                        // effect on the count.
                        ret = (dm_.T.Tables["XBRLBS"].Select("(Value <> '')", "VIEWIDX").Length > 0);
                        break;
                    case "DPLSYO":
                        ret = (dm_.T.Tables["XBRLPL"].Select("(Value <> '')", "VIEWIDX").Length > 0);
                        break;
                    case "DCRSYO":
                        ret = (dm_.T.Tables["XBRLSC"].Select("(Value <> '')", "VIEWIDX").Length > 0);
                        break;
                    case "DSIHON":
                        ret = (dm_.T.Tables["XBRLSE"].Select("(Value <> '')", "VIEWIDX").Length > 0);
                        break;
                    case "DCHUKI":
                        ret = (dm_.T.Tables["XBRLNT"].Select("(Value <> '')", "VIEWIDX").Length > 0);
                        break;
                    case "H18001":
                        ret = (dm_["H18000_T_1_1_5"].C != 0);
                        break;
                    case "C07003":
                        if (dm_.T.Tables["C060001"].Rows.Count > 0)
                        {
                            if (dm_["K01000_T_2_1_7"].I == 0)
                            {
                                ret = true;
                            }
                            else
                            {
                                // The negated sum means C07003 is shown when K01000_T_2_1_7 is 0,
                                // or when it is non-zero and fields 56 to 59 add up to zero.
                                // Example: flag 1 with fields 100, 0, 0, -100 sums to zero and
                                // shows C07003.
                                ret = !(dm_["K01000_T_1_1_56"].C + dm_["K01000_T_1_1_57"].C + dm_["K01000_T_1_1_58"].C + dm_["K01000_T_1_1_59"].C != 0);
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C07004":
                    case "C07005":
                        if (dm_.T.Tables["C060001"].Rows.Count > 0)
                        {
                            if (dm_["K01000_T_2_1_7"].I == 1)
                            {
                                // C07004 and C07005 need the flag to be exactly 1 and a non-zero
                                // total of fields 56 to 59. With flag 1, C07003 and this pair
                                // therefore never show together.
                                ret = (dm_["K01000_T_1_1_56"].C + dm_["K01000_T_1_1_57"].C + dm_["K01000_T_1_1_58"].C + dm_["K01000_T_1_1_59"].C != 0);
                            }
                            else
                            {
                                ret = false;
                            }
                        }
                        else
                        {
                            ret = false;
                        }
                        break;
                    case "C20301":
                        // Needs the trimmed CKYOTU_T_6_1_3 to be 要 and at least one row in
                        // C200001, for any filing code.
                        ret = (dm_["CKYOTU_T_6_1_3"].S.Trim().Equals("要")) ? (dm_.T.Tables["C200001"].Rows.Count > 0) : false;
                        break;
                    default:
                        ret = false;
                        break;
                }
            }
            catch
            {
                throw;
            }

            return ret;
        }

        /// <summary>
        /// Turns a cell value into a decimal through its text. null, empty text (which is what
        /// DBNull.Value gives from ToString) and text that decimal.TryParse rejects all become 0.
        /// TryParse without a culture uses the current culture, the same one ToString used to make
        /// the text. Example: "abc" gives 0; "12.5" gives 12.5 under a culture with a period as
        /// decimal point.
        /// </summary>
        private static decimal ConvertToDecimal(object obj)
        {
            if (obj == null)
            {
                return 0;
            }
            string result = obj.ToString();
            if (string.IsNullOrEmpty(result))
            {
                return 0;
            }
            decimal decimalResult;
            if (decimal.TryParse(result, out decimalResult))
            {
                return decimalResult;
            }

            return 0;
        }
        #endregion

        #region 内訳
        /// <summary>
        /// 内訳製品の判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelectUchiwake(DataManager dm_, string ID_)
        {
            // dic stays empty and is used only by the UHOUSY check below.
            Dictionary<string, string> dic = new Dictionary<string, string>(); 
            // UHYOUS is always shown and KKIHON never is. Every other ID falls through to the if
            // blocks below. Each block either returns true or falls through, so a matching ID with
            // no data ends at the final false.
            switch (ID_)
            {
                case "UHYOUS":
                    return true;
                case "KKIHON":
                    return false;
            }

            // Each of these forms is shown only when its own detail table, ID plus "1", has data.
            if ((ID_ == "UYOKIN") ||
                (ID_ == "UUKETE") ||
                (ID_ == "UURIKA") ||
                (ID_ == "UTANAO") ||
                (ID_ == "UYUUKA") ||
                (ID_ == "UKOTEI") ||
                (ID_ == "USITEG") ||
                (ID_ == "UKAIKA") ||
                (ID_ == "UKARII") ||
                (ID_ == "UTOTIU") ||
                (ID_ == "UURIAG") ||
                (ID_ == "UHOKA1") ||
                (ID_ == "UHOKA2") ||
                (ID_ == "UHOKA3") ||
                (ID_ == "UHOKA4") ||
                (ID_ == "UHOKA5"))
            {
                if (dm_.IsExistTableData(ID_ + "1"))
                {
                    return true;
                }
            }

            if ((ID_ == "UKARIB") ||
                (ID_ == "UKASIT"))
            {
                // UKARIB and UKASIT share one answer: data in either detail table shows both
                // forms.
                if (dm_.IsExistTableData("UKARIB1"))
                {
                    return true;
                }
                else
                {
                    if (dm_.IsExistTableData("UKASIT1"))
                    {
                        return true;
                    }
                }
            }

            if ((ID_ == "UKARIU") ||
                (ID_ == "UGENSE"))
            {
                if (dm_.IsExistTableData("UKARIU1"))
                {
                    return true;
                }
                else
                {
                    if (dm_.IsExistTableData("UGENSE1"))
                    {
                        return true;
                    }
                }
            }

            if ((ID_ == "UYATIN") ||
               (ID_ == "UKENRI") ||
               (ID_ == "USIYOU"))
            {
                // The three forms share one answer. Data in any of UYATIN1, UKENRI1 or USIYOU1
                // shows all three, and the tables are checked in that order.
                if (dm_.IsExistTableData("UYATIN1"))
                {
                    return true;
                }
                else
                {
                    if (dm_.IsExistTableData("UKENRI1"))
                    {
                        return true;
                    }
                    if (dm_.IsExistTableData("USIYOU1"))
                    {
                        return true;
                    }
                }
            }

            if ((ID_ == "UZAEKI") ||
                (ID_ == "UZASON"))
            {
                if (dm_.IsExistTableData("UZAEKI1"))
                {
                    return true;
                }
                else
                {
                    if (dm_.IsExistTableData("UZASON1"))
                    {
                        return true;
                    }
                }
            }

            if (ID_ == "UHOUSY")
            {
                // UHOUSY is shown when its hash data passes the check with no conditions, or else
                // when UHOUSY1 has data.
                if (dm_.IsExistHashData(ID_, dic))
                {
                    return true;
                }
                if (dm_.IsExistTableData(ID_ + "1"))
                {
                    return true;
                }
            }

            if ((ID_ == "GGAIKY") ||
                (ID_ == "GGKYUR"))
            {
                // KKIHON_T_1_1_13 switches between two sets of forms. At 0, GGAIKY and GGKYUR are
                // shown; at 1, the forms ending in 3 and GRENK2 are considered. Any other value
                // hides all of them.
                return dm_["KKIHON_T_1_1_13"].I == 0;
            }

            if ((ID_ == "GSOKA3") ||
                (ID_ == "GSOKA3_1") ||
                (ID_ == "GKOGA3") ||
                (ID_ == "GCOMP3") ||
                (ID_ == "GKAIG3"))
            {
                return dm_["KKIHON_T_1_1_13"].I == 1;
            }

            if (ID_ == "GGAIK3")
            {
                // GGAIK3 and GRENK2 also need a second KKIHON flag at exactly 1, field 14 and
                // field 16 respectively.
                return ((dm_["KKIHON_T_1_1_13"].I == 1) && (dm_["KKIHON_T_1_1_14"].I == 1));
            }

            if (ID_ == "GRENK2")
            {
                return ((dm_["KKIHON_T_1_1_13"].I == 1) && (dm_["KKIHON_T_1_1_16"].I == 1));
            }

            return false;
        }
        #endregion

        #region 所得
        /// <summary>
        /// 所得製品の判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelectShotoku(DataManager dm_, string ID_)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            List<string> nonSelectFieldList = new List<string>();
            switch (ID_)
            {
                #region 1 代納決裁書
                // The KZDAIR check here uses field T_5_1_1 and calls the two-argument
                // IsExistHashData, without an exclusion list.
                case "KZDAIN"://代納決裁書
                    dic.Add("KZDAIR_T_5_1_1", "1");
                    return dm_.IsExistHashData("KZDAIR", dic);
                #endregion
                #region 2 一時プリント２
                case "KZTMP1"://一時プリント２
                    nonSelectFieldList.Add("KZTMP1_T_1_1_29");
                    return dm_.IsExistHashData(ID_ ,dic ,nonSelectFieldList);
                #endregion
                #region 3 一時プリント３
                case "KZTMP2"://一時プリント３
                    nonSelectFieldList.Add("KZTMP2_T_1_1_29");
                    return dm_.IsExistHashData(ID_, dic ,nonSelectFieldList);
                #endregion
                #region 51 基本情報メニュー（確定申告、修正申告、準確申告、準確修正申告　かつ　青色事業専従者給与の特例が出力される場合）
                case "KOP001":
                case "KOP002":
                    // KKIHON_T_1_21_1 must read exactly 確定 and X_KKIHON_T_1_22_1 must be 0. Here,
                    // and in the other cases that end with break, a failed test leaves the switch
                    // and reaches the final false.
                    if ((dm_["KKIHON_T_1_21_1"].S == "確定") &&
                        (dm_["X_KKIHON_T_1_22_1"].C == 0))
                    {
                        return true;
                    }
                    break;
                #endregion
                #region 52 基本情報メニュー（修正申告・準確修正申告　かつ　青色事業専従者給与の特例が出力される場合）
                case "KOP011":
                case "KOP012":
                    // Any of the values 1 to 4 in X_KKIHON_T_1_22_1 shows KOP011/KOP012. Value 0
                    // is the KOP001/KOP002 case above.
                    if ((dm_["X_KKIHON_T_1_22_1"].C == 1) ||
                        (dm_["X_KKIHON_T_1_22_1"].C == 2) ||
                        (dm_["X_KKIHON_T_1_22_1"].C == 3) ||
                        (dm_["X_KKIHON_T_1_22_1"].C == 4))
                    {
                        return true;
                    }
                    break;
                #endregion
                #region 53 基本情報メニュー（修正申告のみ出力の場合）
                case "KOA026":
                    if (dm_["X_KKIHON_T_1_22_1"].C == 2)
                    {
                        return true;
                    }
                    break;
                #endregion
                #region 54 基本情報メニュー（準確申告・準確修正申告のみ出力の場合）
                case "KOA027":
                case "KOA028":
                    if ((dm_["X_KKIHON_T_1_22_1"].C == 3) ||
                        (dm_["X_KKIHON_T_1_22_1"].C == 4))
                    {
                        return true;
                    }
                    break;
                case "KOA027F":
                case "KOA028F":
                    // KOA027F and KOA028F are narrower than KOA027/KOA028: only value 4 shows
                    // them, while 3 or 4 shows the pair without the suffix.
                    if (dm_["X_KKIHON_T_1_22_1"].C == 4)
                    {
                        return true;
                    }
                    break;
                #endregion
                #region 55 基本情報メニュー（確定申告が出力されない場合）
                case "KOA029":
                    // KOA029 is shown for 修正 or 準確修正 in KKIHON_T_1_21_1, and TEZ310 for 準確 or
                    // 準確修正. A value of 準確修正 shows both.
                    if ((dm_["KKIHON_T_1_21_1"].S == "修正") ||
                        (dm_["KKIHON_T_1_21_1"].S == "準確修正"))
                    {
                        return true;
                    }
                    break;
                #endregion
                #region 56 基本情報メニュー（確定申告が出力されない場合）
                case "TEZ310":
                    if ((dm_["KKIHON_T_1_21_1"].S == "準確") ||
                        (dm_["KKIHON_T_1_21_1"].S == "準確修正"))
                    {
                        return true;
                    }
                    break;
                #endregion
                #region 57 専従者給与明細書のメニュー
                case "KOA080":
                    int cnt = 0;
                    bool ret30 = true;
	                // cnt is always 0, so cnt2 starts at 1 when KOA080_T_1_1_1 is negative and at
	                // 0 otherwise. Each of four more fields adds 1 when it is negative, and the
	                // menu is shown once at least two of the five are below zero. Example: T_1_1_1
	                // at -5 and T_2_1_3 at -1, the rest non-negative, give 2 and true.
	                if (dm_["KOA080_T_1_1_1"].C >= 0) ret30 = false;
	                int cnt2 = cnt + (ret30 ? 1 : 0);
                    cnt2 += (dm_["KOA080_T_2_1_1"].C < 0 ? 1 : 0);
                    cnt2 += (dm_["KOA080_T_2_1_2"].C < 0 ? 1 : 0);
                    cnt2 += (dm_["KOA080_T_2_1_3"].C < 0 ? 1 : 0);
                    cnt2 += (dm_["KOA080_T_3_2_6"].C < 0 ? 1 : 0);
                    return cnt2 >= 2;
                #endregion
                #region 58 扶養に関する事項のメニュー
                case "KOA211":
                case "KOA212":
                case "KOA213":
                case "KOA214":
                    if (dm_["X_KKIHON_T_1_23_1"].C == 0)
                    {
                        // IsSelectMenu looks for the parent KOA210 in MainMenu with VISIBLE true.
                        // The four child forms are shown only when that row exists and
                        // X_KKIHON_T_1_23_1 is 0.
                        return IsSelectMenu("ID = 'KOA210' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 59 扶養に関する事項のメニュー（配偶者の特別控除）
                case "KOA250":
                case "KOA250_1":
                    // Besides the parent row, KOA211_T_2_6_1 must equal 1, so these forms depend
                    // on a value entered on KOA211.
                    if ((dm_["X_KKIHON_T_1_23_1"].C == 0) && (dm_["KOA211_T_2_6_1"].I == 1))
                    {
                        return IsSelectMenu("ID = 'KOA210' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 60 各種控除のメニュー
                case "KOA241":
                case "KOA242":
                case "KOA243":
                case "KOA244":
                    if (dm_["X_KKIHON_T_1_23_1"].C == 0)
                    {
                        return IsSelectMenu("ID = 'KOA240' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 61 人的控除の基本情報メニュー
                case "KOA221":
                case "KOA222":
                case "KOA223":
                case "KOA224":
                    if (dm_["X_KKIHON_T_1_23_1"].C == 0)
                    {
                        return IsSelectMenu("ID = 'KOA220' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 62 収入金額のメニュー（給与・年金）
                case "KOA111":
                case "KOA112":
                    // The same parent-child pattern with X_KKIHON_T_1_23_1 at 1, so the
                    // KOA11x/12x/13x/140 income forms and the KOA21x/22x/24x/250 forms show under
                    // opposite values of that field. Values other than 0 and 1 hide both groups.
                    if (dm_["X_KKIHON_T_1_23_1"].C == 1)
                    {
                        return IsSelectMenu("ID = 'KOA110' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 63 収入金額のメニュー（給与・年金）（配偶者の特別控除）
                case "KOA140":
                case "KOA140_1":
                    if ((dm_["X_KKIHON_T_1_23_1"].C == 1) && (dm_["KOA211_T_2_6_1"].I == 1))
                    {
                        return IsSelectMenu("ID = 'KOA110' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 64 収入金額のメニュー（不動産）
                case "KOA121":
                case "KOA122":
                    if (dm_["X_KKIHON_T_1_23_1"].C == 1)
                    {
                        return IsSelectMenu("ID = 'KOA120' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 65 収入金額のメニュー（事業）
                case "KOA131":
                case "KOA132":
                    if (dm_["X_KKIHON_T_1_23_1"].C == 1)
                    {
                        return IsSelectMenu("ID = 'KOA130' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 66 配当所得の入力メニュー（専従者給与）
                case "KOB060":
                    // Forms written this way are shown exactly when their own MainMenu row exists
                    // with VISIBLE true.
                    return IsSelectMenu("ID = 'KOB060' AND VISIBLE = true", dm_);
                #endregion
                #region 67 譲渡収入のメニュー（譲渡所得長期）
                case "KOB560":
                    if (IsSelectMenu("ID = 'KOB560' AND VISIBLE = true", dm_))
                    {
                        // KOB560 and KOB570 each need their own menu row, then split on
                        // KOA024_T_2_13_0: 0 shows KOB560 and 1 shows KOB570.
                        return dm_["KOA024_T_2_13_0"].I == 0;
                    }
                    break;
                #endregion
                #region 68 譲渡収入のメニュー（譲渡所得短期）
                case "KOB570":
                    if (IsSelectMenu("ID = 'KOB570' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOA024_T_2_13_0"].I == 1;
                    }
                    break;
                #endregion
                #region 69 雑所得の入力メニュー（一時）
                case "KOB010":
                    return IsSelectMenu("ID = 'KOB010' AND VISIBLE = true", dm_);
                #endregion
                #region 70 雑所得の入力メニュー（雑）
                case "KOB131":
                case "KOB133":
                    return IsSelectMenu("ID = 'KOB130' AND VISIBLE = true", dm_);
                #endregion
                #region 71 雑所得の入力メニュー（雑）（年金　外国　除く退職）
                case "KOB132":
                    // KOB132 needs its amount KOB132_T_2_1_4 to be non-zero before the KOB130
                    // parent row is looked up.
                    if (dm_["KOB132_T_2_1_4"].C != 0)
                    {
                        return IsSelectMenu("ID = 'KOB130' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 72 一時所得メニュー
                case "KOB240":
                case "KOB241":
                    return IsSelectMenu("ID = 'KOB240' AND VISIBLE = true", dm_);
                #endregion
                #region 73 退職所得のメニュー
                case "KOB200":
                    if (IsSelectMenu("ID = 'KOB200' AND VISIBLE = true", dm_))
                    {
                        // KOB200, KOB920 and KOB930 each need their own visible menu row and then
                        // one non-zero amount of their own form (T_3_1_7, T_3_1_8 and T_3_1_7).
                        return dm_["KOB200_T_3_1_7"].C != 0;
                    }
                    break;
                #endregion
                #region 74 グループ通算の退職所得のメニュー
                case "KOB920":
                    if (IsSelectMenu("ID = 'KOB920' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOB920_T_3_1_8"].C != 0;
                    }
                    break;
                #endregion
                #region 75 グループ通算(y)所得税の退職所得のメニュー
                case "KOB930":
                    if (IsSelectMenu("ID = 'KOB930' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOB930_T_3_1_7"].C != 0;
                    }
                    break;
                #endregion
                #region 76 配当控除のメニュー（課税総所得金額等）
                case "KOC081":
                case "KOC082":
                    return IsSelectMenu("ID = 'KOC080' AND VISIBLE = true", dm_);
                #endregion
                #region 77 配当控除のメニュー（課税山林所得金額）
                case "KOC111":
                case "KOC112":
                    return IsSelectMenu("ID = 'KOC110' AND VISIBLE = true", dm_);
                #endregion
                #region 78 雑損控除のメニュー（所得控除）
                case "KOA090":
                case "KOA091":
                    return IsSelectMenu("ID = 'KOA090' AND VISIBLE = true", dm_);
                #endregion
                #region 80 雑損控除のメニュー（山林所得金額）
                case "KOA070":
                case "KOA071":
                    return IsSelectMenu("ID = 'KOA070' AND VISIBLE = true", dm_);
                #endregion
                #region 81 譲渡所得税計算用のメニュー
                case "KOB550":
                    return IsSelectMenu("ID = 'KOB550' AND VISIBLE = true", dm_);
                #endregion
                #region 82 申告納税額等のメニュー
                case "KOA050":
                    return IsSelectMenu("ID = 'KOA050' AND VISIBLE = true", dm_);
                #endregion
                #region 83 申告納税額のメニュー
                case "KOA055":
                    return IsSelectMenu("ID = 'KOA055' AND VISIBLE = true", dm_);
                #endregion
                #region 84 課税標準等の内訳書メニュー
                case "KOC050":
                case "KOC050_1":
                case "KOC050_2":
                    return IsSelectMenu("ID = 'KOC050' AND VISIBLE = true", dm_);
                case "KOC050_3":
                    // The _3 variant also needs its own T_12_7_7 amount to be non-zero. The
                    // variants without a suffix and with _1 and _2 follow the parent row alone.
                    // KOC051 and KOC052 repeat this pattern.
                    if (dm_["KOC050_T_12_7_7"].C != 0)
                    {
                        return IsSelectMenu("ID = 'KOC050' AND VISIBLE = true", dm_);
                    }
                    break;
                case "KOC051":
                case "KOC051_1":
                case "KOC051_2":
                    return IsSelectMenu("ID = 'KOC051' AND VISIBLE = true", dm_);
                case "KOC051_3":
                    if (dm_["KOC051_T_12_7_7"].C != 0)
                    {
                        return IsSelectMenu("ID = 'KOC051' AND VISIBLE = true", dm_);
                    }
                    break;
                case "KOC052":
                case "KOC052_1":
                case "KOC052_2":
                    return IsSelectMenu("ID = 'KOC052' AND VISIBLE = true", dm_);
                case "KOC052_3":
                    if (dm_["KOC052_T_12_7_7"].C != 0)
                    {
                        return IsSelectMenu("ID = 'KOC052' AND VISIBLE = true", dm_);
                    }
                    break;
                #endregion
                #region 85 修正申告課税標準等の修正該額等の内訳書のメニュー
                case "KOC210":
                    if (IsSelectMenu("ID = 'KOC210' AND VISIBLE = true", dm_))
                    {
                        // After its menu row check, KOC210 is shown when any of KOC050, KOC051 or
                        // KOC052 has T_1_5_1 at 1. Failing that, the KOC210_T_1_1_2 text decides.
                        if ((dm_["KOC050_T_1_5_1"].I == 1) || (dm_["KOC051_T_1_5_1"].I == 1) || (dm_["KOC052_T_1_5_1"].I == 1))
                        {
                            return true;
                        }
                        else
                        {
                            // Only the empty string counts as nothing entered. Any other text,
                            // even a single space, shows the form.
                            return (dm_["KOC210_T_1_1_2"].S != "");
                        }
                    }
                    break;
                #endregion
                #region 86 課税山林所得金額の計算書のメニュー
                case "KOC211":
                    // KOC211 is gated by the KOC210 menu row, not its own, and then needs
                    // KOC211_T_1_1_4 to be non-zero.
                    if (IsSelectMenu("ID = 'KOC210' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOC211_T_1_1_4"].C != 0;
                    }
                    break;
                #endregion
                #region 87 課税譲渡所得金額の計算書のメニュー
                case "KOC070":
                    return IsSelectMenu("ID = 'KOC070' AND VISIBLE = true", dm_);
                #endregion
                #region 88 課税退職所得金額の計算書のメニュー
                case "KOC130":
                    return IsSelectMenu("ID = 'KOC130' AND VISIBLE = true", dm_);
                #endregion
                #region 89 課税事業所得金額の計算書のメニュー（課税長期譲渡所得・課税短期譲渡所得）
                case "KOC150":
                    return IsSelectMenu("ID = 'KOC150' AND VISIBLE = true", dm_);
                #endregion
                #region 90 課税事業所得金額の計算書のメニュー（課税退職所得金額）
                case "KOC160":
                    return IsSelectMenu("ID = 'KOC160' AND VISIBLE = true", dm_);
                #endregion
                #region 91 修正（譲渡所得等）による異動のメニュー（雑損控除の額）
                case "KOZ090":
                    if (IsSelectMenu("ID = 'KOZ090' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOZ090_T_1_1_1"].C != 0;
                    }
                    break;
                #endregion
                #region 92 特定増改築等工事に係る控除額の計算明細の内訳書
                case "KOS011":
                    return IsSelectMenu("ID = 'KOS011' AND VISIBLE = true", dm_);
                #endregion
                #region 93 特定増改築等工事に係る控除額の計算明細書
                case "KOS012":
                    // KOS012 is gated by the KOS011 row and then by KOS012_T_1_9_31.
                    if (IsSelectMenu("ID = 'KOS011' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOS012_T_1_9_31"].C != 0;
                    }
                    break;
                #endregion
                #region 94 調整控除額の計算明細の内訳書(同居／別居で分かれるもの)
                case "KOS021":
                case "KOS022":
                    if (IsSelectMenu("ID = 'KOS021' AND VISIBLE = true", dm_))
                    {
                        // KOS021 and KOS022 get the same answer: once the KOS021 row is visible,
                        // KOS022 field 2 or field 8 of block T_1_6 being non-zero shows both.
                        // KOS031/032 and KOS041/042 repeat this with their own second form.
                        if (dm_["KOS022_T_1_6_2"].C != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return dm_["KOS022_T_1_6_8"].C != 0;
                        }
                    }
                    break;
                #endregion
                #region 95 調整控除額の計算明細の内訳書(同居／別居で分かれるもの)
                case "KOS031":
                case "KOS032":
                    if (IsSelectMenu("ID = 'KOS031' AND VISIBLE = true", dm_))
                    {
                        if (dm_["KOS032_T_1_6_2"].C != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return dm_["KOS032_T_1_6_8"].C != 0;
                        }
                    }
                    break;
                #endregion
                #region 96 調整控除額の計算明細の内訳書(同居／別居で分かれるもの)
                case "KOS041":
                case "KOS042":
                    if (IsSelectMenu("ID = 'KOS041' AND VISIBLE = true", dm_))
                    {
                        if (dm_["KOS042_T_1_6_2"].C != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return dm_["KOS042_T_1_6_8"].C != 0;
                        }
                    }
                    break;
                #endregion
                #region 97 本人に関する事項の計算書のメニュー
                case "KOB100":
                    return IsSelectMenu("ID = 'KOB100' AND VISIBLE = true", dm_);
                #endregion
                #region 98 本人に関する事項のメニュー（調整控除額計算書の合計額）
                case "KOB979":
                    return IsSelectMenu("ID = 'KOB979' AND VISIBLE = true", dm_);
                #endregion
                #region 99 雑所得の入力メニュー（その他の所得）
                case "KOB071":
                case "KOB072":
                case "KOB073":
                    return IsSelectMenu("ID = 'KOB070' AND VISIBLE = true", dm_);
                case "KOB074":
                    bool ret = false;
                    // FIX_YEARLY is 40, so the loop checks KOB072_T_2_9_40 through
                    // KOB072_T_2_9_78, 39 fields, and stops at the first non-zero one. The scan
                    // runs before the KOB070 parent lookup, so the fields are read even when that
                    // row is hidden.
                    for (int i = FIX_YEARLY; i <= 78; i++)
                    {
                        if (dm_["KOB072_T_2_9_" + System.Convert.ToString(i)].C != 0)
                        {
                            ret = true;
                            break;
                        }
                    }
                    if (IsSelectMenu("ID = 'KOB070' AND VISIBLE = true", dm_))
                    {
                        return ret;
                    }
                    break;
                #endregion
                #region 100 寡婦控除等の記載漏れがないかを確認するためのメニュー
                case "KOC020":
                    return IsSelectMenu("ID = 'KOC020' AND VISIBLE = true", dm_);
                #endregion
                #region 101 配偶者や扶養親族の記載漏れがないかを確認するためのメニュー
                case "KOC020_1":
                    if (IsSelectMenu("ID = 'KOC020' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOC020_T_5_8_7"].C != 0;
                    }
                    break;
                #endregion
                #region 102 所得税の配偶者控除額等の計算書のメニュー
                case "KOC021":
                    return IsSelectMenu("ID = 'KOC021' AND VISIBLE = true", dm_);
                #endregion
                #region 103 所得税の配偶者控除額等の計算書のメニュー
                case "KOC021_1":
                    if (IsSelectMenu("ID = 'KOC021' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOC021_T_5_8_7"].C != 0;
                    }
                    break;
                #endregion
                #region 104 所得税の扶養控除額の計算書のメニュー
                case "KOC022":
                    return IsSelectMenu("ID = 'KOC022' AND VISIBLE = true", dm_);
                #endregion
                #region 105 所得税の扶養控除額の計算書のメニュー
                case "KOC022_1":
                    if (IsSelectMenu("ID = 'KOC022' AND VISIBLE = true", dm_))
                    {
                        return dm_["KOC022_T_5_8_7"].C != 0;
                    }
                    break;
                #endregion
                #region 106 青色事業専従者給与額の内訳書のメニュー
                case "TEA060":
                    return true;
                case "TEA061":
                    // Checks TEA060_T_3_{row}_{col} with the row from 1 to 6 inside a column loop
                    // from 8 to 52, 270 fields in all, starting at TEA060_T_3_1_8. The first
                    // non-empty text returns true.
                    for (int i = 8; i <= 52; i++)
                    {
                        for (int i2 = 1; i2 <= 6; i2++)
                        {
                            if (dm_[string.Format("TEA060_T_3_{0}_{1}", i2, i)].S != "")
                            {
                                return true;
                            }
                        }
                    }
                    return false;
                #endregion
                #region 107 所得税繰越控除額の計算書のメニュー
                case "KOE040":
                    return IsSelectMenu("ID = 'KOE040' AND VISIBLE = true", dm_);
                #endregion
                #region 108 所得税外国税額控除額の計算書のメニュー
                case "KOE050":
                    return IsSelectMenu("ID = 'KOE050' AND VISIBLE = true", dm_);
                #endregion
                #region 109 修正（繰越控除等）による異動のメニュー
                case "KOE060":
                    return IsSelectMenu("ID = 'KOE060' AND VISIBLE = true", dm_);
                #endregion
                #region 110 修正（外国税額控除等）による異動のメニュー
                case "KOE070":
                    return IsSelectMenu("ID = 'KOE070' AND VISIBLE = true", dm_);
                #endregion
                #region 111 修正(特定増改築等工事に係る控除額）よる異動のメニュー
                case "KOE080":
                    return IsSelectMenu("ID = 'KOE080' AND VISIBLE = true", dm_);
                #endregion
                #region 112 非居住者に係る所得税の課税標準及び税額の特例の計算書（非居住者等用）のメニュー
                case "KOF010":
                case "KOF020":
                    // KOF010 and KOF020 share one test on KOF020_T_4_2_16, with no MainMenu
                    // lookup.
                    return dm_["KOF020_T_4_2_16"].C != 0;
                #endregion
                #region 113 特別税額控除計算書（復興特別所得税）の継続利用のメニュー
                case "KOF031":
                case "KOF032":
                    bool ret2 = true;
                    // ret2 stays true only while every checked KOF030_T_1_{i2}_{i} field, for i
                    // from 9 to 16, is empty, or holds "0" in rows 1 to 3. Row 4 must be empty.
                    // The outer loop also stops once ret2 turns false. Example: "0" in
                    // KOF030_T_1_2_10 keeps it true, while "0" in KOF030_T_1_4_9 clears it.
                    for (int i = 9; i <= 16 && ret2; i++)
                    {
                        for (int i2 = 1; i2 <= 4; i2++)
                        {
                            if (dm_[string.Format("KOF030_T_1_{0}_{1}", i2, i)].S != "")
                            {
                                if (i2 == 4 || dm_[string.Format("KOF030_T_1_{0}_{1}", i2, i)].S != "0")
                                {
                                    ret2 = false;
                                    break;
                                }
                            }
                        }
                    }
                    // KOF031 gets ret2 and KOF032 gets its opposite, so for any data exactly one
                    // of the pair is shown.
                    if (ID_ == "KOF031")
                    {
                        return ret2;
                    }
                    return !ret2;
                #endregion
                #region 114 非居住者に係る所得税の課税標準及び税額の特例の計算書（非居住者等用）（所得税簡易版）のメニュー
                case "HSZ900":
                    // HSZ900 and HSZ901 use the same sum, and HSZ910 and HSZ911 the same field.
                    // The test is > 0, so a negative total hides the menu just as zero does.
                    // Example: 500 and -600 give -100 and false.
                    return dm_["HSZ900_T_1_3_11"].C + dm_["HSZ901_T_1_0_1"].C > 0;
                #endregion
                #region 115 特別税額控除計算書（復興特別所得税）（所得税簡易版）の継続利用のメニュー
                case "HSZ910":
                    return dm_["HSZ910_T_1_3_11"].C > 0;
                #endregion
                #region 116 非居住者に係る所得税の課税標準及び税額の特例の計算書（非居住者等用）（連年用）の継続利用のメニュー
                case "HSZ901":
                    return dm_["HSZ900_T_1_3_11"].C + dm_["HSZ901_T_1_0_1"].C > 0;
                #endregion
                #region 117 特別税額控除計算書（復興特別所得税）（連年用）の継続利用のメニュー
                case "HSZ911":
                    return dm_["HSZ910_T_1_3_11"].C > 0;
                #endregion

            }
            return false;
        }

        #endregion

        #region 消費
        /// <summary>
        /// 消費製品の判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelectShohi(DataManager dm_, string ID_)
        {
            // nonSelectFieldList is never filled here. It is passed only in the KZDAIN case.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            List<string> nonSelectFieldList = new List<string>();
            switch (ID_)
            {
                #region 1 KZKIHO　既済代納書
                case "KZKIHO"://代納決裁書
                    // dic is still empty at this point, so KZKIHO's check carries no field
                    // conditions.
                    return dm_.IsExistHashData(ID_, dic);
                #endregion
                #region 2 KZDAIN　代納決裁書
                case "KZDAIN"://代納決裁書
                    // Same KZDAIR source as the Hojin and Shotoku versions, keyed on field
                    // T_5_3_1, and passed through the three-argument overload with an empty
                    // exclusion list.
                    dic.Add("KZDAIR_T_5_3_1", "1");
                    return dm_.IsExistHashData("KZDAIR", dic, nonSelectFieldList);

                #endregion
                #region 3 KZTMP1　一時プリント２
                case "KZTMP1"://一時プリント２
                    dic.Add("KZTMP1_T_1_1_29", "消　費　税");
                    return dm_.IsExistHashData(ID_, dic);
                #endregion
                #region 4 KZTMP2　一時プリント３
                case "KZTMP2"://一時プリント３
                    dic.Add("KZTMP2_T_1_1_29", "消　費　税");
                    return dm_.IsExistHashData(ID_, dic);
                #endregion
                #region 5
                case "S31000":
                    // The four S3 IDs cover the four combinations of K01000 fields 26 and 28, each
                    // 0 or 1, so when both fields hold 0 or 1 exactly one of them is shown. S32000
                    // and S32001 depend on field 28 alone.
                    return ((dm_["K01000_T_1_1_26"].C == 0) && (dm_["K01000_T_1_1_28"].C == 0));


                case "S31001":
                    return ((dm_["K01000_T_1_1_26"].C == 0) && (dm_["K01000_T_1_1_28"].C == 1));

                case "S33000":
                    return ((dm_["K01000_T_1_1_26"].C == 1) && (dm_["K01000_T_1_1_28"].C == 0));

                case "S33001":
                    return ((dm_["K01000_T_1_1_26"].C == 1) && (dm_["K01000_T_1_1_28"].C == 1));

                case "S32000":
                    return (dm_["K01000_T_1_1_28"].C == 0);

                case "S32001":
                    return (dm_["K01000_T_1_1_28"].C == 1);

                case "H01100":
                    // From H01100 to H05300, fields 26 and 27 are read with .I. Field 26 at 0
                    // selects the H01/H02 forms and at 1 the H04/H05 forms. Within each group,
                    // field 27 at 0 shows the x100/x200/x222 forms and at 1 the x300 form.
                    return ((dm_["K01000_T_1_1_26"].I == 0) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H01200":
                    return ((dm_["K01000_T_1_1_26"].I == 0) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H01300":
                    return ((dm_["K01000_T_1_1_26"].I == 0) && (dm_["K01000_T_1_1_27"].I == 1));

                case "H02100":
                    return ((dm_["K01000_T_1_1_26"].I == 0) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H02222":
                    return ((dm_["K01000_T_1_1_26"].I == 0) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H02300":
                    return ((dm_["K01000_T_1_1_26"].I == 0) && (dm_["K01000_T_1_1_27"].I == 1));

                case "H04100":
                    return ((dm_["K01000_T_1_1_26"].I == 1) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H04200":
                    return ((dm_["K01000_T_1_1_26"].I == 1) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H04300":
                    return ((dm_["K01000_T_1_1_26"].I == 1) && (dm_["K01000_T_1_1_27"].I == 1));

                case "H05100":
                    return ((dm_["K01000_T_1_1_26"].I == 1) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H05222":
                    return ((dm_["K01000_T_1_1_26"].I == 1) && (dm_["K01000_T_1_1_27"].I == 0));

                case "H05300":
                    return ((dm_["K01000_T_1_1_26"].I == 1) && (dm_["K01000_T_1_1_27"].I == 1));

                case "M00381":
                    // With K01000_T_4_1_1 at 1, M00381 and M00382 split on K01000_T_4_1_2 being 0
                    // or 1. M00391 looks only at K01000_T_4_1_3.
                    return ((dm_["K01000_T_4_1_1"].C == 1) && (dm_["K01000_T_4_1_2"].C == 0));

                case "M00382":
                    return ((dm_["K01000_T_4_1_1"].C == 1) && (dm_["K01000_T_4_1_2"].C == 1));

                case "M00391":
                    return (dm_["K01000_T_4_1_3"].C == 1);

                case "M04001":
                    // M04001 needs K01000_T_1_1_28 at 0 and any of M04001 fields 1 to 3 at 1.
                    // M05001 below is the same with field 28 at 1.
                    if (((dm_["K01000_T_1_1_28"].I == 0) && ((dm_["M04001_T_1_1_1"].I == 1) || (dm_["M04001_T_1_1_2"].I == 1) || (dm_["M04001_T_1_1_3"].I == 1))))
                    {
                        return true;
                    }
                    break;

                case "M05001":
                    if (((dm_["K01000_T_1_1_28"].I == 1) && ((dm_["M05001_T_1_1_1"].I == 1) || (dm_["M05001_T_1_1_2"].I == 1) || (dm_["M05001_T_1_1_3"].I == 1))))
                    {
                        return true;
                    }
                    break;

                case "M21000":
                    // M21000 to M23000 need K01000_T_1_1_29 at exactly 1 plus either of two
                    // amounts of their own. M24000 and M25000 need only that flag.
                    if (((dm_["K01000_T_1_1_29"].C == 1) && ((dm_["M21000_T_1_1_1"].C != 0) || (dm_["M21000_T_1_1_33"].C != 0))))
                    {
                        return true;
                    }
                    break;

                case "M22000":
                    if (((dm_["K01000_T_1_1_29"].C == 1) && ((dm_["M22000_T_1_1_4"].C != 0) || (dm_["M22000_T_1_1_15"].C != 0))))
                    {
                        return true;
                    }
                    break;

                case "M23000":
                    if (((dm_["K01000_T_1_1_29"].C == 1) && ((dm_["M23000_T_1_1_7"].C != 0) || (dm_["M23000_T_1_1_36"].C != 0))))
                    {
                        return true;
                    }
                    break;

                case "M24000":
                    if (dm_["K01000_T_1_1_29"].C == 1)
                    {
                        return true;
                    }
                    break;

                case "M25000":
                    if (dm_["K01000_T_1_1_29"].C == 1)
                    {
                        return true;
                    }
                    break;

                case "S03001":
                    // S03001 is shown only for filing code 27, read with .I.
                    return (dm_["X_SHINKOKUKBNkubunCD"].I == 27);

                case "NSHOHI":
                    return (dm_["NSHOHI_T_1_1_10"].I != 0);

                case "SITRAN":
                    return true;
                case "DSOUFU":
                    dic.Add("DSOUFU_T_1_1_5", "税務署長");
                    dic.Add("DSOUFU_T_1_1_8", "1");
                    // Unlike the Hojin DSOUFU case, the emptiness test is on DSOUFU_T_1_1_18 with
                    // a plain comparison to "", and dic carries two pairs, field 5 with 税務署長 and
                    // field 8 with "1".
                    return ((dm_["DSOUFU_T_1_1_18"].S == "") ? dm_.IsExistHashData(ID_, dic) : true);
                #endregion
            }
            return false;
        }
        #endregion

        #region 法定
        /// <summary>
        /// 法定製品の判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelectHotei(DataManager dm_, string ID_)
        {
            // dt and drs are set separately in each case that uses them, so nothing carries over
            // between cases or calls.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            List<string> nonSelectFieldList = new List<string>();
            DataTable dt;
            DataRow[] drs;
            switch (ID_)
            {
                #region 1 代納決裁書
                case "KZDAIS"://代納決裁書
                    // Collects KZDAIR_T_3_{i}_{j} for i from 1 to 3 and j from 1 to 12, skipping j
                    // values 2, 4 and 8, which makes 27 names. KZDAIR_T_4_1_1 is added after the
                    // loop. Field T_5_4_1 must be "1".
                    for (int i = 1; i <= 3; i++)
	                {
		                for (int j = 1; j <= 12; j++)
		                {
                            // continue inside this switch applies to the enclosing j loop, so
                            // skipped values never reach the Add below.
                            switch(j)
                            {
                                case 2:
                                case 4:
                                case 8:
                                    continue;
                                default:
                                    break;
                            }
                            nonSelectFieldList.Add(string.Format("KZDAIR_T_3_{0}_{1}", i, j));
		                }
		                
	                }
                    nonSelectFieldList.Add("KZDAIR_T_4_1_1");
                    dic.Add("KZDAIR_T_5_4_1", "1");
                    return dm_.IsExistHashData("KZDAIR", dic, nonSelectFieldList);
                #endregion
                #region 2 源泉徴収税額シュミレーション
                case "KGENBO_1":
                case "KGENBO_2":
                case "SHUYOU":
                case "SHUYOU_1":
                case "SHOKEN":
                case "SKISOH":
                    // SHOKEN is hidden when KKIHON_T_1_1_4 is 1, and SKISOH when KKIHON_T_1_1_19
                    // is 1, before any table is read. The other four IDs go straight to the
                    // KSYAIN1 test.
                    if (ID_ == "SHOKEN" && dm_["KKIHON_T_1_1_4"].I == 1)
                        return false;
                    if (ID_ == "SKISOH" && dm_["KKIHON_T_1_1_19"].I == 1)
                        return false;
                    dt = dm_.T.Tables["KSYAIN1"];
                    // An empty filter selects every row, sorted by VIEWIDX, so drs[0] is the row
                    // with the smallest VIEWIDX.
                    drs = dt.Select("", "VIEWIDX");
                    if (drs.Length > 0)
                    {
                        // NewRow is never added to the table. It only supplies each column's
                        // default value. The first sorted row is compared with it as text, column
                        // by column for every C column except C1, and any difference shows the
                        // menu. Only that first row is examined.
                        DataRow dr = dt.NewRow();
                        for (int ii = 0; ii < dt.Columns.Count; ii++)
                        {
                            string columnName = dt.Columns[ii].ColumnName;
                            if (columnName[0] == 'C' && columnName != "C1")
                            {
                                if (dr[columnName].ToString() != drs[0][columnName].ToString())
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    break;
                #endregion

                #region 19 原価計算基準に基づく財務諸表等
                case "GENHYO_5_C":
                case "GENHYO_5":
                    foreach (DataRow dr in dm_.T.Tables["KOBETU6"].Rows)
                    {
                        // The (decimal) unbox needs C1066 and C1088 of every KOBETU6 row to hold
                        // decimal values; DBNull or another numeric type would make the cast
                        // throw.
                        if (((decimal)(dr["C1066"]) != 0) ||
                            ((decimal)(dr["C1088"]) != 0))
                        {
                            return true;
                        }
                    }
                    break;
                #endregion
                #region 24 総括票
                case "SOKATU_0"://予納税額がない
                case "SOKATU_1"://予納税額がある
                case "SOKATU_C"://比較有り
                case "SOKATU_1_C"://予納税額がある・比較有り
                case "SOKATU_1_M"://予納税額がある・比較無し
                case "SOKATU_2"://予納国税の明細あり
                case "SOKATU_3"://都外支店あり
                    // SOKATU_C is hidden when the configured SokatuPrintStyle is 1. Every SOKATU
                    // variant then shares the same KSITYO1 test.
                    if (ID_ == "SOKATU_C" && ConfigManager.GetInstance().Setting.HoteiSetting.PrintOption.SokatuPrintStyle == 1)
                    {
                        return false;
                    }
                    dt = dm_.T.Tables["KSITYO1"];
                    for (int i = 0; i < dt.Rows.Count; i++)
	                {
		                // The (int) cast needs C47 to be an Int32 column. A row counts when C47 is
		                // non-zero and C18 reads as empty text.
		                if ((int)dt.Rows[i]["C47"] != 0 && dt.Rows[i]["C18"].ToString() == ""){
                            return true;
                        }
	                }
                    break;
                #endregion
                #region 28 法人税額等の確定の明細書
                case "HOUSYU":
                    foreach (DataRow dr in dm_.T.Tables["HOUSYU1"].Rows)
                    {
                        for (int ii = 0; ii <= 5; ii++)
                        {
                            // IKKATSU is used as a column step here. ii from 0 to 5 reads C115,
                            // C125, C135, C145, C155 and C165, and any non-zero value shows the
                            // menu.
                            if ((decimal)dr["C" + (115 + (IKKATSU * ii))] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    break;
                #endregion
                #region 32 法人税額等の確定の明細書（支社の分を集計計算します）
                case "TAISYK_2":
                    foreach (DataRow dr in dm_.T.Tables["TAISYK1"].Rows)
                    {
                        // TAISYK_2 is shown when any TAISYK1 row has a non-zero C31, C41 or C51.
                        // These columns must hold decimals for the casts.
                        if ((decimal)dr["C31"] != 0 || (decimal)dr["C41"] != 0 || (decimal)dr["C51"] != 0)
                        {
                            return true;
                        }
                    }
                    break;
                #endregion
                #region 33 控除税額等の計算
                case "SIYORY":
                    foreach (DataRow dr in dm_.T.Tables["SIYORY1"].Rows)
                    {
                        for (int ii = 0; ii <= 4; ii++)
                        {
                            // ii from 0 to 4 reads C25, C35, C45, C55 and C65 of each SIYORY1 row.
                            if ((decimal)dr["C" + (25 + (IKKATSU * ii))] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    break;
                #endregion
                #region 34 差引納付税額等の配賦計算
                case "YZRIUK":
                    foreach (DataRow dr in dm_.T.Tables["YZRIUK1"].Rows)
                    {
                        // YZRIUK tests C30, C50 and C70 of each YZRIUK1 row. ASSENN below tests
                        // C26 and C36 of ASSENN1 in the same way.
                        if ((decimal)dr["C30"] != 0 || (decimal)dr["C50"] != 0 || (decimal)dr["C70"] != 0)
                        {
                            return true;
                        }
                    }
                    break;
                #endregion
                #region 35 差引還付税額等の配賦計算
                case "ASSENN":
                    foreach (DataRow dr in dm_.T.Tables["ASSENN1"].Rows)
                    {
                        if ((decimal)dr["C26"] != 0 || (decimal)dr["C36"] != 0)
                        {
                           return true;
                        }
                    }
                    break;
                #endregion
                #region 40 配賦計数明細書
                case "HIKYJU":
                case "GHKYJU":
                    foreach (DataRow dr in dm_.T.Tables["HIKYJU1"].Rows)
                    {
                        for (int ii = 0; ii <= 3; ii++)
                        {
                            // ii from 0 to 3 reads C25, C35, C45 and C55 of each HIKYJU1 row.
                            // HIKYJU and GHKYJU share this table and this answer.
                            if ((decimal)dr["C" + (25 + (IKKATSU * ii))] != 0)
                            {
                                return true;
                            }
                        }
                    }
                    break;
                #endregion
                #region 48 法人税額等の計算書
                case "GHOTEI":
                case "GHOTEI_C":
                    // GHOTEI and GHOTEI_C are always shown.
                    return true;
                #endregion
                #region 110 法人税額等の計算書
                case "DGHOTEI_TU":
                    // For each of the three HoteiTempData checks, the _TU, _TE and _MU suffixes
                    // map to the arguments "1", "2" and "3".
                    return HoteiTempData.Gokei_Check("1", dm_);
                #endregion
                #region 111 法人税額等の計算書
                case "DGHOTEI_TE":
                    return HoteiTempData.Gokei_Check("2", dm_);
                #endregion
                #region 112 法人税額等の計算書
                case "DGHOTEI_MU":
                    return HoteiTempData.Gokei_Check("3", dm_);
                #endregion
                #region 113 法人税額等の計算書
                case "DGHKYJU_TU":
                    return HoteiTempData.Hikju_Check("1", dm_);
                #endregion
                #region 114 法人税額等の計算書
                case "DGHKYJU_TE":
                    return HoteiTempData.Hikju_Check("2", dm_);
                #endregion
                #region 115 法人税額等の計算書
                case "DGHKYJU_MU":
                    return HoteiTempData.Hikju_Check("3", dm_);
                #endregion
                #region 116 法人税額等の計算書
                case "DGHAITO_TU":
                    return HoteiTempData.Haito_Check("1", dm_);
                #endregion
                #region 117 法人税額等の計算書
                case "DGHAITO_TE":
                    return HoteiTempData.Haito_Check("2", dm_);
                #endregion
                #region 118 法人税額等の計算書
                case "DGHAITO_MU":
                    return HoteiTempData.Haito_Check("3", dm_);
                #endregion
                #region 169 様式（一般用）（２頁）
                case "NIPPAN":
                case "NIPPAN_1":
                case "NIPPAN_2":
                case "NNOTOK":
                case "NNOTOK_1":
                case "NNOTOK_2":
                    // All six NIPPAN and NNOTOK variants are always shown.
                    return (true);
                #endregion
                #region 170 所属別明細
                case "NHOSYU":
                case "NHOSYU_1":
                case "NHOSYU_2":
                    DataTable table1 = dm_.T.Tables["NHOSYU1"];
                    for (int i = 0; i < table1.Rows.Count; i++)
                    {
                        for (int ii = 0; ii < 12; ii++)
                        {
                            // Twelve column pairs are checked, IKKATSU apart: C11/C13, C21/C23, up
                            // to C121/C123. A pair counts when the first holds non-empty text and
                            // the second is a non-zero decimal.
                            if ((table1.Rows[i]["C" + (11 + (ii * IKKATSU))].ToString() != "") &&
                                ((decimal)table1.Rows[i]["C" + (13 + (ii * IKKATSU))] != 0))
                            {
                                return true;
                            }
                        }
                        // C153 is tested once per row after the pairs, so a row whose pairs are
                        // all blank or zero still shows the menu when C153 is non-zero.
                        if( (decimal)table1.Rows[i]["C153"] != 0)
                        {
                            return true;
                        }
                    }
                    break;
                #endregion
            }
            return false;
        }
        #endregion

        #region 原価
        /// <summary>
        /// 原価製品の判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelectGenka(DataManager dm_, string ID_)
        {
            // Returns false for every menu ID, so no entry is shown for this product.
            return false;
        }
        #endregion

        #region 相続
        /// <summary>
        /// 相続製品の判定処理
        /// </summary>
        /// <param name="dm_">データマネージャ</param>
        /// <param name="ID_">メニューID</param>
        /// <returns>true:表示 false:非表示</returns>
        public static bool IsSelectSozoku(DataManager dm_, string ID_)
        {
            // Returns false for every menu ID, so no entry is shown for this product.
            return false;
        }
        #endregion

        #region IsSelectMenu
        /// <summary>
        /// IsSelectMenuを呼びだすためのラムダ用ファンクション
        /// </summary>
        /// <param name="query_"></param>
        /// <param name="D_"></param>
        /// <returns></returns>
        public static bool IsSelectMenu(string query_, DataManager D_)
        {
            // query_ is a DataTable filter expression. Callers here pass strings of the form ID =
            // 'x' AND VISIBLE = true. A null manager, a missing MainMenu table or a bad expression
            // throws inside the try, the empty catch absorbs it, and ret stays false, so every
            // failure reads as hidden.
            bool ret = false;
            try
            {
                // Only the number of matching rows is used. Any row matching the expression is
                // enough.
                DataRow[] rows = D_.T.Tables["MainMenu"].Select(query_);
                ret = rows.Length > 0 ? true : false;
            }
            catch
            {
            }
            return ret;
        }
        #endregion

        #region レコード件数処理
        /// <summary>
        /// レコード件数処理
        /// </summary>
        /// <param name="dataTable_">テーブル</param>
        /// <param name="filter_">フィルタ</param>
        /// <returns>レコード件数</returns>
        public static int RecordCount(DataTable dataTable_, string filter_)
        {
            // Returns the 1-based position, in VIEWIDX order, of the last row matching filter_
            // that holds data in some C column, which is the count once trailing empty rows are
            // dropped. Example: five matching rows where only rows 1 and 3 hold values give 3; no
            // values at all give 0.
            int recordCount = 0;
            DataRow[] drs = dataTable_.Select(filter_, "VIEWIDX"); 
            recordCount = drs.Length;
            // Walks backwards from the last matching row. flag is reset for each row, and the
            // method returns at the first row that has a non-empty C column.
            for (; recordCount > 0; recordCount--)
            {
                bool flag = false;
                foreach (DataColumn dc in dataTable_.Columns)
                {
                    // Only Int16, Int32, Int64, Decimal, String and Byte C columns are tested.
                    // Columns of other types, and columns not starting with C, never make a row
                    // count as holding data.
                    if (dc.ColumnName[0] == 'C')
                    {
                        System.Type type = dc.DataType;
                        if (type.Equals(typeof(System.Int16)) ||
                            type.Equals(typeof(System.Int32)) ||
                            type.Equals(typeof(System.Int64)))
                        {
                            // The boxed cell is compared through Equals with a boxed zero of the
                            // column's own type, so the cell's runtime type takes part in the
                            // comparison along with its value.
                            flag = !drs[recordCount - 1][dc.ColumnName].Equals(System.Convert.ChangeType(0, type));
                        }
                        else if (type.Equals(typeof(System.Decimal)))
                        {
                            // Decimal Equals compares values, so 0.00m also counts as zero. A
                            // DBNull cell does not equal 0m and therefore counts as data.
                            flag = !drs[recordCount - 1][dc.ColumnName].Equals(0m);
                        }
                        else if (type.Equals(typeof(System.String)))
                        {
                            // String cells are read through ToString, so a DBNull string cell
                            // gives empty text and counts as empty.
                            flag = !string.IsNullOrEmpty(drs[recordCount - 1][dc.ColumnName].ToString());
                        }
                        else if (type.Equals(typeof(System.Byte)))
                        {
                            // Byte cells are compared with a boxed byte zero, matching the Equals
                            // approach used for the integer types.
                            flag = !drs[recordCount - 1][dc.ColumnName].Equals((byte)0);
                        }
                        if (flag == true)
                        {
                            return recordCount;
                        }
                    }
                }

            }
            // Reached when no matching row holds data, including when the filter matches nothing.
            return 0;
        }
        #endregion

        #region 計行作成
        /// <summary>
        /// 計行作成
        /// </summary>
        /// <param name="Table_">テーブル</param>
        /// <param name="Filter_">計を求める行条件</param>
        /// <param name="ViewIdx_">VIEWIDX</param>
        /// <returns>計行</returns>
        public static DataRow GetKei(DataTable Table_, string Filter_, int ViewIdx_)
        {
            // Builds a totals row but does not add it to the table. VIEWIDX is set to ViewIdx_.
            // Each integer and decimal C column gets Table_.Compute Sum over the rows matching
            // Filter_, each string C column gets empty text, and all other columns keep NewRow
            // defaults. The caller decides where the row goes.
            DataRow rowKei = Table_.NewRow();
            rowKei["VIEWIDX"] = ViewIdx_;
            foreach (DataColumn dc in Table_.Columns)
            {
                if (dc.ColumnName[0] == 'C')
                {
                    if (dc.DataType.Equals(typeof(System.Int16)))
                    {
                        object objKei;
                        objKei = Table_.Compute(string.Format("Sum({0})", dc.ColumnName), Filter_);
                        // Compute returns DBNull.Value when no row matches Filter_, and that is
                        // stored as zero. Otherwise the sum is converted back to the column type,
                        // so a total that does not fit, such as 40000 for an Int16 column, makes
                        // the Convert call throw.
                        rowKei[dc.ColumnName] = (objKei == DBNull.Value) ?
                            System.Convert.ToInt16(0) : System.Convert.ToInt16(objKei);
                    }
                    else if (dc.DataType.Equals(typeof(System.Int32)))
                    {
                        object objKei;
                        objKei = Table_.Compute(string.Format("Sum({0})", dc.ColumnName), Filter_);
                        rowKei[dc.ColumnName] = (objKei == DBNull.Value) ?
                            0 : System.Convert.ToInt32(objKei);
                    }
                    else if (dc.DataType.Equals(typeof(System.Int64)))
                    {
                        object objKei;
                        objKei = Table_.Compute(string.Format("Sum({0})", dc.ColumnName), Filter_);
                        rowKei[dc.ColumnName] = (objKei == DBNull.Value) ?
                            0 : System.Convert.ToInt64(objKei);
                    }
                    else if (dc.DataType.Equals(typeof(System.Decimal)))
                    {
                        object objKei;
                        objKei = Table_.Compute(string.Format("Sum({0})", dc.ColumnName), Filter_);
                        rowKei[dc.ColumnName] = (objKei == DBNull.Value) ?
                            0 : System.Convert.ToDecimal(objKei);
                    }
                    else if (dc.DataType.Equals(typeof(System.String)))
                    {
                        // String C columns are blanked, not concatenated, so a totals row carries
                        // no text from the detail rows.
                        rowKei[dc.ColumnName] = string.Empty;
                    }
                }
            }
            return rowKei;

        }

        /// <summary>
        /// Makes, without adding it, a row whose integer and decimal C columns are zero and whose
        /// string C columns are empty. That is exactly what IsEmptyRow treats as empty. Other
        /// columns keep NewRow defaults.
        /// </summary>
        public static DataRow GetRowEmpty(DataTable Table_)
        {
            DataRow rowKei = Table_.NewRow();
            foreach (DataColumn dc in Table_.Columns)
            {
                if (dc.ColumnName[0] == 'C')
                {
                    Type t = dc.DataType;
                    if (t == typeof(System.Int16) || t == typeof(System.Int32) || t == typeof(System.Int64))
                    {
                        rowKei[dc.ColumnName] = 0;
                    }
                    else if (t == typeof(System.Decimal))
                    {
                        rowKei[dc.ColumnName] = 0.0m;                        
                    }
                    else if (t == typeof(System.String))
                    {
                        rowKei[dc.ColumnName] = string.Empty;
                    }
                }
            }
            // VIEWIDX comes from the current row count, not from existing VIEWIDX values. With 4
            // rows it becomes 5, and calling twice without adding the first row gives 5 both
            // times.
            rowKei["VIEWIDX"] = Table_.Rows.Count + 1;
            return rowKei;
        }

        /// <summary>
        /// Returns true when every integer and decimal C column of Data_ is zero and every string C
        /// column is exactly empty. It stops at the first column that breaks this, and ignores
        /// other types. Column names come from Table_, so Data_ must have those columns, and the
        /// casts throw on DBNull cells.
        /// </summary>
        public static bool IsEmptyRow(DataRow Data_, DataTable Table_)
        {
            foreach (DataColumn dc in Table_.Columns)
            {
                if (dc.ColumnName[0] == 'C')
                {
                    Type t = dc.DataType;
                    if (t == typeof(System.Int16) || t == typeof(System.Int32) || t == typeof(System.Int64))
                    {
                        // Int16, Int32 and Int64 values are widened to Int64, so a single
                        // comparison covers all three.
                        if (System.Convert.ToInt64(Data_[dc.ColumnName]) != 0)
                        {
                            return false;
                        }
                    }
                    else if (t == typeof(System.Decimal))
                    {
                        // The decimal unbox needs the cell to hold a decimal; a zero of any scale,
                        // such as 0.00m, compares equal to 0.0m.
                        if ((decimal)Data_[dc.ColumnName] != 0.0m)
                        {
                            return false;
                        }
                    }
                    else if (t == typeof(System.String) && (string)Data_[dc.ColumnName] != string.Empty)
                    {
                        // Reached only when a string C column holds something other than the empty
                        // string. A string column that is empty simply moves on to the next
                        // column.
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion
    }
}
