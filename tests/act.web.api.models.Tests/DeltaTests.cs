/*
 * Checks change tracking on models read from JSON: which sent properties get recorded, that the
 * list stays out of the written JSON, and that PropertyChanged fires on every set.
 */
using System.Collections.Generic;
using act.web.api.models.Activities;
using act.web.api.models.Contacts;
using act.web.api.models.Opportunities;
using act.web.api.models.WebHooks;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class DeltaTests
    {
        [Fact]
        public void PartialUpdateListsExactlyTheSentProperties()
        {
            var contact = Read<Contact>("{'FirstName':'Ann','Company':'Acme','IsFavorite':true,'ContactType':'Lead','BusinessAddress':{'City':'Oslo'}}");

            // FirstName is recorded as FullName, and ContactType is sent but not recorded. The
            // nested address is not listed here; it keeps its own list instead.
            Assert.Equal(new[] { "FullName", "Company", "IsFavorite" }, Sent(contact));
            Assert.Equal(new[] { "City" }, Sent(contact.BusinessAddress));
            Assert.Null(Write(contact)["ChangedProperties"]);
        }

        [Fact]
        public void PropertyChangedFiresWithTheName()
        {
            var request = new WebhookRequest();
            var names = new List<string>();
            request.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            request.CallbackUrl = "https://example.com/hook";
            request.CallbackUrl = "https://example.com/other";

            // The event fires on each set, but the name is recorded only once.
            Assert.Equal(new[] { "CallbackUrl", "CallbackUrl" }, names);
            Assert.Equal(new[] { "CallbackUrl" }, Sent(request));
        }

        [Fact]
        public void InstanceLambdasAndUntrackedMembers()
        {
            var series = Read<ActivitySeries>("{'Location':'Room 1','IsTimeless':true,'ScheduledBy':'Ann'}");
            // ScheduledBy is sent but not recorded.
            Assert.Equal(new[] { "Location", "IsTimeless" }, Sent(series));

            var opportunity = Read<Opportunity>("{'Name':'Deal','Manager':'Ann','IsPrivate':true}");
            // On an opportunity, Manager and IsPrivate are not recorded; only Name is.
            Assert.Equal(new[] { "Name" }, Sent(opportunity));
        }
    }
}
