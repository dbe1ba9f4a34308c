namespace act.web.api.models.Analytics
{

  /// <summary>
  /// Bucket size for grouping analytics results.
  /// </summary>
  public enum Interval
  {
    Daily,
    Weekly,
    Monthly,
    Quarterly,
    Yearly
  }

  /// <summary>
  /// Selects which opportunity date the analytics filter and group on.
  /// </summary>
  public enum OpportunityDateType
  {
    Open,
    EstimatedClose,
    ActualClose
  }
}
