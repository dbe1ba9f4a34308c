using System;
using System.Linq.Expressions;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping.Converters;
using Newtonsoft.Json;
using Act.Framework.Activities;
using act.web.api.models.Companies;

namespace act.web.api.models.Activities
{
  /// <summary>
  /// Activity for AllActivityV2
  /// </summary>
  [FromSDKEntity(typeof(Activity))]
  public class ActivityOccurrence : BaseActivity<ActivityOccurrence>
	{
    #region FIELDS
    private bool isAlarmed;
    private int leadMinutes;
    private DateTime startTime;
    private DateTime endTime;
    private string externalId;
    #endregion

    #region PROPERTIES
    [JsonIgnore, DirectMapProperty("ActivityId", PropertyMode.Product)]
    public Guid ActivityID { get; set; }

    [JsonIgnore, DirectMapProperty("MasterActivityId", PropertyMode.Product)]
    public Guid MasterActivityId { get; set; }
    
    [JsonIgnore, DirectMapProperty("RecurSourceActivityId", PropertyMode.Product)]
    public Guid RecurSourceActivityId { get; set; }

    /// <summary>
    /// Builds a per-occurrence key from the series id and the occurrence date. For example, a
    /// series id followed by 03152024 for an occurrence on 15 March. Series precedence: recur
    /// source, then master, then the activity's own id. An empty string is returned when none is
    /// set.
    /// </summary>
    public string ID
    {
      get
      {
        var id = RecurSourceActivityId;

        if (id == Guid.Empty) 
          id = MasterActivityId;

        if (id == Guid.Empty) 
          id = ActivityID;
        
        if (id == default(Guid))
          return string.Empty;

        return $@"{id}{StartTime.ToString("MMddyyyy")}";
      }
      // Only the leading 36 characters, a hyphenated Guid, are read back; the date suffix is
      // ignored. Shorter or null input leaves ActivityID unchanged, and a malformed prefix throws.
      set
      {
        if (value != null && value.Length >= 36)
        {
          ActivityID = Guid.Parse(value.Substring(0, 36));
        }
      }
    }

    [DirectMapProperty("IsCleared", PropertyMode.Product)]
    public bool IsCleared { get; set; }

    [DirectMapProperty("IsAlarmCleared", PropertyMode.ReadWrite)]
    public bool IsAlarmCleared {get;set;}

    [DirectMapProperty("IsAlarmed", PropertyMode.ReadWrite)]
    public bool IsAlarmed { get { return isAlarmed; } set { isAlarmed = value; this.NotifyPropertyChanged(p => p.IsAlarmed); } }

    [DirectMapProperty("LeadMinutes", PropertyMode.ReadWrite)]
    public int LeadMinutes { get { return leadMinutes; } set { leadMinutes = value; this.NotifyPropertyChanged(p => p.LeadMinutes); } }

    [DirectMapProperty("AlarmDue", PropertyMode.Product)]
    public string AlarmDue { get; set; }
    #endregion

    // Added to help the client associate multiple occurrences
    public Guid SeriesID => RecurSourceActivityId == Guid.Empty ? ActivityID : RecurSourceActivityId;

    /// <summary>
    /// Unspecified kinds are treated as server-local time, so JSON without an offset is not taken
    /// as UTC.
    /// </summary>
    [DirectMapProperty("OccurTime", PropertyMode.ReadWrite)]
    public DateTime StartTime
    {
      get { return startTime; }
      set
      {
        if (value.Kind == DateTimeKind.Unspecified)
          value = DateTime.SpecifyKind(value, DateTimeKind.Local);
        startTime = value;
        this.NotifyPropertyChanged(p => p.StartTime);
      }
    }

    [DirectMapProperty("OccurEndTime", PropertyMode.ReadWrite)]
    public DateTime EndTime
    {
      get { return endTime; }
      set
      {
        if (value.Kind == DateTimeKind.Unspecified)
          value = DateTime.SpecifyKind(value, DateTimeKind.Local);
        endTime = value;
        this.NotifyPropertyChanged(p => p.EndTime);
      }
    }

    [DirectMapProperty("ExternalId", PropertyMode.ReadWrite)]
    public string ExternalId { get { return externalId; } set { externalId = value; this.NotifyPropertyChanged(p => p.ExternalId); } }

    [DirectMapProperty("AccessorId", PropertyMode.Product)]
    public Guid AccessorId { get; set; }

    /// <summary>
    /// Lets callers choose the Details format before the Details property is read.
    /// </summary>
    public void SetTransformation(DetailFormats format)
    {
      Transform = format;
    }
  }
}
