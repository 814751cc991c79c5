/*
 * Plain data holder for one license record: nine string properties, filled either from a decrypted
 * license file entry or from a license key, and written back out when a license file is saved.
 */
namespace Hand.Fendevio.Lambda.License
{
    public class LicenseInfoItem
    {
        public string KeyVersion { get; set; }
        public string Product { get; set; }
        public string Ban_Wareki { get; set; }
        public string Ban { get; set; }
        public string Name { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string StartDate { get; set; }
        public string LicenseNo { get; set; }
    }
}
