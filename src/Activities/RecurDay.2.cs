using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.Framework.Activities;

namespace act.web.api.models.Activities
{
  /// <summary>
  /// Day rule of a recurrence. DayAsInt is read either as weekday flags or as a typed day,
  /// depending on DayType.
  /// </summary>
  public class RecurDay : DeltaBase<RecurDay>
  {
    #region FIELDS
    private int dayAsInt;
    private ActivityRecurDayType dayType;
    private ActivityRecurModifier ordinal;
    #endregion

    #region PROPERTIES
    [DirectMapProperty("RecurSpec.Day.DayAsInt", PropertyMode.Product)]
    public int DayAsInt { get { return dayAsInt; } set { dayAsInt = value; this.NotifyPropertyChanged(p => p.DayAsInt); } }

    public List<NamedDayAsFlags> DaysOfWeek
    {
      get
      {
        // Returns null unless DayType is DayNames, so the typed-day and named-day views are
        // exclusive.
        if (DayType == ActivityRecurDayType.DayNames)
        {
          NamedDayAsFlags flags = (NamedDayAsFlags)DayAsInt;
          return Enum.GetValues(typeof(NamedDayAsFlags)).Cast<Enum>().Where(e => flags.HasFlag(e)).Cast<NamedDayAsFlags>().ToList<NamedDayAsFlags>();
        }
        else
        {
          return null;
        }
      }

      set
      {
        // A null or empty list changes nothing; it does not clear the days. Any non-empty list
        // switches DayType to DayNames. For example, Monday plus Friday gives 2|32 = 34.
        if (value != null && value.Count > 0)
        {
          DayType = ActivityRecurDayType.DayNames;

          NamedDayAsFlags flags = value[0];
          for (int i = 1; i < value.Count; i++)
          {
            flags = flags | value[i];
          }

          DayAsInt = (int)flags;
        }
      }
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public ActivityRecurTypedDay TypedDay
    {
      get
      {
        // WeekDay doubles as the value meaning "not a typed day".
        return DayType == ActivityRecurDayType.TypedDay ? (ActivityRecurTypedDay)DayAsInt : ActivityRecurTypedDay.WeekDay;
      }
      set
      {
        // Because WeekDay is the sentinel, assigning WeekDay is ignored and cannot be stored
        // through this property.
        if (value != ActivityRecurTypedDay.WeekDay)
        {
          DayType = ActivityRecurDayType.TypedDay;
          DayAsInt = (int)value;
        }
      }
    }

    [DirectMapProperty("RecurSpec.DayType", PropertyMode.Product)]
    [JsonConverter(typeof(StringEnumConverter))]
    public ActivityRecurDayType DayType { get { return dayType; } set { dayType = value; this.NotifyPropertyChanged(p => p.DayType); } }

    [DirectMapProperty("RecurSpec.Modifier", PropertyMode.ReadWrite)]
    [JsonConverter(typeof(StringEnumConverter))]
    public ActivityRecurModifier Ordinal { get { return ordinal; } set { ordinal = value; this.NotifyPropertyChanged(p => p.Ordinal); } }
    #endregion

    /// <summary>
    /// Values are bit flags, so they must stay powers of two for combinations such as 34 to decode
    /// uniquely.
    /// </summary>
    [Flags, JsonConverter(typeof(StringEnumConverter))]
    public enum NamedDayAsFlags
    {
      Sunday = 1,
      Monday = 2,
      Tuesday = 4,
      Wednesday = 8,
      Thursday = 16,
      Friday = 32,
      Saturday = 64
    }
  }
}
