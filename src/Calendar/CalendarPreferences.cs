/*
 * Plain holder for calendar settings with no mapping attributes or logic. Ranges such as the
 * number of work-week days or the calendar increments are not checked here, so any validation must
 * happen where the object is filled or read.
 */
using System;

namespace act.web.api.models.Calendar
{
    public class CalendarPreferences
    {

        public DayOfWeek FirsDayOfWorkWeek { get; set; }

        public int NumberOfWorkWeekDays { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTme { get; set; }

        public int DailyCalendarIncrement { get; set; }

        public int WorkWeekCalendarIncrement { get; set; }

        public DayOfWeek FirsDayOfWeek { get; set; }

        public int FirstWeekOfYearMonth { get; set; }

        public int FirstWeekOfYearDay { get; set; }

        public string CalendarShowOn { get; set; }

        public string EnablePopupsFor { get; set; }

        public int ActivityDurationBanner { get; set; }

        public bool DisplayEvents { get; set; }

    }
}
