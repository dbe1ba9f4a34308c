/*
 * Carries one named period's revenue, cost and OppCount totals as a plain data holder.
 */
namespace act.web.api.models.Analytics
{
    public class PeriodicRevenue
    {
        public string PeriodName { get; set; }
        public decimal Revenue { get; set; }
        public decimal Cost { get; set; }
        public int OppCount { get; set; }
    }
}
