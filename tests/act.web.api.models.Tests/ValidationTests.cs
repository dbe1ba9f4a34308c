/*
 * Deserializes request bodies with Request.Read and checks the messages that data-annotation
 * validation gives through Request.Errors. Lists of linked records are judged on what was sent:
 * the same empty list can fail or pass depending on which other lists came with it. Other tests
 * cover required fields, length limits and a value rejected by the deserializer before validation
 * runs.
 */
using System;
using act.web.api.models.Activities;
using act.web.api.models.ActivityWithContacts;
using act.web.api.models.Database;
using act.web.api.models.Histories;
using act.web.api.models.MarketingAutomation;
using act.web.api.models.MetaData.Picklists;
using act.web.api.models.MetaData.Schema;
using act.web.api.models.Notes;
using Newtonsoft.Json;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class ValidationTests
    {
        /// <summary>
        /// A one-element contact list used wherever a filled list of linked records is needed.
        /// </summary>
        private const string OneContact = "[{'ID':'6f1c2a0e-3b4d-4e5f-8a9b-0c1d2e3f4a5b'}]";

        [Fact]
        public void EmptiedLinkedListsFailAndFilledOrUnsentOnesPass()
        {
            // Sending Contacts as an empty array fails; leaving it out passes, as the
            // ActivityOccurrence case shows.
            Assert.Equal(new[] { "Contacts requires at least one item." }, Errors(Read<ActivitySeries>("{'Subject':'Call','Contacts':[]}")));
            // Only Groups was sent and it is empty, so the group rule fails; its message names all
            // four lists, separated by commas with "or" before the last.
            Assert.Equal(new[] { "At least one of these (Companies, Contacts, Groups, or Opportunities) requires an item" },
                Errors(Read<Note>("{'NoteText':'x','Groups':[]}")));
            // One filled list in the group is enough, even when another sent list is empty.
            Assert.Empty(Errors(Read<History>("{'Groups':[],'Contacts':" + OneContact + "}")));
            Assert.Empty(Errors(Read<ActivityOccurrence>("{'Subject':'Call'}")));
            Assert.Empty(Errors(Read<ActivitySeriesWithContacts>("{'NewContacts':[]}")));
            // Contacts emptied but NewContacts filled passes.
            Assert.Empty(Errors(Read<ActivitySeriesWithContacts>("{'Contacts':[],'NewContacts':[{'FullName':'Ann Lee','EmailAddress':'ann@example.com'}]}")));
        }

        [Fact]
        public void TwoNamesAreJoinedWithOr()
        {
            // With only two names the message joins them with "or" and no comma.
            Assert.Equal(new[] { "At least one of these (Contacts or NewContacts) requires an item" },
                Errors(Read<ActivitySeriesWithContacts>("{'Contacts':[],'NewContacts':[]}")));
        }

        [Fact]
        public void ListsSentAsNullStillCountAsSent()
        {
            // Sending null for a linked list counts as sending it, giving the same single error as
            // an empty array.
            Assert.Single(Errors(Read<Note>("{'Companies':null}")));
        }

        [Fact]
        public void RequestsWithMissingOrLongValuesFail()
        {
            // The limit is inclusive: 33 characters fails and 32 passes.
            Assert.Equal(new[] { "Database Name cannot be longer than 32 characters." },
                Errors(Read<NewDatabaseRequest>("{'DatabaseName':'" + new string('d', 33) + "','Username':'u','Password':'p'}")));
            Assert.Empty(Errors(Read<NewDatabaseRequest>("{'DatabaseName':'" + new string('d', 32) + "','Username':'u','Password':'p'}")));
            // A CampaignName of one space counts as missing, like the absent CampaignId, and the
            // two errors come in this order.
            Assert.Equal(new[] { "The CampaignId field is required.", "The CampaignName field is required." },
                Errors(Read<MarketingAutomationEmail>("{'EmailId':'6f1c2a0e-3b4d-4e5f-8a9b-0c1d2e3f4a5b','CampaignName':' '}")));
            Assert.Equal(new[] { "The Name field is required." }, Errors(Read<CreateDropDownList>("{'Type':'Text'}")));
            // IsTypeAhead must be present even though the other flags are sent.
            Assert.Equal(new[] { "The IsTypeAhead field is required." },
                Errors(Read<AssignPicklist>("{'IsLimitToList':true,'IsMultiSelect':false,'ShowDescription':true}")));
            Assert.Equal(new[] { "The Name field is required." }, Errors(Read<NewColumn>("{'Type':'Email'}")));
            // 129 characters is one over the 128 allowed for Location, and the error uses this
            // message instead of a generic length message.
            Assert.Equal(new[] { "Data truncation:  Data is too long for column 'location'.  Maximum data size is '128' characters." },
                Errors(Read<ActivitySeries>("{'Location':'" + new string('l', 129) + "'}")));
        }

        [Fact]
        public void ClearActivityTimesCannotBeSentAsNull()
        {
            // A null time fails while the JSON is read, so Errors never sees this body.
            Assert.Throws<JsonSerializationException>(() => Read<ClearActivity>("{'StartTime':null,'EndTime':'2027-01-04T10:00:00'}"));
            Assert.Empty(Errors(Read<ClearActivity>("{'StartTime':'2027-01-04T09:00:00','EndTime':'2027-01-04T10:00:00'}")));
        }
    }
}
