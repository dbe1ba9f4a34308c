using System;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework.Activities;
using act.web.api.models.Attachments;
using act.web.api.models.Companies;
using act.web.api.models.Contacts;
using act.web.api.models.Groups;
using act.web.api.models.Opportunities;
using act.web.api.models.Utilities;
using Act.SDK.Mapping.Converters;

namespace act.web.api.models.Activities
{
  /// <summary>
  /// AllActivityV2 PUT RecurSpec
  /// </summary>
  
  [FromSDKEntity(typeof(Activity))]
  public class RecurSpec : DeltaBase<RecurSpec>
  {
    #region FIELDS
    private DateTime seriesStart;
    private DateTime seriesEnd;
    private bool isEndless;
    private int month;
    private int frequency;
    private ActivityRecurPeriod recurType;
    #endregion

    #region PROPERTIES
    /// <summary>
    /// Unlike the other fields, this maps to the activity's StartTime, not to a RecurSpec
    /// sub-field.
    /// </summary>
    [DirectMapProperty("StartTime", PropertyMode.ReadWrite)]
    public DateTime SeriesStart
    {
      get { return seriesStart; }
      set
      {
        if (value.Kind == DateTimeKind.Unspecified)
          value = DateTime.SpecifyKind(value, DateTimeKind.Local);
        seriesStart = value;
        this.NotifyPropertyChanged(p => SeriesStart);
      }
    }

    /// <summary>
    /// Not mapped directly; the RecurDay properties carry their own RecurSpec paths.
    /// </summary>
    public RecurDay Day { get; set; }

    /// <summary>
    /// Unspecified kinds become Local here, matching the start time, so both ends of the series are
    /// compared in the same kind.
    /// </summary>
    [DirectMapProperty("RecurSpec.EndDate", PropertyMode.ReadWrite)]
    public DateTime SeriesEnd
    {
      get { return seriesEnd; }
      set
      {
        if (value.Kind == DateTimeKind.Unspecified)
          value = DateTime.SpecifyKind(value, DateTimeKind.Local);
        seriesEnd = value;
        this.NotifyPropertyChanged(p => SeriesEnd);
      }
    }

    /// <summary>
    /// When true, SeriesEnd is not the end of the series.
    /// </summary>
    [DirectMapProperty("RecurSpec.IsEndless", PropertyMode.ReadWrite)]
    public bool IsEndless { get { return isEndless; } set { isEndless = value; this.NotifyPropertyChanged(p => IsEndless); } }

    [DirectMapProperty("RecurSpec.Month", PropertyMode.ReadWrite)]
    public int Month { get { return month; } set { month = value; this.NotifyPropertyChanged(p => Month); } }

    /// <summary>
    /// Interval counted in RecurType periods, for example every 2 weeks.
    /// </summary>
    [DirectMapProperty("RecurSpec.Frequency", PropertyMode.ReadWrite)]
    public int Frequency { get { return frequency; } set { frequency = value; this.NotifyPropertyChanged(p => Frequency); } }

    [DirectMapProperty("RecurSpec.Period", PropertyMode.ReadWrite)]
    [JsonConverter(typeof(StringEnumConverter))]
    public ActivityRecurPeriod RecurType { get { return recurType; } set { recurType = value; this.NotifyPropertyChanged(p => RecurType); } }
    #endregion
  }
}
