/*
 * Tests for the activity models: the occurrence key built from whichever activity ID is set plus
 * the start date, the series duration, recurrence day flags and typed days, the kind given to
 * recurrence dates, and how HTML details turn into plain text. Read and Write from Request carry
 * the models to and from JSON. SetTransformation is called before Details is read whenever plain
 * text is wanted.
 */
using System;
using System.Collections.Generic;
using act.web.api.models.Activities;
using act.web.api.models.Histories;
using act.web.api.models.Notes;
using Act.Framework.Activities;
using Act.SDK.Mapping.Converters;
using Xunit;
using static act.web.api.models.Activities.RecurDay;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class ActivityTests
    {
        /// <summary>
        /// Three distinct random IDs, so each assertion shows which one the key picked.
        /// </summary>
        private static readonly Guid Source = Guid.NewGuid(), Master = Guid.NewGuid(), Activity = Guid.NewGuid();
        private static readonly DateTime Start = new DateTime(2027, 1, 4, 9, 0, 0);

        [Fact]
        public void OccurrenceKeyPrefersRecurSourceThenMasterThenActivity()
        {
            var occurrence = new ActivityOccurrence { RecurSourceActivityId = Source, MasterActivityId = Master, ActivityID = Activity, StartTime = Start };
            // The key is the chosen ID followed by the start date as month, day and four-digit
            // year with no separators. The recur source ID wins while it is set, and it is also
            // the series ID.
            Assert.Equal(Source + "01042027", occurrence.ID);
            Assert.Equal(Source, occurrence.SeriesID);

            occurrence.RecurSourceActivityId = Guid.Empty;
            Assert.Equal(Master + "01042027", occurrence.ID);
            // With the recur source empty, the key falls to the master ID. The series ID skips the
            // master and uses the activity ID instead.
            Assert.Equal(Activity, occurrence.SeriesID);

            occurrence.MasterActivityId = Guid.Empty;
            Assert.Equal(Activity + "01042027", occurrence.ID);

            // With every ID empty, the key is an empty string, not the date alone.
            Assert.Equal("", new ActivityOccurrence { StartTime = Start }.ID);
        }

        [Fact]
        public void OccurrenceKeySetterReadsBackTheActivityId()
        {
            // Setting the key reads the activity ID back out of its leading 36 characters.
            var occurrence = Read<ActivityOccurrence>("{'ID':'" + Activity + "01042027'}");
            Assert.Equal(Activity, occurrence.ActivityID);

            // A value too short to hold an ID leaves ActivityID unchanged. Forty-four characters
            // of non-hex text, 36 for the ID plus 8 for the date, reach the parse and throw.
            occurrence.ID = "short";
            Assert.Equal(Activity, occurrence.ActivityID);
            Assert.Throws<FormatException>(() => occurrence.ID = new string('x', 44));
        }

        [Fact]
        public void SeriesDurationPrefersTheStoredValue()
        {
            var series = new ActivitySeries { StartTime = Start, EndTime = Start.AddMinutes(90) };
            // No duration is stored, so it is derived as end minus start: 90 minutes.
            Assert.Equal(TimeSpan.FromMinutes(90), series.Duration);

            series.Duration = TimeSpan.FromHours(2);
            Assert.Equal(TimeSpan.FromHours(2), series.Duration);

            var json = Write(series);
            // Only the duration is written, as hours, minutes and seconds; the start and end times
            // stay out of the JSON.
            Assert.Equal("02:00:00", (string)json["Duration"]);
            Assert.Null(json["StartTime"]);
            Assert.Null(json["EndTime"]);

            series.Duration = TimeSpan.Zero;
            // A zero duration counts as unset, so the derived 90 minutes comes back.
            Assert.Equal(TimeSpan.FromMinutes(90), series.Duration);
        }

        [Fact]
        public void RecurrenceDaysReadAndWriteTheDayFlags()
        {
            var spec = Read<RecurSpec>("{'SeriesStart':'2027-01-04T09:00:00','RecurType':'Weekly','Day':{'DaysOfWeek':['Monday','Friday','Monday']}}");
            // Monday is 2 and Friday is 32, so the two days give 34. The repeated Monday is
            // counted once, and the written list holds each day once.
            Assert.Equal(34, spec.Day.DayAsInt);
            Assert.Equal(ActivityRecurDayType.DayOfWeek, spec.Day.DayType);
            // A date given with no kind in the JSON becomes local time.
            Assert.Equal(DateTimeKind.Local, spec.SeriesStart.Kind);
            Assert.Equal(new[] { "Monday", "Friday" }, Write(spec)["Day"]["DaysOfWeek"].ToObject<string[]>());

            // 42 is Monday 2, Wednesday 8 and Friday 32. The extra 128 bit names no day, so only
            // the three days are listed. The typed day reads as 0 while days of week are in use.
            var day = new RecurDay { DayType = ActivityRecurDayType.DayOfWeek, DayAsInt = 42 | 128 };
            Assert.Equal(new List<NamedDayAsFlags> { NamedDayAsFlags.Monday, NamedDayAsFlags.Wednesday, NamedDayAsFlags.Friday }, day.DaysOfWeek);
            Assert.Equal((ActivityRecurTypedDay)0, day.TypedDay);

            // An empty list leaves the stored flags as they were, the 128 bit included.
            day.DaysOfWeek = new List<NamedDayAsFlags>();
            Assert.Equal(170, day.DayAsInt);
        }

        [Fact]
        public void TypedDayReplacesWeekdaysAndIgnoresZero()
        {
            var day = new RecurDay { DaysOfWeek = new List<NamedDayAsFlags> { NamedDayAsFlags.Sunday } };
            // Setting a typed day switches the day type and clears the weekday list.
            day.TypedDay = ActivityRecurTypedDay.Weekday;
            Assert.Equal(ActivityRecurDayType.TypedDay, day.DayType);
            Assert.Null(day.DaysOfWeek);

            // A typed day of zero is ignored, and the typed day is written to JSON by name.
            day.TypedDay = 0;
            Assert.Equal(ActivityRecurTypedDay.Weekday, day.TypedDay);
            Assert.Equal("Weekday", (string)Write(day)["TypedDay"]);
        }

        [Fact]
        public void RecurrenceDatesKeepAGivenKind()
        {
            var utc = new DateTime(2027, 1, 4, 9, 0, 0, DateTimeKind.Utc);
            var spec = new RecurSpec { SeriesEnd = utc };
            // A UTC kind survives, while an unspecified kind is read back as local.
            Assert.Equal(DateTimeKind.Utc, spec.SeriesEnd.Kind);
            Assert.Equal(DateTimeKind.Local, new ActivityOccurrence { EndTime = new DateTime(2027, 1, 4) }.EndTime.Kind);
        }

        [Fact]
        public void StoredHtmlDetailsComeBackAsPlainText()
        {
            // The Untitled title element is dropped, closing p tags and br become line breaks, and
            // entities are decoded.
            var occurrence = Read<ActivityOccurrence>("{'Details':'<html><title>Untitled</title><p>Agenda</p><p>Deals &amp; steps<br>Q&amp;A</p></html>'}");
            occurrence.SetTransformation(DetailFormats.PlainText);
            Assert.Equal("Agenda\nDeals & steps\nQ&A", occurrence.Details);

            // Closing div and li tags also break lines, and the remaining tags are stripped.
            var series = new ActivitySeries { Details = "<div>One</div><ul><li>Two</li></ul>" };
            series.SetTransformation(DetailFormats.PlainText);
            Assert.Equal("One\nTwo", series.Details);
        }

        [Fact]
        public void PlainDetailsPassAndUntitledTitlesAreDropped()
        {
            var series = new ActivitySeries();
            series.SetTransformation(DetailFormats.PlainText);
            // Text set after the transformation and holding no markup is kept as given: 5 < 6 is
            // not a tag, and &amp; is not decoded.
            series.Details = "Call back 5 < 6";
            Assert.Equal("Call back 5 < 6", series.Details);
            var edited = new ActivitySeries { Details = "<p>Old</p>" };
            edited.SetTransformation(DetailFormats.PlainText);
            edited.Details = "Type &amp; for an ampersand";
            Assert.Equal("Type &amp; for an ampersand", edited.Details);

            // History and Note keep their HTML but lose an Untitled title; a null note stays null.
            Assert.Equal("<html><p>Hi</p></html>", new History { Details = "<html><title>Untitled</title><p>Hi</p></html>" }.Details);
            Assert.Equal("<p>Hi</p>", new Note { NoteText = "<title>Untitled</title><p>Hi</p>" }.NoteText);
            Assert.Null(new Note { NoteText = null }.NoteText);
        }
    }
}
