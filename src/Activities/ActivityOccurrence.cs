/*
 * Models one dated occurrence of an activity, read from the core Activity entity through
 * DirectMapProperty attributes, and adds identity, alarm and time fields to the shared
 * BaseActivity members. The ID getter builds a string key from whichever of the recurrence source,
 * master or activity guid is set, followed by the occurrence date, while the setter only writes
 * ActivityID back. Observable setters store the value and then call NotifyPropertyChanged with
 * that property. SetTransformation picks the format that the inherited Details property converts
 * text into.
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
    public class ActivityOccurrence : BaseActivity<ActivityOccurrence>
    {
        private bool isAlarmed;
        private int leadMinutes;
        private DateTime startTime;
        private DateTime endTime;
        private String externalId;

        [DirectMapProperty("ActivityId", PropertyMode.ReadOnly)]
        [JsonIgnore]
        public Guid ActivityID { get; set; }

        [DirectMapProperty("MasterActivityId", PropertyMode.ReadOnly)]
        [JsonIgnore]
        public Guid MasterActivityId { get; set; }

        [JsonIgnore]
        [DirectMapProperty("RecurSourceActivityId", PropertyMode.ReadOnly)]
        public Guid RecurSourceActivityId{ get; set;}

        /// <summary>
        /// The getter prefers RecurSourceActivityId, then MasterActivityId, then ActivityID, and
        /// appends StartTime as MMddyyyy, so a 36-character guid becomes a 44-character key; with
        /// every guid empty it returns an empty string. The same series therefore yields a
        /// different key for each occurrence day.
        /// </summary>
        public String ID
        {
            get {
                // first see if the activity itself is an occurrence
                Guid localID = RecurSourceActivityId;
                // not an occurrence, maybe it's a master
                if (localID == Guid.Empty)
                    localID = MasterActivityId;
                // not an occurrence or master, use activity ID
                if (localID == Guid.Empty)
                    localID = ActivityID;
                // check for empty guid (bad things!)
                if (localID == default(Guid))
                    return "";
                return String.Concat(localID, StartTime.ToString("MMddyyyy"));
            }
            // Only the first 36 characters are parsed, so the date suffix is dropped and only
            // ActivityID is set; shorter or null values are ignored, and a 36-character prefix
            // that is not a guid makes Guid.Parse throw.
            set
            {
                if (value != null && value.Length >= 36)
                    ActivityID = Guid.Parse(value.Substring(0, 36));
            }
        }


        [DirectMapProperty("IsCleared", PropertyMode.ReadOnly)]
        public bool IsCleared { get; set; }

        [DirectMapProperty("IsAlarmCleared", PropertyMode.Read)]
        public Boolean IsAlarmCleared { get; set; }

        [DirectMapProperty("IsAlarmed", PropertyMode.Read)]
        public Boolean IsAlarmed
        {
            get { return isAlarmed; }
            set
            {
                isAlarmed = value;
                NotifyPropertyChanged(p => p.IsAlarmed);
            }
        }

        [DirectMapProperty("LeadMinutes", PropertyMode.Read)]
        public Int32 LeadMinutes
        {
            get { return leadMinutes; }
            set
            {
                leadMinutes = value;
                NotifyPropertyChanged(p => p.LeadMinutes);
            }
        }

        [DirectMapProperty("AlarmDue", PropertyMode.ReadOnly)]
        public String AlarmDue { get; set; }

        /// <summary>
        /// Unlike ID, this skips MasterActivityId and adds no date, so every occurrence of a
        /// recurring series reports the same guid.
        /// </summary>
        public Guid SeriesID
        {
            get
            {
                if (RecurSourceActivityId != Guid.Empty)
                    return RecurSourceActivityId;
                else
                    return ActivityID;
            }
        }

        [DirectMapProperty("OccurTime", PropertyMode.Read)]
        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                // Times with no kind are taken as local time, while UTC and local values keep
                // their kind.
                if (value.Kind == DateTimeKind.Unspecified)
                    value = DateTime.SpecifyKind(value, DateTimeKind.Local);
                startTime = value;
                NotifyPropertyChanged(p => p.StartTime);
            }
        }

        [DirectMapProperty("OccurEndTime", PropertyMode.Read)]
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

        [DirectMapProperty("AccessorId", PropertyMode.ReadOnly)]
        public Guid AccessorId { get; set; }

        /// <summary>
        /// Sets the format that Details converts its stored text into on the next read or write.
        /// </summary>
        public void SetTransformation(DetailFormats format)
        {
            Transform = format;
        }
    }
}
