/*
 * A phone-number mask mapped from the SDK Phones Mask entity. Format takes the SDK's MaskText
 * value, and ID uses the same converter as Country. Country is not mapped, so it stays null until
 * other code sets it.
 */
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.Geographics
{
    [FromSDKEntity(typeof(Act.Framework.Phones.Mask))]
    public class Mask
    {
        [DirectMapProperty("ID", PropertyMode.Inbound)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        [MappingIgnoreChild]
        public Country Country { get; set; }

        [DirectMapProperty("Default", PropertyMode.Inbound)]
        public bool Default { get; set; }

        [DirectMapProperty("MaskText", PropertyMode.Inbound)]
        public string Format { get; set; }

        [DirectMapProperty("IsActive", PropertyMode.Inbound)]
        public bool IsActive { get; set; }
    }
}
