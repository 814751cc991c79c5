/*
 * Provides a static hook that takes a DataManager; its empty body leaves everything unchanged.
 */
using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin32 {
    public static class BeforeLoad {

        /// <summary>
        /// データ登録変更直前処理
        /// </summary>
        public static void SetValue(DataManager D) {

        }
    }
}
