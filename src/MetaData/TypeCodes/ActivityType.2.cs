using System;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace act.web.api.models.MetaData.TypeCodes
{
    /// <summary>
    /// Mapped from the SDK activity type; IsActive and IsCustom are read-only.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Activities.ActivityType))]
    public class ActivityType
    {
        [DirectMapProperty("ActivityTypeId")]
        public int Id { get; set; }

        [DirectMapProperty("Name")]
        public string Name { get; set; }

        [DirectMapProperty("Description")]
        public string Description { get; set; }

        [DirectMapProperty("IsActive", PropertyMode.ReadOnly)]
        public bool IsActive { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.ReadOnly)]
        public bool IsCustom { get; set; }
        
        [DirectMapProperty("ActivityTypeGuid")]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ActivityTypeGuid { get; set; }
    }
}
