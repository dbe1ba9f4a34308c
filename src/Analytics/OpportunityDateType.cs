/*
 * Which deal date an analytics query filters or groups by.
 */
namespace act.web.api.models.Analytics
{
    public enum OpportunityDateType
    {
        Open,
        EstimatedClose,
        ActualClose
    }
}
