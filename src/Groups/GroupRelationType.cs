/*
 * Names the record kinds that a group can be related to.
 */
namespace act.web.api.models.Groups
{

  public enum GroupRelationType
  {
    Contact,
    Opportunity
  }
}
