/*
 * Shapes calendar output for one date: a Schedule carries the date as a string, counts and a list
 * of ScheduledItems. Each item describes one entry with its id, type, title, time span, details
 * and privacy flag.
 */
using System;
using System.Collections.Generic;

namespace act.web.api.models.Calendar
{
    public class Schedule
    {
        public string Date { get; set; }
        /// <summary>
        /// Nothing here ties Total to TotalActivities plus TotalHistories; whoever builds the
        /// object must keep them consistent.
        /// </summary>
        public int Total { get; set; }
        public int TotalActivities { get; set; }
        public int TotalHistories { get; set; }
        public IList<ScheduledItems> Items { get; set; }
    }

    public class ScheduledItems
    {
        public Guid Id {get; set;}
        /// <summary>
        /// RecordType is written to JSON as its enum member name rather than its number.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CalendarRecordTypes RecordType { get; set; }
        public string Title { get; set;}
        public double Duration { get; set; }
        public string DurationDisplay { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Details { get; set; }
        public bool IsPrivate { get; set; }
    }
    
}
