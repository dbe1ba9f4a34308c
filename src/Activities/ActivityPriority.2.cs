namespace act.web.api.models.Activities
{
  public class ActivityPriority
  {
    /// <summary>
    /// Identifier of a native activity priority.
    /// </summary>
    public int Id { get; set;}
    public string Name { get; set;}
	  public string Description { get; set;}
    public bool IsActive { get; set; }
  }
}
