/*
 * Describes a currency and how amounts in it are written: symbol, code, display text, number of
 * decimal digits, separators, negative sign and percent symbol.
 */
namespace act.web.api.models.Database
{
    public class Currency
    {
        public string Symbol { get; set; }
        public string Description { get; set; }
        public string Country { get; set; }
        public string Code { get; set; }
        public string DisplayText { get; set; }
        public int DecimalDigits { get; set; }
        public string DecimalSeparator { get; set; }
        public string GroupSeparator { get; set; }
        public string NegativeSign { get; set; }
        public string PercentSymbol { get; set; }
    }
}
