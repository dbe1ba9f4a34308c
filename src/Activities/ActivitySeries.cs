/*
 * Models a whole activity series from the core Activity entity, adding ID, alarm settings,
 * external id and a Duration to the shared BaseActivity members. StartTime and EndTime are
 * excluded from JSON, so clients see the series length only through Duration. Duration either
 * returns a stored value or falls back to the gap between the two times. Observable setters raise
 * NotifyPropertyChanged after storing.
 */
using System;
using System.Linq.Expressions;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Act.SDK.Mapping.Converters;
using Newtonsoft.Json;

namespace act.web.api.models.Activities
{
    [FromSDKEntityAttribute(typeof(Act.Framework.Activities.Activity))]
    public class ActivitySeries : BaseActivity<ActivitySeries>
    {
        /// <summary>
        /// Backing store for Duration; its zero default means no length has been set.
        /// </summary>
        private TimeSpan duration {get;set;}
        private DateTime startTime;
        private DateTime endTime;
        private String externalId;

        [DirectMapProperty("ActivityId", PropertyMode.ReadOnly)]
        public Guid ID { get; set; }

        [DirectMapProperty("IsAlarmCleared", PropertyMode.Read)]
        public Boolean IsAlarmCleared { get; set; }

        [DirectMapProperty("IsAlarmed", PropertyMode.Read)]
        public Boolean IsAlarmed { get; set; }

        [DirectMapProperty("LeadMinutes", PropertyMode.Read)]
        public Int32 LeadMinutes { get; set; }

        [DirectMapProperty("AlarmDue", PropertyMode.ReadOnly)]
        public String AlarmDue { get; set; }

        [JsonIgnore]
        [DirectMapProperty("OccurTime", PropertyMode.ReadOnly)]
        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                // Times with no kind are taken as local time before being stored.
                if (value.Kind == DateTimeKind.Unspecified)
                    value = DateTime.SpecifyKind(value, DateTimeKind.Local);
                startTime = value;
                NotifyPropertyChanged(p => p.StartTime);
            }
        }

        [JsonIgnore]
        [DirectMapProperty("OccurEndTime", PropertyMode.ReadOnly)]
        public DateTime EndTime
        {
            get { return endTime; }
            set
            {
                if (value.Kind == DateTimeKind.Unspecified)
                    value = DateTime.SpecifyKind(value, DateTimeKind.Local);
                endTime = value;
                NotifyPropertyChanged(p => p.EndTime);
            }
        }

        [DirectMapProperty("ExternalId", PropertyMode.Read)]
        public String ExternalId
        {
            get { return externalId; }
            set
            {
                externalId = value;
                NotifyPropertyChanged(p => p.ExternalId);
            }
        }

        /// <summary>
        /// A nonzero stored value wins; otherwise the length is computed, for example a start at
        /// 09:00 and an end at 10:30 give 1:30. Setting zero makes the getter compute the length
        /// again from the times.
        /// </summary>
        public TimeSpan Duration
        {
            get 
            {
                if (duration != default(TimeSpan))
                    return duration;

                return EndTime - StartTime;
            }
            set
            {
                duration = value;
                NotifyPropertyChanged(p => p.Duration);
            }
        }

        /// <summary>
        /// Sets the format the inherited Details property converts into.
        /// </summary>
        public void SetTransformation(DetailFormats format)
        {
            Transform = format;
        }
    }
}
