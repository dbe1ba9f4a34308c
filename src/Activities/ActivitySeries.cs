using System;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Act.SDK.Mapping.Attributes;
using act.web.api.models.Attachments;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Groups;
using act.web.api.models.Opportunities;
using act.web.api.models.Utilities;
using Act.Framework.Activities;
using Act.SDK.Mapping.Converters;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.Activities
{
  /// <summary>
  /// Describes a whole repeating series rather than one occurrence. The series Id comes from the
  /// native ActivityId.
  /// </summary>
  [FromSDKEntity(typeof(Activity))]
  public class ActivitySeries : BaseActivity<ActivitySeries>
  {
    #region FIELDS
    private DateTime startTime;
    private DateTime endTime;
    private string externalId;
    #endregion

    #region PROPERTIES
    [DirectMapProperty("ActivityId", PropertyMode.Product)]
    public Guid ID { get; set; }

    [DirectMapProperty("IsAlarmCleared", PropertyMode.ReadWrite)]
    public bool IsAlarmCleared { get; set; }

    [DirectMapProperty("IsAlarmed", PropertyMode.ReadWrite)]
    public bool IsAlarmed { get; set; }

    [DirectMapProperty("LeadMinutes", PropertyMode.ReadWrite)]
    public int LeadMinutes { get; set; }

    [DirectMapProperty("AlarmDue", PropertyMode.Product)]
    public string AlarmDue { get; set; }

    /// <summary>
    /// Hidden from JSON; clients receive Duration and the RecurSpec dates instead.
    /// </summary>
    [JsonIgnore, DirectMapProperty("OccurTime", PropertyMode.Product)]
    public DateTime StartTime
    {
      get { return startTime; }
      set
      {
        if (value.Kind == DateTimeKind.Unspecified)
          value = DateTime.SpecifyKind(value, DateTimeKind.Local);
        startTime = value;
        this.NotifyPropertyChanged(p => StartTime);
      }
    }

    [JsonIgnore, DirectMapProperty("OccurEndTime", PropertyMode.Product)]
    public DateTime EndTime
    {
      get { return endTime; }
      set
      {
        if (value.Kind == DateTimeKind.Unspecified)
          value = DateTime.SpecifyKind(value, DateTimeKind.Local);
        endTime = value;
        this.NotifyPropertyChanged(p => EndTime);
      }
    }

    [DirectMapProperty("ExternalId", PropertyMode.ReadWrite)]
    public string ExternalId { get { return externalId; } set { externalId = value; this.NotifyPropertyChanged(p => ExternalId); } }

    /// <summary>
    /// Zero means unset, and Duration then falls back to EndTime minus StartTime. For example, 9:00
    /// to 10:30 gives 1:30. An explicit duration of zero therefore cannot be stored.
    /// </summary>
    private TimeSpan duration { get; set; }
    public TimeSpan Duration
    {
      get
      {
        if (duration == default(TimeSpan))
        {
          return EndTime - StartTime;
        }
        return duration;
      }
      set
      {
        duration = value;
        this.NotifyPropertyChanged(p => p.Duration);
      }
    }

    #endregion

    /// <summary>
    /// Sets the Details format used before the property is read.
    /// </summary>
    public void SetTransformation(DetailFormats format)
    {
      Transform = format;
    }
  }
}
