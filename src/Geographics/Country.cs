/*
 * A country mapped from the SDK Phones Country entity; its ID passes through
 * EmptyStringGuidConverter whenever it is converted to or from JSON.
 */
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Geographics
{
    [FromSDKEntity(typeof(Act.Framework.Phones.Country))]
    public class Country
    {
        [DirectMapProperty("ID", PropertyMode.Inbound)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        [DirectMapProperty("Name", PropertyMode.Inbound)]
        public string Name { get; set; }
    }    
}
