/*
 * Kinds of records a company can be related to.
 */
namespace act.web.api.models.Companies
{
    public enum CompanyRelationType
    {
        Contact,
        Opportunity
    }
}
