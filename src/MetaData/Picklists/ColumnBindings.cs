using System;
using Act.SDK.Mapping.Attributes;
using Newtonsoft.Json;

namespace act.web.api.models.MetaData.Picklists
{
    /// <summary>
    /// Binding of a pick list to one SDK column; several members are JsonIgnore and exist only for
    /// server-side use.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.MetaData.Column))]
    public class ColumnBindings
    {
        [DirectMapProperty("ColumnID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        /// <summary>
        /// Not mapped; the caller must fill Name because AliasName and DisplayName are hidden from
        /// JSON.
        /// </summary>
        [MappingIgnoreChild]
        public string Name { get; set; }

        [MappingIgnoreChild]
        [JsonIgnore]
        public string RecordType { get; set; }

        [JsonIgnore]
        [DirectMapProperty("AliasName", PropertyMode.ReadOnly)]
        public string AliasName { get; set; }

        [JsonIgnore]
        [DirectMapProperty("DisplayName", PropertyMode.ReadOnly)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Kept out of JSON because the owning PickList already carries the list Id.
        /// </summary>
        [JsonIgnore]
        [MappingIgnoreChild]
        public Guid PicklistId { get; set; }

        /// <summary>
        /// These flags are not mapped from Column; the caller copies them from the pick-list
        /// settings.
        /// </summary>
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
