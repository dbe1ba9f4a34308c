/*
 * Checks the lookup from custom field database names to the lower-camel JSON paths of each model,
 * with a slash between a property and its child.
 */
using act.web.api.models.MetaData;
using Act.Framework;
using Xunit;

namespace act.web.api.models.Tests
{
    public class ModelInfoTests
    {
        [Fact]
        public void CustomFieldNamesMapToLowerCamelPaths()
        {
            var contact = ModelInfo.GetProperties("Contact");
            Assert.Equal("businessAddress/line1", contact["ADDRESS_1"]);
            Assert.Equal("amaScore", contact["AMA_SCORE"]);
            Assert.Equal("recordManager", contact["RECORD_MANAGER"]);

            // product_service is another name for the opportunity product, and a record type finds
            // the same map as its model name.
            Assert.Equal(ModelInfo.GetProperties("OpportunityProduct"), ModelInfo.GetProperties("product_service"));
            Assert.Equal("discountPrice", ModelInfo.GetProperties("product_service")["DISCOUNT_PRICE"]);
            Assert.Equal(ModelInfo.GetProperties("Company"), ModelInfo.GetProperties(RecordType.Company));
        }

        [Fact]
        public void UnknownOrUnregisteredNamesGiveNothing()
        {
            Assert.Empty(ModelInfo.GetProperties("Nothing"));
            // The model name is case sensitive, a child type such as Address is not registered,
            // and Business maps to no model.
            Assert.Empty(ModelInfo.GetProperties("contact"));
            Assert.Empty(ModelInfo.GetProperties("Address"));
            Assert.Empty(ModelInfo.GetProperties(RecordType.Business));
        }

        [Fact]
        public void SpecialKeysAreRenamed()
        {
            var opportunity = ModelInfo.GetProperties("Opportunity");
            Assert.Equal("manager", opportunity["MANAGER"]);
            Assert.Equal("recordManager", opportunity["RECORD_MANAGER"]);
            // Both manager keys of an opportunity come out renamed, and no RECORDMANAGER key is
            // left.
            Assert.False(opportunity.ContainsKey("RECORDMANAGER"));
        }
    }
}
