/*
 * Four entry points (Kurikoshi, Yotei, Syusei, Open) each hand a DataManager to a converter class
 * and rethrow any exception to the caller. Kurikoshi and Yotei first run InitProc, which copies
 * the running edition, Ban and version into X_ fields. They then run a fixed order of steps:
 * conversion for the current edition, an extra pass only when D.IsOldEdition is set, then
 * PostExecute. Kurikoshi also runs PreExecute1 and NewDataProc first. Yotei ends by swapping in
 * its own menu, and Kurikoshi swaps that menu back when the data carries code 27.
 * ConvertBackupData carries values from ConvertKurikoshi.Execute into OldExecute.
 */
using System;
using System.Collections.Generic;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 源泉所得税関連のデータ変換を行います。
    /// </summary>
    public static class ConvertMain
    {
        /// <summary>
        /// 繰越申告の変換処理を実行します。
        /// </summary>
        /// <param name="D"></param>
        public static void Kurikoshi(DataManager D)
        {
            try
            {
                // One instance is handed to both ConvertKurikoshi.Execute and OldExecute, so
                // anything Execute puts in it is still there for the old-edition pass; the code-2
                // branch never uses it.
                var bkData = new ConvertBackupData();

                // Runs before the IsHenkanMode check, so the X_ fields are written even when the
                // conversion itself is skipped.
                InitProc(D);

                // 予定申告用メニューならクリアする
                if (D["X_SHINKOKUKBNkubunCD"].I == 27)
                {
                    // Code 27 marks data whose MainMenu was swapped by YoteiMenuEdit(true);
                    // passing false swaps the MainMenuBK backup back, and does nothing when that
                    // table is absent or empty.
                    MenuConvert.YoteiMenuEdit(false, D);
                }

                // 変換処理がスキップされていなかったら処理
                if (!D.IsHenkanMode)
                {
                    //中間申告用変換処理を行う
                    if (D["X_SHINKOKUKBNkubunCD"].I == 2)
                    {
                        // Code 2 follows its own sequence on ConvertChukan, in the same pre,
                        // new-data, execute, old-edition, post order as the other branch.
                        ConvertChukan.PreExecute1(D);

                        ConvertChukan.NewDataProc(D);

                        ConvertChukan.Execute(D);

                        if (D.IsOldEdition)
                        {
                            ConvertChukan.OldExecute(D);
                        }

                        ConvertChukan.PostExecute(D);
                    }
                    else
                    {//それ以外
                        //事前処理（※変更禁止）
                        ConvertKurikoshi.PreExecute1(D);

                        //共通データ初期化
                        ConvertKurikoshi.NewDataProc(D);

                        //最新エディション用の変換
                        ConvertKurikoshi.Execute(D, bkData);

                        //過去データがある場合
                        if (D.IsOldEdition)
                        {
                            //過去エディション用の変換
                            ConvertKurikoshi.OldExecute(D, bkData);
                        }

                        //事後処理
                        ConvertKurikoshi.PostExecute(D);
                    }
                }
            }
            catch (Exception e)
            {
                // Rethrown with no rollback, so any step that already ran keeps its changes to D.
                throw e;
            }
        }

        /// <summary>
        /// 予定申告の変換処理を実行します。
        /// </summary>
        /// <param name="D"></param>
        public static void Yotei(DataManager D)
        {
            try
            {
                InitProc(D);

                bool result = false;

                //「前年度の法人税申告書シリーズ」・「前年度分の地方法人税申告書シリーズ」の有無
                if (D["CKYOTU_T_6_1_2"].S == "要" || D["CKYOTU_T_6_1_3"].S == "要")
                {
                    // Either CKYOTU field holding the literal "要" lets the conversion go ahead
                    // without asking.
                    result = true;
                }
                else
                {
                    // Otherwise the HOJIN022 message is shown with X_Number and the name field as
                    // arguments; only the return value "HOJIN022OK" continues.
                    if(D.ProgressDialog2.MessageShow(D.MessageManKobetu,
                        "HOJIN022", new string[]{
                            D["X_Number"].S, D[LambdaMainProperty.NameField].S}) == "HOJIN022OK")
                    {
                        result = true;
                    }
                    else
                    {
                        // Any other answer aborts before ConvertYotei or the menu edit runs, so D
                        // keeps only what InitProc wrote.
                        throw new LambdaCancelException("HOJIN022 Message Yotei Cancel");
                    }
                }

                if(result)
                {
                    //最新エディション用の変換
                    ConvertYotei.Execute(D);

                    //過去データがある場合
                    if (D.IsOldEdition)
                    {
                        //過去エディション用の変換
                        ConvertYotei.OldExecute(D);
                    }

                    //事後処理
                    ConvertYotei.PostExecute(D);

                    // 予定メニュー
                    MenuConvert.YoteiMenuEdit(true, D);
                }          
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修正申告の変換処理を実行します。
        /// </summary>
        /// <param name="D"></param>
        public static void Syusei(DataManager D)
        {
            try
            {
                ConvertSyusei.Execute(D);

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 保存ファイルオープン時の変換処理を実行します。
        /// </summary>
        /// <param name="D"></param>
        public static void Open(DataManager D)
        {
            try
            {
                //バージョン毎の調整
                ConvertOpen.MatchingVersion(D);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private static void InitProc(DataManager D_)
        {
            // Stores Edition, Ban and Version as strings through SS, so they travel with the data
            // as ordinary fields.
            D_["X_Nendo"].SS = D_.Edition.ToString();
            D_["X_Ban"].SS = D_.Ban.ToString();
            D_["X_Version"].SS = D_.Version.ToString();
        }
    }

    /// <summary>
    /// 変換前のデータ保持用クラス。
    /// </summary>
    public class ConvertBackupData
    {
        /// <summary>
        /// Starts empty on every carry-forward run, because Kurikoshi creates a new instance each
        /// call.
        /// </summary>
        public Dictionary<string, decimal> DecimalDatas
            = new Dictionary<string,decimal>();
    }
}
