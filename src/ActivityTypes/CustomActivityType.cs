/*
 * Models an SDK ActivityType for the API, with mapping attributes tying each property to an SDK
 * property. Name and Description report every assignment to DeltaBase through
 * NotifyPropertyChanged, while the other properties are plain auto-properties. HistoryTypes is
 * excluded from attribute mapping and has no initializer, so it is null until assigned.
 */
using Newtonsoft.Json;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using System;
using System.Collections.Generic;
using Act.Framework.Activities;

namespace act.web.api.models.ActivityTypes
{
    [FromSDKEntity(typeof(ActivityType))]
    public class CustomActivityType : DeltaBase<CustomActivityType>

    {
        private string name;

        /// <summary>
        /// The SDK side is ActivityTypeId, not Id: the attribute's first argument names the SDK
        /// property, so this property can be renamed without losing the mapping.
        /// </summary>
        [DirectMapProperty("ActivityTypeId", PropertyMode.ReadOnly)]
        public int Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name
        {
            get => name; set
            {
                name = value;
                // There is no equality check, so assigning the same value again still raises a
                // notification.
                NotifyPropertyChanged(p => p.Name);
            }
        }

        private string description;

        [DirectMapProperty("Description", PropertyMode.Read)]
        public string Description
        {
            get => description; set
            {
                description = value;
                NotifyPropertyChanged(p => p.Description);
            }
        }

        [DirectMapProperty("IsActive", PropertyMode.ReadOnly)]
        public bool? IsActive { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.ReadOnly)]
        public bool IsCustom { get; set; }

        [DirectMapProperty("ActivityTypeGuid", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ActivityTypeGuid { get; set; }

        [MappingIgnoreChild]
        public List<ClearHistoryType> HistoryTypes { get; set; }

    }
}
