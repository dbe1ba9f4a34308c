/*
 * Choices for which occurrences of a recurring activity a request covers.
 */
namespace act.web.api.models.Activities
{
    public enum InstanceRestrictions
    {
        All,
        FirstOccurrence,
        FirstUnclearedOccurrence
    }
}
