/*
 * Licence details: serial number, type, and an unsigned user-licence count.
 */
namespace act.web.api.models.Utilities
{
    public class LicenseInfo
    {
        public string SerialNumber { get; set; }

        public string Type { get; set; }

        public uint UserLicenses { get; set; }
    }
}
