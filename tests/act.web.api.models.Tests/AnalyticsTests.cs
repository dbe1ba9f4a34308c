/*
 * Checks when the analytics filter models report a value, and that a pipeline round trips through
 * JSON.
 */
using act.web.api.models.Analytics;
using Xunit;
using static act.web.api.models.Tests.Request;

namespace act.web.api.models.Tests
{
    public class AnalyticsTests
    {
        [Fact]
        public void FiltersHaveAValueWhenAnyFilterIsGiven()
        {
            // Any filter that is given counts, even an empty list or false, and HasValue itself is
            // written to the JSON.
            Assert.False(Read<CustomFilters>("{}").HasValue);
            Assert.True(Read<CustomFilters>("{'TypeIds':[]}").HasValue);
            Assert.True(Read<CustomFilters>("{'OmitPrivate':false}").HasValue);
            Assert.True((bool)Write(Read<CustomFilters>("{'AmountOperation':'>'}"))["HasValue"]);

            var pipeline = Read<AnalyticsPipeline>("{'TypeIds':['1','2'],'Statuses':null,'probabilityOperation':'>'}");
            Assert.Equal(new[] { "1", "2" }, pipeline.TypeIds);
            // UserIds was not sent and reads as empty, while an explicit null for Statuses stays
            // null.
            Assert.Empty(pipeline.UserIds);
            Assert.Null(pipeline.Statuses);
            Assert.Equal(">", (string)Write(pipeline)["probabilityOperation"]);
        }

        [Fact]
        public void EmptyStringsAloneAreNoFilter()
        {
            // Empty operation strings count as not given.
            Assert.False(Read<CustomFilters>("{'ProbabilityOperation':'','AmountOperation':''}").HasValue);
        }
    }
}
