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

        /// <summary>申告区分コード (X_SHINKOKUKBNkubunCD) の申告区分。</summary>
        public static ShinkokuKubunCD ShinkokuKubun(int code_)
        {
            return (ShinkokuKubunCD)code_;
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

    /// <summary>申告区分。The value is the code stored in X_SHINKOKUKBNkubunCD (27 = 予定申告).</summary>
    public enum ShinkokuKubunCD
    {
        確定 = 1,
        中間 = 2,
        修正 = 3,
        修正中間 = 4,
        過年修正 = 5,
        再生 = 6,
        新設法人 = 7,
        予定 = 27,
    }
}
