/*
 * Currency display settings as four strings; the properties are named in lowercase, so Json.NET
 * writes them under those lowercase names.
 */
namespace act.web.api.models.Users
{
    /// <summary>
    /// Currency Model
    /// </summary>
    public class CurrencySettings
    {
        public string symbol { get; set; }
        public string decimalSeparator { get; set; }
        public string groupSeparator { get; set; }
        public string symbolPosition { get; set; }
    }
}
