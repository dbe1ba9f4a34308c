namespace act.web.api.models.Users
{
    /// <summary>
    /// Lower-case property names are serialized as written, so renaming them changes the JSON
    /// contract.
    /// </summary>
    public class CurrencySettings
    {
        public string symbol { get; set; }
        public string decimalSeparator { get; set; }
        public string groupSeparator { get; set; }
        public string symbolPosition { get; set; }
    }
}
