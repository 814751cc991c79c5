/*
 * Compares a data's link version with the single version this program reads for the product. Only
 * Hojin has a version, so both checks throw ArgumentOutOfRangeException for any other product.
 */
using System;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 減価償却データの連動：データの連動バージョン（X_RENDO_HOJIN_VERSION）が、プログラムの読込対象連動バージョンか。
    /// </summary>
    public static class GenkaUtility
    {
        /// <summary>プログラムの読込対象連動バージョン</summary>
        static decimal RendoVersion(ProductType product_)
        {
            switch (product_)
            {
                case ProductType.Hojin:
                    // Example: 2.0 is readable. 2.5 fails IsReadable but passes IsReadableMin, so
                    // it is too new. 1.0 fails both, so it is too old.
                    return 2.0m;
                default:
                    throw new ArgumentOutOfRangeException("product_");
            }
        }

        /// <summary>読み込めるバージョンか</summary>
        public static bool IsReadable(decimal version_, ProductType product_)
        {
            return version_ == RendoVersion(product_);
        }

        /// <summary>読込対象の最も古いバージョン以上か（読めないときは、新しすぎるか古すぎるか）</summary>
        public static bool IsReadableMin(decimal version_, ProductType product_)
        {
            return version_ >= RendoVersion(product_);
        }
    }
}
