using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda.License
{
    /// <summary>
    /// Stands in for the maker's licence cipher library (not available anywhere). It can neither
    /// decrypt, check nor make a licence: every call throws, so LicenseRW refuses every key and
    /// every licence file.
    /// </summary>
    public static class LicenseCipher
    {
        const string Message = "ライセンスの暗号化ライブラリがないため、ライセンスを認証できません。";

        public static string DecryptLicenseKey(string licenseKey_) { throw new LambdaException(Message); }

        public static string DecryptLicenseFile(string text_, string productKey_, int edition_) { throw new LambdaException(Message); }

        public static string EncryptLicenseFile(byte[] data_, string productKey_, int edition_) { throw new LambdaException(Message); }

        public static string MakeHash(string text_) { throw new LambdaException(Message); }
    }
}
