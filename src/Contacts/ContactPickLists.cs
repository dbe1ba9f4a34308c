/*
 * Defines contact access levels and the record kinds contacts relate to.
 */
namespace act.web.api.models.Contacts
{
    public enum AccessTypes
    {
        Public,
        Private,
        LimitedAccess
    }
    public enum ContactRelationType
    {
        Company,
        Group,
        Opportunity
    }
}
