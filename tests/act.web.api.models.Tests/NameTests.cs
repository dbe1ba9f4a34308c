/*
 * Checks how contact and new user names are built: a stored full name wins, otherwise the
 * non-blank name parts are joined. Also checks the personal e-mail alias and the display name of
 * an embedded contact.
 */
using act.web.api.models.Contacts;
using act.web.api.models.Users;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class NameTests
    {
        [Fact]
        public void StoredFullNameWinsElsePartsAreJoined()
        {
            var contact = Read<Contact>("{'NamePrefix':'Dr.','FirstName':'Ann','MiddleName':' ','LastName':'Lee','NameSuffix':''}");
            // The blank middle name and the empty suffix are skipped when the parts are joined.
            Assert.Equal("Dr. Ann Lee", contact.FullName);
            Assert.True(contact.IsSetNamePart);

            contact.FullName = "Ann B. Lee";
            Assert.Equal("Ann B. Lee", contact.FullName);
            // A whitespace-only full name counts as unset, so the joined parts come back.
            contact.FullName = "  ";
            Assert.Equal("Dr. Ann Lee", contact.FullName);

            var user = new NewUser { FirstName = "Ann", LastName = "Lee" };
            Assert.Equal("Ann Lee", user.FullName);
            user.FullName = "Annie";
            Assert.Equal("Annie", user.FullName);
        }

        [Fact]
        public void BlankPartsOnlyGiveNoName()
        {
            var contact = new Contact { FirstName = " ", LastName = "" };
            // With only blank parts there is no name at all, and IsSetNamePart is false.
            Assert.Null(contact.FullName);
            Assert.False(contact.IsSetNamePart);
            Assert.Null(new NewUser { MiddleName = "\t" }.FullName);
        }

        [Fact]
        public void AltEmailAddressIsThePersonalAddress()
        {
            var contact = Read<Contact>("{'AltEmailAddress':'ann@home.example'}");
            Assert.Equal("ann@home.example", contact.PersonalEmailAddress);
            // AltEmailAddress sets PersonalEmailAddress and is recorded under that name.
            Assert.Equal(new[] { "PersonalEmailAddress" }, Sent(contact));
        }

        [Fact]
        public void DisplayNameFallsBackToCompanyThenEmail()
        {
            // The full name is trimmed. A blank one falls back to the company, and an empty
            // company falls back to the e-mail address.
            Assert.Equal("Ann Lee", new EmbeddedContact { FullName = " Ann Lee ", Company = "Acme" }.DisplayName);
            Assert.Equal("Acme", new EmbeddedContact { FullName = " ", Company = "Acme", EmailAddress = "a@acme.example" }.DisplayName);
            Assert.Equal("a@acme.example", new EmbeddedContact { Company = "", EmailAddress = "a@acme.example" }.DisplayName);

            var json = Write(new EmbeddedContact { FullName = "Ann Lee", EmailAddress = "a@acme.example" });
            Assert.Equal("Ann Lee", (string)json["DisplayName"]);
            // Only DisplayName is written; the full name and e-mail address stay out of the JSON.
            Assert.Null(json["FullName"]);
            Assert.Null(json["EmailAddress"]);
        }
    }
}
