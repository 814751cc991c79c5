/*
 * Start-up for the 32 edition of the corporate tax application. It holds product IDs, component
 * versions and file names as constants, and builds display names from the edition year. If
 * Utility.IsDuplexExecution returns false for the product name, it starts a splash program and
 * then runs the main form.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.VelsaLia;

namespace Hand.Fendevio.Hojin32
{
    internal static class Program
    {
        public const String PRODUCT_ID = "70c4139c-2b3c-11e9-ba2a-0a14fb8d479c";
        public const String INSTALLSHIELD_PRODUCT_CODE = "{C9DAEE58-67D6-45CB-9D84-3BDB1677FF99}";
        // 西暦
        public const int CHRISTIAN_ERA = 2020;
        // Version
        public const String VERSION = "2.1";
        // Lambda
        public const String LAMBDA_DLL_VER = "3.0.5.0";
        // MahoujinCommon
        public const String MAHOUJINCOMMON_DLL_VER = "3.0.4.0";
        //MahoujinShared
        public const String MAHOUJINSHARED_DLL_VER = "1.0.2.0";
        public const String MAHOUJINSHARED_DLL_NAME = "MahoujinShared32.dll";

        // 法人税印刷
        public const String HOJINPRN_DLL_NAME = "HojinPrn32.dll";
        // 電子申告
        public const String DENSHIMASTER_DLL_VER = "4.0.2.0";
        // スキーマチェック
        public const String SCHEMACHECK_DLL_VER = "1.0.10.0";
        // ヘルプ
        public const String HELP_FILENAME = "Hojin32.pdf";

        public const String NENDO = "32";
        public const String OLDNENDO = "31";
        /// <summary>
        /// This is static readonly rather than const because it is computed by a method call when
        /// the type is initialized.
        /// </summary>
        public static readonly String EDITION_DISPLAY_NAME = CommonUtility.GetBanString(NENDO, ProductType.Hojin) + "年度版";
        /// <summary>
        /// Static initializers run in text order, so EDITION_DISPLAY_NAME must stay declared above
        /// this line, or it would still be null here.
        /// </summary>
        public static readonly String PRODUCTNAME = "魔法陣 法人税・地方税 " + EDITION_DISPLAY_NAME;

        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern IntPtr ShellExecute(
            IntPtr hWnd,
            String lpVerb,
            String lpFile,
            String lpParameters,
            String lpDirectory,
            Int32 nShowCmd);
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool isDuplexExecution = Utility.IsDuplexExecution(PRODUCTNAME);
            // 2重起動のチェック
            if (!isDuplexExecution)
            {
                // スプラッシュ表示
                ShellExecute(System.IntPtr.Zero, "open", "Splash.exe", null, null, 5);

                Application.EnableVisualStyles();
                // This must run before any window is created, or it throws.
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new FormMain());
            }
        }
    }
}
