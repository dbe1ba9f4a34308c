/*
 * Holds the number of contacts at one country and postal code, together with that point's latitude
 * and longitude.
 */
namespace act.web.api.models.Geographics
{
    public class ContactCountByLocation
    {
        public string CountryName { get; set; }
        public string PostalCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public int ContactCount { get; set; }
    }
}
