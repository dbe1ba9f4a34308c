using System;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;

namespace act.web.api.models.Geographics
{
    [FromSDKEntity(typeof(Act.Framework.Phones.Mask))]
    public class Mask
    {
        /// <summary>
        /// EmptyStringGuidConverter is applied to ID, the same as on Country.
        /// </summary>
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ID { get; set; }

        /// <summary>
        /// Not mapped from the SDK; null unless the caller attaches the country.
        /// </summary>
        [MappingIgnoreChild]
        public Country Country { get; set; }

        [DirectMapProperty("Default", PropertyMode.ReadOnly)]
        public bool Default { get; set; }

        /// <summary>
        /// Format carries the SDK's MaskText.
        /// </summary>
        [DirectMapProperty("MaskText", PropertyMode.ReadOnly)]
        public string Format { get; set; }

        [DirectMapProperty("IsActive", PropertyMode.ReadOnly)]
        public bool IsActive { get; set; }
    }
}
