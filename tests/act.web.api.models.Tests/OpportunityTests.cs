/*
 * Checks opportunity rules: a null status means Open, and Manager fills RecordManager. The
 * resolver flag decides whether the linked companies, contacts and groups are written, and a null
 * discount price reads as zero.
 */
using act.web.api.models.Opportunities;
using OpportunityStatus = Act.Framework.Opportunities.OpportunityStatus;
using Newtonsoft.Json.Linq;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class OpportunityTests
    {
        /// <summary>
        /// Empty linked lists, sent with every opportunity read in these tests.
        /// </summary>
        private const string Linked = "'Companies':[],'Contacts':[],'Groups':[]";

        [Fact]
        public void OpportunityRules()
        {
            var opportunity = Read<Opportunity>("{'Status':null,'Manager':'Ann','RelatedEntitiesResolver':false," + Linked + "}");
            Assert.Equal(OpportunityStatus.Open, opportunity.Status);
            Assert.Equal("Ann", opportunity.RecordManager);

            var json = Write(opportunity);
            // With the resolver false, the linked lists are left out of the JSON.
            Assert.Null(json["Companies"]);
            Assert.Null(json["Contacts"]);
            Assert.Null(json["Groups"]);
            Assert.Equal("Ann", (string)json["RecordManager"]);

            Assert.Equal(0m, Read<OpportunityProduct>("{'DiscountPrice':null}").DiscountPrice);
        }

        [Theory]
        [InlineData("true")]
        [InlineData("null")]
        public void ResolverTrueOrNullKeepsTheLinkedLists(string resolver)
        {
            // A resolver of true or null keeps all three lists as arrays.
            var json = Write(Read<Opportunity>("{'RelatedEntitiesResolver':" + resolver + "," + Linked + "}"));
            Assert.IsType<JArray>(json["Companies"]);
            Assert.IsType<JArray>(json["Contacts"]);
            Assert.IsType<JArray>(json["Groups"]);
        }

        [Fact]
        public void NullStatusResetsAnEarlierStatus()
        {
            var opportunity = new Opportunity { Status = OpportunityStatus.Won };
            // Setting null after Won resets the status to Open.
            opportunity.Status = null;
            Assert.Equal(OpportunityStatus.Open, opportunity.Status);
        }
    }
}
