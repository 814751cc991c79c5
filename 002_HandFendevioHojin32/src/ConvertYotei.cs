/*
 * Converts a final return's data into a provisional one; the old-edition and post steps delegate
 * to the interim-return conversion, so changes to ConvertChukan also change provisional returns.
 */
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin32
{
    /// <summary>
    /// 予定申告データ作成の変換（ConvertMain.Yotei が呼ぶ）。確定申告のデータを予定申告のデータにする。
    /// </summary>
    public static class ConvertYotei
    {
        /// <summary>
        /// 最新エディション用の変換：申告区分を予定申告（27、基本情報の申告区分 3）にする。
        /// </summary>
        public static void Execute(DataManager D)
        {
            D["K01000_T_1_1_2"].SS = "3";
            // Kurikoshi later reads 27 here to restore the regular menu.
            D["X_SHINKOKUKBNkubunCD"].SS = System.Convert.ToString(27);
        }

        /// <summary>
        /// 過去エディション用の変換（旧様式の項目の扱いは中間申告の変換と同じ）。
        /// </summary>
        public static void OldExecute(DataManager D)
        {
            ConvertChukan.OldExecute(D);
        }

        /// <summary>
        /// 事後処理（旧様式保存の時、消す項目は中間申告の変換と同じ）。
        /// </summary>
        public static void PostExecute(DataManager D)
        {
            ConvertChukan.PostExecute(D);
        }
    }
}
