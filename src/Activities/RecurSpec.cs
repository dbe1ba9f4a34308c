/*
 * Describes the recurrence pattern of an activity: the series start and end, whether it ends, the
 * period, the frequency, the month and the day rule in Day. The date setters treat times with no
 * kind as local, and each observable setter raises change notification. SeriesStart maps to the
 * activity's StartTime, while the other mapped members read nested RecurSpec fields of the core
 * entity. Day is a plain property, so replacing it raises no notification.
 */
using System;
using System.Linq.Expressions;

using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using Act.Framework.Activities;

namespace act.web.api.models.Activities
{
    [FromSDKEntityAttribute(typeof(Activity))]
    public class RecurSpec : DeltaBase<RecurSpec>
    {
        private DateTime seriesStart;
        private DateTime seriesEnd;
        private Boolean isEndless;
        private Int32 month;
        private Int32 frequency;
        private ActivityRecurPeriod recurType;

        [DirectMapProperty("StartTime", PropertyMode.Read)]
        public DateTime SeriesStart
        {
            get { return seriesStart; }
            set
            {
                // Times with no kind are taken as local time, matching the other activity models.
                if (value.Kind == DateTimeKind.Unspecified)
                    value = DateTime.SpecifyKind(value, DateTimeKind.Local);
                seriesStart = value;
                NotifyPropertyChanged(p => p.SeriesStart);
            }
        }

        /// <summary>
        /// Replacing Day raises no change notification; the RecurDay object raises its own
        /// notifications for its fields.
        /// </summary>
        public RecurDay Day { get; set; }

        [DirectMapProperty("RecurSpec.EndDate", PropertyMode.Read)]
        public DateTime SeriesEnd
        {
            get { return seriesEnd; }
            set
            {
                // Times with no kind are taken as local time before being stored.
                if (value.Kind == DateTimeKind.Unspecified)
                    value = DateTime.SpecifyKind(value, DateTimeKind.Local);
                seriesEnd = value;
                NotifyPropertyChanged(p => p.SeriesEnd);
            }
        }

        [DirectMapProperty("RecurSpec.IsEndless", PropertyMode.Read)]
        public Boolean IsEndless
        {
            get { return isEndless; }
            set
            {
                isEndless = value;
                NotifyPropertyChanged(p => p.IsEndless);
            }
        }

        [DirectMapProperty("RecurSpec.Month", PropertyMode.Read)]
        public int Month
        {
            get { return month; }
            set
            {
                month = value;
                NotifyPropertyChanged(p => p.Month);
            }
        }

        [DirectMapProperty("RecurSpec.Frequency", PropertyMode.Read)]
        public int Frequency
        {
            get { return frequency; }
            set
            {
                frequency = value;
                NotifyPropertyChanged(p => p.Frequency);
            }
        }

        [DirectMapProperty("RecurSpec.Period", PropertyMode.Read)]
        [JsonConverter(typeof(StringEnumConverter))]
        public ActivityRecurPeriod RecurType
        {
            get { return recurType; }
            set
            {
                recurType = value;
                NotifyPropertyChanged(p => p.RecurType);
            }
        }
    }
}
