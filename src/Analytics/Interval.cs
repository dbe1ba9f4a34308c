/*
 * Time buckets used to group analytics results.
 */
namespace act.web.api.models.Analytics
{
    public enum Interval
    {
        Daily,
        Weekly,
        Monthly,
        Quarterly,
        Yearly
    }
}
