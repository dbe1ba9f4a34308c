/*
 * Checks the JSON form of ID fields. An empty string or null reads as the empty ID, the empty ID
 * writes as an empty string, and other IDs round trip as text.
 */
using System;
using act.web.api.models.Contacts;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class EmptyStringGuidTests
    {
        [Fact]
        public void EmptyIdsReadAndWriteAsEmptyStrings()
        {
            Assert.Equal(Guid.Empty, Read<Contact>("{'ID':''}").ID);
            Assert.Equal(Guid.Empty, Read<Contact>("{'ID':null}").ID);
            Assert.Equal("", (string)Write(new Contact())["ID"]);

            var id = Guid.NewGuid();
            var contact = Read<Contact>("{'ID':'" + id + "'}");
            Assert.Equal(id, contact.ID);
            Assert.Equal(id.ToString(), (string)Write(contact)["ID"]);
        }

        [Fact]
        public void OtherTokensAndBadStringsThrow()
        {
            // A number token throws ArgumentException, and a string that is not an ID throws
            // FormatException.
            Assert.Throws<ArgumentException>(() => Read<Contact>("{'ID':42}"));
            Assert.Throws<FormatException>(() => Read<Contact>("{'ID':'not-a-guid'}"));
        }
    }
}
