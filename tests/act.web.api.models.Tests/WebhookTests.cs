/*
 * Tests how WebhookRequest normalizes MonitorName and QueryOption as it is read, and how a
 * registration names itself and what it leaves out of the JSON. MonitorName survives only for the
 * Custom monitor, a blank QueryOption becomes null but still counts as sent, and the registration
 * Name is built from its monitor and trigger event.
 */
using act.web.api.models.WebHooks;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class WebhookTests
    {
        [Fact]
        public void MonitorNameQueryOptionAndRegistrationName()
        {
            var custom = Read<WebhookRequest>("{'Monitor':'Custom','TriggerEvent':'Updated','MonitorName':'Leads','QueryOption':'  '}");
            Assert.Equal("Leads", custom.MonitorName);
            // A QueryOption of only spaces reads as null.
            Assert.Null(custom.QueryOption);
            Assert.Equal("Custom", (string)Write(custom)["Monitor"]);

            var contacts = Read<WebhookRequest>("{'Monitor':'Contacts','MonitorName':'Leads','QueryOption':'$filter=x'}");
            // For a non-Custom monitor the sent MonitorName is replaced by the monitor's own name.
            Assert.Equal("Contacts", contacts.MonitorName);
            Assert.Equal("$filter=x", contacts.QueryOption);

            var registration = new RegistrationViewModel { Monitor = MonitorHooks.Opportunities, TriggerEvent = TriggerEvents.Created, CallbackToken = "secret" };
            // Monitor and trigger event, each lower-cased, joined with a slash.
            Assert.Equal("opportunities/created", registration.Name);
            // The key is absent, so the callback token is never written out.
            Assert.Null(Write(registration)["CallbackToken"]);
        }

        [Fact]
        public void QueryOptionOfWhiteSpaceOnlyIsNullButIsSent()
        {
            var request = Read<WebhookRequest>("{'QueryOption':'\\t\\n'}");
            Assert.Null(request.QueryOption);
            // The setter turned the value into null, yet QueryOption is still the one property
            // recorded as sent.
            Assert.Equal(new[] { "QueryOption" }, Sent(request));
        }
    }
}
