namespace act.web.api.models.Geographics
{
    /// <summary>
    /// One aggregated row: the number of contacts sharing a country and postal code, placed at the
    /// given coordinates.
    /// </summary>
    public class ContactCountByLocation
    {
        public string CountryName { get; set; }

        public string PostalCode { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public int ContactCount { get; set; }
    }
}
