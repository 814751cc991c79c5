/*
 * Code values stored in the data. The explicit numbers are the stored codes, so changing one
 * changes how existing data is read.
 */
namespace Hand.Fendevio.TaxReturnSchema
{
    /// <summary>
    /// 区分コード（データに保存される値）。
    /// </summary>
    public static class Kbn
    {
        /// <summary>申告区分（X_SHINKOKUKBNkubunCD）のうち、中間期間の終了日（K01000_T_1_1_63, 8～10）を使う区分</summary>
        public enum 申告区分
        {
            /// <summary>個別法人税（CalculateK01000 で中間期間の欄が入力できる区分）</summary>
            個別申告 = 2,
            /// <summary>修正中間</summary>
            加算 = 4,
        }

        /// <summary>簡易課税計算シート区分（CKYOTU_T_13_1_2）</summary>
        public enum 簡易課税計算シート区分
        {
            /// <summary>CalculateC06110 が同じ判定に使う値</summary>
            課税免税事後届出 = 1,
        }
    }

    /// <summary>
    /// 差引計算の区分（CKYOTU_T_3_1_2、値は 0 から）。事業所のどの欄を集計するかを決める。
    /// </summary>
    public enum PremiumCalcKbn
    {
        /// <summary>
        /// These values follow declaration order, from SoufuShare = 0 to HikiwatashiZenki = 4, so
        /// inserting or reordering members changes what stored values mean.
        /// </summary>
        SoufuShare,
        SoufuOnly,
        HikiwatashiNoChousei,
        HikiwatashiNinensaki,
        HikiwatashiZenki,
    }
}
