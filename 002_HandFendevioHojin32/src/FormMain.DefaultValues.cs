/*
 * Extends FormMain with form-level helpers. DefaultValueSetProc works out which visible form
 * entries in a new table were not visible in an old one, and writes fixed default strings into the
 * matching items of _dataManager for each newly visible entry. It then runs
 * CalculateHTEKIY.SetDefaultValue with events switched off on _dataManager. RecalculationProc sets
 * AllCalculate, forces calculation through "C06430" and redraws the child windows, but only while
 * the recalculation toolbar is visible. RecentDataListKobetuSetting switches on the HojinKubun
 * option of the recent-file list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;


using Hand.Fendevio.Lambda;
using Hand.Fendevio.Common;

namespace Hand.Fendevio.Hojin32 {
    public partial class FormMain : FormMainBase {

        #region 既定値入力処理
        /// <summary>
        /// Both tables must have VISIBLE, ID and KUBUN columns. Defaults are written only for
        /// entries visible in newTable_ but not in oldTable_, so entries that were already visible
        /// keep their current item values. A null oldTable_ counts as empty, so every visible entry
        /// in newTable_ gets its defaults.
        /// </summary>
        private void DefaultValueSetProc(DataTable newTable_, DataTable oldTable_) {

            // Each key is ID and KUBUN joined by an underscore. For example, ID "H01011" with
            // KUBUN "HOJIN" gives "H01011_HOJIN", which is the string the checks below look for.
            System.Data.DataRow[] newRows = newTable_.Select("VISIBLE = true");
            List<string> newIDs = new List<string>();
            foreach(DataRow dr in newRows) {
                newIDs.Add(dr["ID"] + "_" + dr["KUBUN"]);
            }

            List<string> oldIDs = new List<string>();
            if(oldTable_ != null) {
                System.Data.DataRow[] oldRows = oldTable_.Select("VISIBLE = true");
                foreach(DataRow dr in oldRows) {
                    oldIDs.Add(dr["ID"] + "_" + dr["KUBUN"]);
                }
            }

            // Removes the old keys from the new list, leaving only newly visible entries. For
            // example, new [A, B] and old [A] leave [B]. Remove drops one occurrence per matching
            // old key, so new [A, A] with old [A] still leaves [A], and A's defaults are written.
            foreach(string oldKey in oldIDs) {
                if(newIDs.IndexOf(oldKey) >= 0) {
                    newIDs.Remove(oldKey);
                }
            }

            // Each block below tests one key, or a few, and assigns string values through SS. The
            // items are looked up by exact key in _dataManager. Blocks are independent and run in
            // source order, so an item written by two matching blocks ends with the later value.
            if(newIDs.IndexOf("K01000_KIHON") >= 0) {
                _dataManager["K01000_T_1_1_1"].SS = "0";
                _dataManager["K01000_T_1_1_2"].SS = "0";
                _dataManager["K01000_T_1_1_19"].SS = "0";
                _dataManager["K01000_T_1_1_20"].SS = "0";
                _dataManager["K01000_T_1_1_21"].SS = "0";
                _dataManager["K01000_T_1_1_41"].SS = "0";
                _dataManager["K01000_T_1_1_42"].SS = "0";
                _dataManager["K01000_T_1_1_43"].SS = "0";
                _dataManager["K01000_T_1_1_48"].SS = "0";
                _dataManager["K01000_T_1_1_22"].SS = "0";
                _dataManager["K01000_T_1_1_40"].SS = "0";
                _dataManager["X_eLTAX"].SS = "0";
                _dataManager["K01000_T_4_1_1"].SS = "0";
                // A fixed text default rather than a flag, written together with the numeric
                // defaults of the same entry.
                _dataManager["K01000_T_4_1_2"].SS = "新型コロナウイルスによる申告・納付期限延長申請";
                _dataManager["K01000_T_4_1_3"].SS = "0";
                // The same GengoShortString result is written to both items.
                _dataManager["K01000_T_1_1_60"].SS = Utility.GengoShortString(5);
                _dataManager["K01000_T_1_1_61"].SS = Utility.GengoShortString(5);
            }

            // The trigger key and the item prefix differ here (H01011 versus H01010). Renaming
            // either side means updating both strings. The same holds for H01021/H01020,
            // H06350/H06310, H06370/H06320, H06261/H06260, H17209/H17208 and KZDAIS/KZDAIR below.
            if(newIDs.IndexOf("H01011_HOJIN") >= 0) {
                _dataManager["H01010_T_4_2_6"].SS = "0";
                _dataManager["H01010_T_5_1_2"].SS = "1";
                _dataManager["H01010_T_5_1_3"].SS = "1";
                _dataManager["H01010_T_5_1_4"].SS = "1";
                _dataManager["H01010_T_5_1_5"].SS = "1";
                _dataManager["H01010_T_5_1_6"].SS = "1";
                _dataManager["H01010_T_5_1_7"].SS = "0";
                _dataManager["H01010_T_5_1_8"].SS = "0";
                _dataManager["H01010_T_5_2_1"].SS = "0";
                _dataManager["H01010_T_6_1_1"].SS = "0";
                _dataManager["H01010_T_6_1_3"].SS = "0";
                _dataManager["H01010_T_6_1_4"].SS = "0";
                _dataManager["H01010_T_6_1_5"].SS = "0";
                _dataManager["H01010_T_11_1_1"].SS = "0";
                _dataManager["H01010_T_11_1_2"].SS = "0";
            }
            if(newIDs.IndexOf("H01021_HOJIN") >= 0) {
                _dataManager["H01020_T_3_2_6"].SS = "0";
                _dataManager["H01020_T_4_1_1"].SS = "1";
                _dataManager["H01020_T_4_1_2"].SS = "1";
                _dataManager["H01020_T_4_1_3"].SS = "1";
                _dataManager["H01020_T_4_1_4"].SS = "1";
                _dataManager["H01020_T_4_1_5"].SS = "1";
                _dataManager["H01020_T_4_1_6"].SS = "0";
                _dataManager["H01020_T_4_1_7"].SS = "0";
                _dataManager["H01020_T_4_2_3"].SS = "0";
                _dataManager["H01020_T_5_1_1"].SS = "0";
                _dataManager["H01020_T_5_1_3"].SS = "0";
                _dataManager["H01020_T_5_1_4"].SS = "0";
                _dataManager["H01020_T_5_1_5"].SS = "0";
            }
            if(newIDs.IndexOf("H02000_HOJIN") >= 0) {
                _dataManager["H02000_T_1_2_8"].SS = "非同族会社";
            }
            if(newIDs.IndexOf("H03010_HOJIN") >= 0) {
                _dataManager["H03010_T_3_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H04000_HOJIN") >= 0) {
                _dataManager["H04000_T_14_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H05010_HOJIN") >= 0) {
                _dataManager["H05010_T_4_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H06350_HOJIN") >= 0) {
                _dataManager["H06310_T_5_1_3"].SS = "0";
            }
            if(newIDs.IndexOf("H06370_HOJIN") >= 0) {
                _dataManager["H06320_T_4_1_3"].SS = "0";
            }
            if(newIDs.IndexOf("H06510_HOJIN") >= 0) {
                _dataManager["H06510_T_3_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H06261_HOJIN") >= 0) {
                _dataManager["H06260_T_1_1_1"].SS = "0";
                _dataManager["H06260_T_3_1_3"].SS = "0";
                _dataManager["H06260_T_3_1_4"].SS = "0";
            }
            if(newIDs.IndexOf("H06170_HOJIN") >= 0) {
                _dataManager["H06170_T_1_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H06520_HOJIN") >= 0) {
                _dataManager["H06520_T_4_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H06200_HOJIN") >= 0) {
                _dataManager["H06200_T_1_1_1"].SS = "0";
                _dataManager["H06200_T_5_1_4"].SS = "1";
            }
            if(newIDs.IndexOf("H06530_HOJIN") >= 0) {
                _dataManager["H06530_T_1_2_11"].SS = "0";
            }
            if(newIDs.IndexOf("H06270_HOJIN") >= 0) {
                _dataManager["H06270_T_3_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H06250_HOJIN") >= 0) {
                _dataManager["H06250_T_4_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H07010_HOJIN") >= 0) {
                _dataManager["H07010_T_5_1_1"].SS = "1";
                _dataManager["H07010_T_6_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H07030_HOJIN") >= 0) {
                _dataManager["H07030_T_5_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H08000_HOJIN") >= 0) {
                _dataManager["H08000_T_6_1_1"].SS = "0";
                _dataManager["H08000_T_6_1_2"].SS = "0";
            }
            if(newIDs.IndexOf("H11012_HOJIN") >= 0) {
                _dataManager["H11012_T_4_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("H16010_HOJIN") >= 0) {
                _dataManager["H16010_T_3_1_1"].SS = "0";
                _dataManager["H16010_T_3_1_2"].SS = "0";
            }
            if(newIDs.IndexOf("H16020_HOJIN") >= 0) {
                _dataManager["H16020_T_3_1_1"].SS = "0";
                _dataManager["H16020_T_3_1_2"].SS = "0";
            }
            if(newIDs.IndexOf("H16040_HOJIN") >= 0) {
                _dataManager["H16040_T_3_1_1"].SS = "0";
                _dataManager["H16040_T_3_1_2"].SS = "0";
            }
            if(newIDs.IndexOf("H16060_HOJIN") >= 0) {
                _dataManager["H16060_T_3_1_1"].SS = "0";
                _dataManager["H16060_T_3_1_2"].SS = "0";
            }

            if(newIDs.IndexOf("HKANPU_HOJIN") >= 0) {
                _dataManager["HKANPU_T_3_1_9"].SS = "0";
            }
            if(newIDs.IndexOf("HSINS1_HOJIN") >= 0) {
                _dataManager["HSINS1_T_3_1_9"].SS = "0";
            }
            if(newIDs.IndexOf("HSINS2_HOJIN") >= 0) {
                _dataManager["HSINS2_T_3_1_9"].SS = "0";
            }

            if(newIDs.IndexOf("H06560_HIREN") >= 0) {
                _dataManager["H06560_T_1_1_1"].SS = "0";
                _dataManager["H06560_T_1_1_2"].SS = "0";
                _dataManager["H06560_T_1_1_3"].SS = "0";
            }
            if(newIDs.IndexOf("H10080_HIREN") >= 0) {
                _dataManager["H10080_T_1_1_12"].SS = "0";
            }
            if(newIDs.IndexOf("H17100_HIREN") >= 0) {
                _dataManager["H17100_T_5_1_7"].SS = "0";
            }
            if(newIDs.IndexOf("H17205_HIREN") >= 0) {
                // One of the few defaults that is neither "0" nor "1"; the value is written
                // exactly as given.
                _dataManager["H17205_T_1_1_6"].SS = "50";
            }
            if(newIDs.IndexOf("H17209_HIREN") >= 0) {
                _dataManager["H17208_T_4_2_2"].SS = "95";
            }

            if(newIDs.IndexOf("CKYOTU_TIHOU") >= 0) {
                _dataManager["CKYOTU_T_12_1_1"].SS = "1";
                _dataManager["CKYOTU_T_12_1_2"].SS = "1";
                _dataManager["CKYOTU_T_10_1_1"].SS = "0";
                _dataManager["CKYOTU_T_13_1_1"].SS = "1";
                _dataManager["CKYOTU_T_13_1_2"].SS = "0";
                _dataManager["CKYOTU_T_3_1_1"].SS = "1";
                _dataManager["CKYOTU_T_3_1_2"].SS = "0";
                _dataManager["CKYOTU_T_4_1_1"].SS = "0";
                _dataManager["CKYOTU_T_4_1_2"].SS = "0";
                _dataManager["CKYOTU_T_4_1_3"].SS = "0";
                _dataManager["CKYOTU_T_4_1_4"].SS = "0";
                _dataManager["CKYOTU_T_4_1_5"].SS = "0";
                _dataManager["CKYOTU_T_4_1_6"].SS = "0";
                _dataManager["CKYOTU_T_7_1_10"].SS = "0";
                _dataManager["CKYOTU_T_9_1_1"].SS = "0";
                _dataManager["CKYOTU_T_9_1_2"].SS = "0";
                _dataManager["CKYOTU_T_11_1_1"].SS = "1";
            }
            // Any one of four entries triggers the same C06000 defaults. If several become visible
            // at once, the block still runs only once, because it is a single if.
            if(newIDs.IndexOf("C06002_TIHOU") >= 0 || newIDs.IndexOf("C06004_TIHOU") >= 0 || newIDs.IndexOf("C07001_TIHOU") >= 0 || newIDs.IndexOf("C07002_TIHOU") >= 0) {
                _dataManager["C06000_T_1_1_1"].SS = "0";
                _dataManager["C06000_T_1_1_2"].SS = "0";
                _dataManager["C06000_T_1_1_3"].SS = "0";
                _dataManager["C06000_T_1_1_6"].SS = "0";
                _dataManager["C06000_T_1_1_9"].SS = "0";
                _dataManager["C06000_T_1_1_7"].SS = "0";
                _dataManager["C06000_T_1_1_8"].SS = "0";
                _dataManager["C06000_T_1_1_4"].SS = "0";
            }
            if(newIDs.IndexOf("C06900_TIHOU") >= 0) {
                _dataManager["C06900_T_3_1_1"].SS = "1";
            }
            if(newIDs.IndexOf("C06901_TIHOU") >= 0) {
                _dataManager["C06901_T_3_1_1"].SS = "1";
            }
            // Either entry triggers the C20000 defaults, following the same single-if pattern as
            // the C06000 block.
            if(newIDs.IndexOf("C20000_TIHOU") >= 0 || newIDs.IndexOf("C20300_TIHOU") >= 0) {
                _dataManager["C20000_T_1_1_1"].SS = "0";
                _dataManager["C20000_T_1_1_2"].SS = "0";
                _dataManager["C20000_T_1_1_3"].SS = "0";
                _dataManager["C20000_T_1_1_6"].SS = "0";
                _dataManager["C20000_T_1_1_10"].SS = "0";
                _dataManager["C20000_T_1_1_7"].SS = "0";
                _dataManager["C20000_T_1_1_8"].SS = "0";
                _dataManager["C20000_T_1_1_4"].SS = "0";
                _dataManager["C20000_T_1_1_9"].SS = "0";
            }
            if(newIDs.IndexOf("C07100_TIHOU") >= 0) {
                _dataManager["C07100_T_3_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("C07101_TIHOU") >= 0) {
                _dataManager["C07101_T_3_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("C07200_TIHOU") >= 0) {
                _dataManager["C07200_T_4_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("C07201_TIHOU") >= 0) {
                _dataManager["C07201_T_4_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("C20320_TIHOU") >= 0) {
                _dataManager["C20320_T_3_1_1"].SS = "0";
            }
            if(newIDs.IndexOf("C20400_TIHOU") >= 0) {
                _dataManager["C20400_T_4_1_1"].SS = "0";
            }
            // Mixes code values with a fixed bank-name text default.
            if(newIDs.IndexOf("NKYOTU_NOFU") >= 0) {
                _dataManager["NKYOTU_T_1_1_1"].SS = "3";
                _dataManager["NKYOTU_T_1_1_8"].SS = "三菱ＵＦＪ銀行";
                _dataManager["NKYOTU_T_1_1_9"].SS = "1";
            }
            // Besides its own items, this entry also resets the shared X_ZEIRISHIKBN item.
            if(newIDs.IndexOf("KZKIHO_KIHON") >= 0) {
                _dataManager["X_ZEIRISHIKBN"].SS = "0";
                _dataManager["KZKIHO_T_1_1_9"].SS = "0";
                _dataManager["KZKIHO_T_1_1_10"].SS = "0";
            }
            // The KZDAIS entry fills items with the KZDAIR prefix.
            if(newIDs.IndexOf("KZDAIS_KIHON") >= 0) {
                _dataManager["KZDAIR_T_2_1_11"].SS = "0";
                _dataManager["KZDAIR_T_2_1_12"].SS = "0";
                _dataManager["KZDAIR_T_2_1_13"].SS = "0";
                _dataManager["KZDAIR_T_5_1_1"].SS = "0";
                _dataManager["KZDAIR_T_5_2_1"].SS = "1";

                _dataManager["KZDAIR_T_5_3_1"].SS = "0";
                _dataManager["KZDAIR_T_5_4_1"].SS = "0";
                _dataManager["KZDAIR_T_5_5_1"].SS = "0";
                _dataManager["KZDAIR_T_5_6_1"].SS = "0";
                _dataManager["KZDAIR_T_5_7_1"].SS = "0";
                _dataManager["KZDAIR_T_5_8_1"].SS = "0";

            }
            if(newIDs.IndexOf("KZTMP1_KIHON") >= 0) {
                _dataManager["KZTMP1_T_1_1_29"].SS = "法人税・地方法人税";
            }
            if(newIDs.IndexOf("KZTMP2_KIHON") >= 0) {
                _dataManager["KZTMP2_T_1_1_29"].SS = "法人税・地方法人税";
            }
            // SetAccountList is called only when this entry is newly visible, and after
            // DZAIMU_T_3_1_1 has been written.
            if(newIDs.IndexOf("DZAIMU_DENSHI") >= 0) {
                _dataManager["DZAIMU_T_3_1_1"].SS = "0";
                XBRLManager.SetAccountList(_dataManager);
            }
            // This step runs on every call, even when no entry is new. Events are off for its
            // duration. Any exception is swallowed, so InvokeEvent is always set back to true
            // afterwards. It is set to true, not to whatever value it held before the call.
            _dataManager.InvokeEvent = false;
            try {
                CalculateHTEKIY.SetDefaultValue(_dataManager);
            } catch { }
            _dataManager.InvokeEvent = true;
        }
        #endregion

        #region 書式全再計算処理
        /// <summary>
        /// Does nothing while the recalculation toolbar is hidden. Otherwise it sets AllCalculate
        /// before forcing calculation through "C06430", then redraws the MDI children so they show
        /// the recalculated values.
        /// </summary>
        public override void RecalculationProc() {
            // The toolbar is looked up by its display key; the lookup must match the key used when
            // the toolbar was registered.
            if(!Toolbars.Toolbars["再計算ツールバー"].Visible) return;
            _dataManager.AllCalculate = true;
            _dataManager.ForcedInvokeCalculate("C06430");
            RedrawMDIChildren();
        }

        #endregion

        #region 最近読んだファイル個別設定

        /// <summary>
        /// Override hook that only enables the HojinKubun option on the recent-file list; it sets
        /// no other option.
        /// </summary>
        protected override void RecentDataListKobetuSetting() {
            UCDataListRecentOpen.HojinKubun.IsUse = true;
        }
        #endregion
    }
}
