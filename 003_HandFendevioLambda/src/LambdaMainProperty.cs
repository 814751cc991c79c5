using System.Drawing;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The program's own settings that the framework reads: product, the header field holding the
    /// taxpayer's name and the fiscal-year fields. The values are this program's (法人税・地方税).
    /// </summary>
    public static class LambdaMainProperty
    {
        public static ProductType ProductType { get; set; } = ProductType.Hojin;
        /// <summary>名称のフィールド (ヘッダー IT にある)。</summary>
        public static string NameField { get; set; } = "X_NOZEISHANM";
        public static Icon ProgramIcon { get; set; }
        /// <summary>データファイルの拡張子。</summary>
        public static string Extention { get; set; } = ".xml";
        /// <summary>画面・メッセージでの名称・申告区分の呼び方。</summary>
        public static string NameCaption { get; set; } = "法人名";
        public static string NumberCaption { get; set; } = "番号";
        public static string SinkokuKubunCaption { get; set; } = "申告区分";
        /// <summary>データ変換で入力が要る項目 (変換できなかったデータのメッセージに出す)。</summary>
        public static string MustInputFieldCaption { get; set; } = "番号・法人名・事業年度";
        /// <summary>旧データのフォルダで使用中を示すファイル ("" なら使用中を調べない)。</summary>
        public static string ExclusionCheckFileName { get; set; } = "";

        /// <summary>事業年度のフィールド名 (FROM/TO, yy/mm/dd/era が後に付く)。同じ名前を全申告区分で使う。</summary>
        public static string GetJigyoNendoFieldName(int shinkokuKubun_)
        {
            return "X_JIGYONENDO";
        }

        /// <summary>事業年度 "元号yy.mm.dd ～ 元号yy.mm.dd" (空なら "")。</summary>
        public static string JigyoNendoFormatedString(DataManager D)
        {
            string f = GetJigyoNendoFieldName(D["X_SHINKOKUKBNkubunCD"].I);
            if (D[f + "FROMyy"].I == 0 && D[f + "TOyy"].I == 0) { return ""; }
            return string.Format("{0}{1:00}.{2:00}.{3:00} ～ {4}{5:00}.{6:00}.{7:00}",
                Utility.GengoShortString(D[f + "FROMera"].I), D[f + "FROMyy"].I, D[f + "FROMmm"].I, D[f + "FROMdd"].I,
                Utility.GengoShortString(D[f + "TOera"].I), D[f + "TOyy"].I, D[f + "TOmm"].I, D[f + "TOdd"].I);
        }

        /// <summary>製品のデータファイルの拡張子（どの製品のデータもこの枠組みのデータファイル）。</summary>
        public static string GetExtention(ProductType product_)
        {
            return Extention;
        }

        /// <summary>申告区分コード (X_SHINKOKUKBNkubunCD) の申告区分。</summary>
        public static ShinkokuKubunCD ShinkokuKubun(int code_)
        {
            return (ShinkokuKubunCD)code_;
        }

        /// <summary>申告区分の X_SHINKOKUKBNkubunCD に入れるコード。</summary>
        public static int ShinkokuKubunNo(ShinkokuKubunCD cd_)
        {
            return (int)cd_;
        }

        /// <summary>申告区分コード (X_SHINKOKUKBNkubunCD) の表示名。</summary>
        public static string ShinkokuKubunString(string code_)
        {
            int code;
            if (!int.TryParse(code_, out code)) { return ""; }
            switch ((ShinkokuKubunCD)code)
            {
                case ShinkokuKubunCD.確定: return "確定";
                case ShinkokuKubunCD.中間: return "中間";
                case ShinkokuKubunCD.修正: return "修正";
                case ShinkokuKubunCD.修正中間: return "修正中間";
                case ShinkokuKubunCD.過年修正: return "過年修正";
                case ShinkokuKubunCD.再生: return "再生";
                case ShinkokuKubunCD.新設法人: return "新設法人";
                case ShinkokuKubunCD.予定: return "予定";
                default: return "";
            }
        }
    }

    /// <summary>
    /// 申告区分。The value is the code stored in X_SHINKOKUKBNkubunCD (27 = 予定申告); a further name
    /// after a value is that value under another name.
    /// </summary>
    public enum ShinkokuKubunCD
    {
        確定 = 1,
        DeclarationReport = 確定, YoteiKigen = 確定,
        Kakuteishinkoku = 確定,
        中間 = 2,
        Continuation = 中間, YoteiChukanKigen = 中間,
        Ichiji = 中間,
        修正 = 3,
        Errata = 修正,
        Shusei = 修正,
        修正中間 = 4,
        過年修正 = 5,
        再生 = 6,
        新設法人 = 7,
        予定 = 27,
        AmendedReturnReport = 予定,
    }
}
