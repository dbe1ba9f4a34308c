namespace act.web.api.models.Utilities
{
    /// <summary>
    /// Licence summary; UserLicenses is unsigned, so a count can never be negative.
    /// </summary>
    public class LicenseInfo
    {
        public string SerialNumber { get; set; }
        public string Type { get; set; }
        public uint UserLicenses { get; set; }
    }
}
