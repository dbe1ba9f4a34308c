/*
 * Pipeline view settings for a user: a string user Id, the fiscal year start month, currency
 * settings and filter preferences text.
 */
namespace act.web.api.models.Users
{
    public class OpportunityPipelineViewSettings
    {
        public string UserId { get; set; }

        public int FiscalYearStartMonth { get; set; }

        public CurrencySettings currencySettings { get; set; }

        public string FilterPreferences { get; set; }
    }
}
