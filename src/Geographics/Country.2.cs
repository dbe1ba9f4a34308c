using System;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;

namespace act.web.api.models.Geographics
{
    /// <summary>
    /// Read-only phone country. EmptyStringGuidConverter is applied to ID for JSON.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Phones.Country))]
    public class Country
    {
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadOnly)]
        public string Name { get; set; }
    }
}
