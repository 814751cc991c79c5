/*
 * Holds the HP_ integer constants, grouped by name prefix, and a lookup that maps a ProductType
 * and a ZeirishiDialogType to a number. ZeirishiDialogHelpNo switches first on the product and
 * then on the dialog, returning either a literal or one of the HP_ constants. A product without a
 * case, or a dialog not matched in the inner switch, falls through to 0. A few HP_ constants are
 * reused by the lookup, so editing one of their values can change what the lookup returns for a
 * different product.
 */
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// Only constants, a nested enum and a static method live here, so no instance is needed to use
    /// any of them.
    /// </summary>
    public class LambdaHelp
    {
        #region ヘルプ項目番号
        /// <summary>
        /// These are public const fields, so each value is copied into every assembly that
        /// references it at build time; after a value changes, those assemblies must be rebuilt to
        /// see the new number.
        /// </summary>
        public const int HP_HOJIN_START_TAIKEN = 597;
        public const int HP_HOJIN_START1 = 168;
        /// <summary>
        /// HP_HOJIN_START3 has the same value, 165, as HP_SHOTOKU_START1, so a caller cannot tell
        /// the two apart by value.
        /// </summary>
        public const int HP_HOJIN_START3 = 165;
        public const int HP_HOJIN_OPEN = 62;
        /// <summary>
        /// HP_HOJIN_KURIKOSHI (87) and HP_HOJIN_YOTEI (89) are also what ZeirishiDialogHelpNo
        /// returns for ラムダ贈与税 with the import-file and export dialogs.
        /// </summary>
        public const int HP_HOJIN_KURIKOSHI = 87;
        public const int HP_HOJIN_YOTEI = 89;
        public const int HP_HOJIN_SHUSEI = 91;
        /// <summary>
        /// ZeirishiDialogHelpNo returns this 64 for ラムダ贈与税 with 税理士基本情報一括変更, so changing it changes
        /// that result as well.
        /// </summary>
        public const int HP_HOJIN_FILTER_SETTING = 64;
        public const int HP_HOJIN_OPTION_SETTING = 147;
        public const int HP_HOJIN_BACKUP = 67;
        public const int HP_HOJIN_RESTORE = 73;
        public const int HP_HOJIN_STATUS_EDIT = 81;
        /// <summary>
        /// ZeirishiDialogHelpNo returns this 78 for ラムダ事業提出 with 税理士情報マスター.
        /// </summary>
        public const int HP_HOJIN_DELETE = 78;
        public const int HP_HOJIN_PRINT_ADJUST = 114;
        public const int HP_HOJIN_PRINT_WHITE = 105;
        /// <summary>
        /// ZeirishiDialogHelpNo returns this 117 for ラムダ法人税 with 税理士情報マスター.
        /// </summary>
        public const int HP_HOJIN_PRINT_ATENA = 117;
        public const int HP_HOJIN_PRINT_OCR = 112;
        public const int HP_HOJIN_PRINT_PREVIEW = 40;
        public const int HP_HOJIN_SCHEMACHECK = 141;
        public const int HP_HOJIN_SCHEMAERRORLIST = 142;
        /// <summary>
        /// ZeirishiDialogHelpNo reuses HP_UCHIWAKE_SCHEMAERRORLIST (100) and HP_UCHIWAKE_START1
        /// (104) in its ラムダ内訳 branch.
        /// </summary>
        public const int HP_UCHIWAKE_START_TAIKEN = 201;
        public const int HP_UCHIWAKE_START1 = 104;
        public const int HP_UCHIWAKE_FILTER_SETTING = 45;
        public const int HP_UCHIWAKE_OPTION_SETTING = 92;
        public const int HP_UCHIWAKE_BACKUP = 48;
        public const int HP_UCHIWAKE_RESTORE = 54;
        public const int HP_UCHIWAKE_STATUS_EDIT = 61;
        public const int HP_UCHIWAKE_DELETE = 58;
        public const int HP_UCHIWAKE_PRINT_ADJUST = 77;
        public const int HP_UCHIWAKE_PRINT_WHITE = 70;
        public const int HP_UCHIWAKE_PRINT_PREVIEW = 29;
        public const int HP_UCHIWAKE_SCHEMACHECK = 99;
        public const int HP_UCHIWAKE_SCHEMAERRORLIST = 100;
        /// <summary>
        /// All values within the HP_SHOHI_ group differ, but some match other groups; for example
        /// HP_SHOHI_YOTEI and HP_UCHIWAKE_PRINT_WHITE are both 70, and HP_SHOHI_KURIKOSHI and
        /// HP_HOTEI_BACKUP are both 68.
        /// </summary>
        public const int HP_SHOHI_START_TAIKEN = 302;
        public const int HP_SHOHI_START1 = 124;
        public const int HP_SHOHI_OPEN = 44;
        public const int HP_SHOHI_KURIKOSHI = 68;
        public const int HP_SHOHI_YOTEI = 70;
        public const int HP_SHOHI_SHUSEI = 72;
        public const int HP_SHOHI_FILTER_SETTING = 46;
        public const int HP_SHOHI_OPTION_SETTING = 97;
        public const int HP_SHOHI_BACKUP = 49;
        public const int HP_SHOHI_RESTORE = 55;
        public const int HP_SHOHI_STATUS_EDIT = 62;
        public const int HP_SHOHI_DELETE = 59;
        public const int HP_SHOHI_PRINT_WHITE = 74;
        public const int HP_SHOHI_PRINT_OCR = 79;
        public const int HP_SHOHI_PRINT_ADJUST = 81;
        public const int HP_SHOHI_PRINT_PREVIEW = 31;
        public const int HP_SHOHI_SCHEMACHECK = 106;
        public const int HP_SHOHI_SCHEMAERRORLIST = 107;
        public const int HP_SHOTOKU_START_TAIKEN = 432;
        public const int HP_SHOTOKU_START1 = 165;
        public const int HP_SHOTOKU_OPEN = 45;
        public const int HP_SHOTOKU_KURIKOSHI = 69;
        public const int HP_SHOTOKU_JUNBI_YOMIKOMI = 71;
        public const int HP_SHOTOKU_SHUSEI = 73;
        public const int HP_SHOTOKU_FILTER_SETTING = 47;
        public const int HP_SHOTOKU_OPTION_SETTING = 134;
        public const int HP_SHOTOKU_BACKUP = 50;
        public const int HP_SHOTOKU_RESTORE = 56;
        public const int HP_SHOTOKU_STATUS_EDIT = 63;
        public const int HP_SHOTOKU_DELETE = 60;
        public const int HP_SHOTOKU_JUNBI_SAKUSEI = 75;
        public const int HP_SHOTOKU_JUNBI_INPUT = 77;
        /// <summary>
        /// This constant is 0, the same value that ZeirishiDialogHelpNo returns when nothing
        /// matches.
        /// </summary>
        public const int HP_SHOTOKU_PRINT_ADJUST = 0;
        public const int HP_SHOTOKU_PRINT_WHITE = 82;
        public const int HP_SHOTOKU_PRINT_PREVIEW = 116;
        public const int HP_SHOTOKU_PRINT_PREVIEW_MYNUMBER = 157;
        public const int HP_SHOTOKU_SCHEMACHECK = 143;
        public const int HP_SHOTOKU_SCHEMAERRORLIST = 144;
        /// <summary>
        /// These print-adjust constants carry no product-group prefix; HP_AO_A4_PRINT_ADJUST and
        /// HP_SHUSI_PRINT_ADJUST are both 101, and HP_JUTAKU_PRINT_ADJUST matches
        /// HP_HOJIN_PRINT_WHITE at 105.
        /// </summary>
        public const int HP_SINKOKUSHO_PRINT_ADJUST = 91;
        public const int HP_AO_A3_PRINT_ADJUST = 96;
        public const int HP_AO_A4_PRINT_ADJUST = 101;
        public const int HP_SHUSI_PRINT_ADJUST = 101;
        public const int HP_JUTAKU_PRINT_ADJUST = 105;
        public const int HP_KOKUGAI_PRINT_ADJUST = 110;
        public const int HP_ZAISAN_PRINT_ADJUST = 114;
        public const int HP_HOTEI_START_TAIKEN = 275;
        public const int HP_HOTEI_START1 = 175;
        /// <summary>
        /// ZeirishiDialogHelpNo returns this 65 in two branches, ラムダ法人税 and ラムダ事業提出, so both follow
        /// any change to it.
        /// </summary>
        public const int HP_HOTEI_FILTER_SETTING = 65;
        public const int HP_HOTEI_OPTION_SETTING = 166;
        public const int HP_HOTEI_BACKUP = 68;
        public const int HP_HOTEI_RESTORE = 74;
        public const int HP_HOTEI_STATUS_EDIT = 82;
        public const int HP_HOTEI_DELETE = 79;
        public const int HP_HOTEI_PRINT_ADJUST = 127;
        public const int HP_HOTEI_PRINT_WHITE = 113;
        public const int HP_HOTEI_PRINT_PREVIEW = 34;
        public const int HP_HOTEI_PRINT_PREVIEW_MYNUMBER = 161;
        public const int HP_HOTEI_SCHEMACHECK = 148;
        public const int HP_HOTEI_SCHEMAERRORLIST = 149;
        public const int HP_GENKA_START_TAIKEN = 403;
        public const int HP_GENKA_START1 = 109;
        public const int HP_GENKA_START2 = 421;
        /// <summary>
        /// HP_GENKA_FILTER_SETTING, _BACKUP, _RESTORE, _STATUS_EDIT and _DELETE carry the same
        /// values (47, 50, 56, 63, 60) as their HP_SHOTOKU_ counterparts.
        /// </summary>
        public const int HP_GENKA_FILTER_SETTING = 47;
        public const int HP_GENKA_OPTION_SETTING = 91;
        public const int HP_GENKA_BACKUP = 50;
        public const int HP_GENKA_RESTORE = 56;
        public const int HP_GENKA_STATUS_EDIT = 63;
        public const int HP_GENKA_DELETE = 60;
        public const int HP_GENKA_PRINT_PREVIEW = 30;
        public const int HP_GENKA_SCHEMACHECK = 98;
        public const int HP_GENKA_SCHEMAERRORLIST = 99;
        public const int HP_SOZOK_START_TAIKEN = 309;
        public const int HP_SOZOK_START1 = 72;
        public const int HP_SOZOK_START2 = 323;
        public const int HP_SOZOK_OPEN = 34;
        public const int HP_SOZOK_FILTER_SETTING = 35;
        public const int HP_SOZOK_OPTION_SETTING = 66;
        public const int HP_SOZOK_BACKUP = 38;
        public const int HP_SOZOK_RESTORE = 39;
        public const int HP_SOZOK_STATUS_EDIT = 42;
        public const int HP_SOZOK_DELETE = 40;
        /// <summary>
        /// HP_SOZOK_PRINT_ADJUST, _PRINT_SOZOK_OCR, _PRINT_SOZOK_ADJUST and _PRINT_ZOYO_ADJUST all
        /// equal 48. A switch that used two of them as case labels would fail to compile as a
        /// duplicate case.
        /// </summary>
        public const int HP_SOZOK_PRINT_ADJUST = 48;
        public const int HP_SOZOK_PRINT_WHITE = 46;
        public const int HP_SOZOK_PRINT_PREVIEW = 52;
        public const int HP_SOZOK_PRINT_SOZOK_OCR = 48;
        public const int HP_SOZOK_PRINT_SOZOK_ADJUST = 48;
        public const int HP_SOZOK_PRINT_ZOYO_OCR = 50;
        public const int HP_SOZOK_PRINT_ZOYO_ADJUST = 48;
        public const int HP_SOZOK_PRINT_ISAN = 51;
        public const int HP_SOZOK_SCHEMACHECK = 61;
        public const int HP_SOZOK_SCHEMAERRORLIST = 62;

        #endregion

        /// <summary>
        /// Nested in LambdaHelp, so callers write LambdaHelp.ZeirishiDialogType; with no values
        /// assigned, the members run from 0 to 5 in declaration order.
        /// </summary>
        public enum ZeirishiDialogType
        {
            税理士基本情報一括変更,
            税理士情報マスター,
            税理士情報マスター登録,
            税理士情報インポートファイル指定,
            税理士情報インポート選択,
            税理士情報エクスポート,
        }

        /// <summary>
        /// Dialog values outside the six named members, such as a cast integer, also leave the
        /// inner switch unmatched and end in 0.
        /// </summary>
        public static int ZeirishiDialogHelpNo(ProductType product_, ZeirishiDialogType zeirishiDialog_)
        {
            switch (product_)
            {
                // Literals only, in enum order: 83, then 118 and 120 to 123.
                case ProductType.電子証明書マスター:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 83;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 118;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 120;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 121;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 122;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 123;
                    }
                    // Reached only when the dialog matches none of the inner cases; control then
                    // goes to the final return 0.
                    break;
                // Mixes literals and constants, giving 76, 100, 102, 103, 104 and 105 in enum
                // order.
                case ProductType.ラムダ内訳:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 76;
                        case ZeirishiDialogType.税理士情報マスター:
                            return HP_UCHIWAKE_SCHEMAERRORLIST;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 102;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 103;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return HP_UCHIWAKE_START1;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 105;
                    }
                    break;
                // The two constants resolve to 65 and 117, so this branch yields 65, 117, 118,
                // 119, 120 and 121.
                case ProductType.ラムダ法人税:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return HP_HOTEI_FILTER_SETTING;
                        case ZeirishiDialogType.税理士情報マスター:
                            return HP_HOJIN_PRINT_ATENA;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 118;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 119;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 120;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 121;
                    }
                    break;
                // Every dialog except 税理士基本情報一括変更 (43) gets the same 53.
                case ProductType.ラムダ消費税:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 43;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 53;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 53;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 53;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 53;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 53;
                    }
                    break;
                // Literals only: 84, then 133 and 135 to 138.
                case ProductType.ラムダ相続税:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 84;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 133;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 135;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 136;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 137;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 138;
                    }
                    break;
                // The constants resolve to 64, 87 and 89, so this branch yields 64, 84, 86, 87, 88
                // and 89 in enum order.
                case ProductType.ラムダ贈与税:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return HP_HOJIN_FILTER_SETTING;
                        case ZeirishiDialogType.税理士情報マスター:
                            return 84;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 86;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return HP_HOJIN_KURIKOSHI;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 88;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return HP_HOJIN_YOTEI;
                    }
                    break;
                // The first two results come from HP_HOTEI_FILTER_SETTING and HP_HOJIN_DELETE, so
                // this branch yields 65, 78, 79, 80, 81 and 82.
                case ProductType.ラムダ事業提出:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return HP_HOTEI_FILTER_SETTING;
                        case ZeirishiDialogType.税理士情報マスター:
                            return HP_HOJIN_DELETE;
                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 79;
                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 80;
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 81;
                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 82;
                    }
                    break;
            }
            // Any ProductType other than the seven handled above also ends here with 0.
            return 0;
        }
    }
}
