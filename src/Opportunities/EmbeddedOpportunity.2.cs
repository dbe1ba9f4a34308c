using Act.Framework;
using Act.Framework.Opportunities;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Opportunities
{
    /// <summary>
    /// Minimal opportunity shape for nesting inside other records; the ID accepts an empty string
    /// as an empty Guid.
    /// </summary>
    [FromSDKEntity(typeof(Opportunity), "Opportunities", RecordType.OpportunitiesPlusProducts)]
    public class EmbeddedOpportunity
    {
        [DirectMapProperty("ID", PropertyMode.SetOnlyExceptZero)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }
        [DirectMapProperty("Name", PropertyMode.GetSet)]
        public string Name { get; set; }
    }
}
