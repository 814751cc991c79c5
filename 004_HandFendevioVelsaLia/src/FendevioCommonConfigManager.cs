/*
 * Exposes the product-common folder and settings under another class name, holding no state of its
 * own: each property reads MahoujinCommonConfigManager's singleton on every call.
 */
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// 製品共通の設定の管理（共通ライブラリの呼び方）：製品共通のフォルダと、そこにある共通の設定（CommonConfig.setting、
    /// 製品・版ごとの作業フォルダなど）。フォルダも設定も MahoujinCommonConfigManager と同じもの。
    /// </summary>
    public class FendevioCommonConfigManager
    {
        /// <summary>
        /// Created once when the class is first used; the private constructor leaves GetInstance as
        /// the only way to get it.
        /// </summary>
        static readonly FendevioCommonConfigManager instance = new FendevioCommonConfigManager();

        FendevioCommonConfigManager()
        {
        }

        public static FendevioCommonConfigManager GetInstance()
        {
            return instance;
        }

        /// <summary>製品共通のフォルダ（無ければ作る）</summary>
        public string CommonDirectory
        {
            get { return MahoujinCommonConfigManager.GetInstance().CommonDirectory; }
        }

        /// <summary>共通の設定（読み込み・保存は MahoujinCommonConfigManager の Load / Save）</summary>
        public MahoujinCommonConfigSerializeClass Setting
        {
            get { return MahoujinCommonConfigManager.GetInstance().Setting; }
        }
    }
}
