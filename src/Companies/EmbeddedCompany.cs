/*
 * Minimal company form holding only ID and name, mapped from the SDK Company entity under the
 * Companies record type, compact enough to nest inside other responses.
 */
using Act.Framework;
using Act.Framework.Companies;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Companies
{
    [FromSDKEntity(typeof(Company), "Companies", RecordType.Company)]
    public class EmbeddedCompany
    {
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name { get; set; }
    }
}
