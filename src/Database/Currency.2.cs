namespace act.web.api.models.Database
{
    /// <summary>
    /// Plain currency description with no SDK mapping; every field is set by the caller.
    /// </summary>
    public class Currency
    {
        public string Symbol { get; set; }

        public string Description { get; set; }

        public string Country { get; set; }

        public string Code { get; set; }

        public string DisplayText { get; set; }

        /// <summary>
        /// A negative value is not rejected here.
        /// </summary>
        public int DecimalDigits { get; set; }

        public string DecimalSeparator { get; set; }

        public string GroupSeparator { get; set; }

        public string NegativeSign { get; set; }

        public string PercentSymbol { get; set; }
    }
}
