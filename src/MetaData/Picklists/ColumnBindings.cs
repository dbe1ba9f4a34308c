/*
 * Describes a column bound to a pick list, mapped from the SDK MetaData Column entity. Only Id,
 * AliasName and DisplayName are direct-mapped, and JsonIgnore hides RecordType, AliasName,
 * DisplayName and PicklistId. The JSON therefore carries Id plus Name and the four drop-down
 * flags, and nothing in this class fills those five.
 */
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;
using System;

namespace act.web.api.models.MetaData.Picklists
{
    [FromSDKEntity(typeof(Act.Framework.MetaData.Column))]
    public class ColumnBindings
    {
        [DirectMapProperty("ColumnID", PropertyMode.Inbound)]
        public Guid Id { get; set; }
        [MappingIgnoreChild]
        public string Name { get; set; }

        [MappingIgnoreChild]
        [JsonIgnore]
        public string RecordType { get; set; }

        [DirectMapProperty("AliasName", PropertyMode.Inbound)]
        [JsonIgnore]
        public string AliasName { get; set; }

        [DirectMapProperty("DisplayName", PropertyMode.Inbound)]
        [JsonIgnore]
        public string DisplayName { get; set; }

        [MappingIgnoreChild]
        [JsonIgnore]
        public Guid PicklistId { get; set; }

        [MappingIgnoreChild]
        public bool IsLimitToList { get; set; }

        [MappingIgnoreChild]
        public bool IsMultiSelect { get; set; }
        [MappingIgnoreChild]
        public bool IsTypeAhead { get; set; }
        [MappingIgnoreChild]
        public bool ShowDescription { get; set; }
    }
}
