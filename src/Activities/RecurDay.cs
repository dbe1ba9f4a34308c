/*
 * Describes which day a recurrence falls on as an integer, DayAsInt, whose meaning depends on
 * DayType. DaysOfWeek and TypedDay are two views over that integer: each one reads it only when
 * DayType matches its own kind, and each one sets both DayType and DayAsInt when written. Because
 * both views write the same two fields, whichever is assigned later replaces the other. DayType,
 * DayAsInt and Ordinal are the stored members and raise change notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Act.Framework.Activities;

namespace act.web.api.models.Activities
{
    public class RecurDay : DeltaBase<RecurDay>
    {
        private Int32 dayAsInt;
        private ActivityRecurDayType dayType;
        private ActivityRecurModifier ordinal;

        [DirectMapProperty("RecurSpec.Day.DayAsInt", PropertyMode.ReadOnly)]
        public Int32 DayAsInt
        {
            get { return dayAsInt; }
            set
            {
                dayAsInt = value;
                NotifyPropertyChanged(p => p.DayAsInt);
            }
        }
        // get days in flags format if day type is daysofweek
        public List<NamedDayAsFlags> DaysOfWeek
        {
            // For the day-of-week type, each defined flag set in DayAsInt is listed, for example
            // 42 = 2 + 8 + 32 gives Monday, Wednesday and Friday; bits that match no named day are
            // dropped, and any other DayType yields null.
            get {
                if (DayType == ActivityRecurDayType.DayOfWeek)
                {
                    var flags = (NamedDayAsFlags)DayAsInt;
                    return System.Enum.GetValues(typeof(NamedDayAsFlags))
                        .Cast<System.Enum>()
                        .Where(e => flags.HasFlag(e))
                        .Cast<NamedDayAsFlags>()
                        .ToList();
                }
                return null;
            }
            set
            {
                // A null or empty list is ignored and leaves the earlier day settings unchanged;
                // otherwise all days are ORed together, so duplicates have no effect.
                if (value != null && value.Count > 0)
                {
                    DayType = ActivityRecurDayType.DayOfWeek;
                    NamedDayAsFlags tmpDay = value[0];
                    for (int i = 1; i < value.Count; i++)
                    {
                        tmpDay |= value[i];
                    }
                    DayAsInt = (int)tmpDay;
                }
            }
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public ActivityRecurTypedDay TypedDay
        {
            // Returns 0 unless DayType is TypedDay, and the setter ignores 0, so writing 0 never
            // clears an existing typed day.
            get
            {
                if (DayType == ActivityRecurDayType.TypedDay)
                    return (ActivityRecurTypedDay)DayAsInt;
                return 0;
            }
            set
            {
                if (value != 0)
                {
                    DayType = ActivityRecurDayType.TypedDay;
                    DayAsInt = (int)value;
                }
            }
        }

        [DirectMapProperty("RecurSpec.DayType", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ActivityRecurDayType DayType
        {
            get
            {
                return dayType;
            }
            set
            {
                dayType = value;
                NotifyPropertyChanged(p => p.DayType);
            }
            
        }

        [JsonConverter(typeof(StringEnumConverter))]
        [DirectMapProperty("RecurSpec.Modifier", PropertyMode.Read)]
        public ActivityRecurModifier Ordinal
        {
            get { return ordinal; }
            set
            {
                ordinal = value;
                NotifyPropertyChanged(p => p.Ordinal);
            }
        }

        /// <summary>
        /// Each day is its own bit, so any set of weekdays fits in DayAsInt, from 1 for Sunday
        /// alone to 127 for all seven.
        /// </summary>
        [System.Flags]
        [JsonConverter(typeof(StringEnumConverter))]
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
