namespace act.web.api.models.Companies
{

  /// <summary>
  /// Record kinds that can be linked to a company.
  /// </summary>
  public enum CompanyRelationType
  {
    Contact,
    Opportunity
  }
}
