/*
 * Task type models mapped from the SDK. TaskTypesHistoryType reads a HistoryType's id, name,
 * description, clear type and default flag, and TaskType reads an ActivityType. Name and
 * Description notify DeltaBase on every assignment. History types, deletability and default
 * preferences are excluded from mapping and must be filled by other code; the history list starts
 * empty.
 */
using System.ComponentModel.DataAnnotations;
using act.web.api.models.Preferences;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using System;
using System.Collections.Generic;
using Act.Framework.Activities;
using Act.Framework.Histories;

namespace act.web.api.models.TaskTypes
{

    [FromSDKEntity(typeof(HistoryType))]
    public class TaskTypesHistoryType
    {
        /// <summary>
        /// Maps HistoryTypeId to Id, whereas ClearHistoryType maps the same SDK type without any
        /// id.
        /// </summary>
        [DirectMapProperty("HistoryTypeId", PropertyMode.ReadOnly)]
        public int Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name { get; set; }

        [DirectMapProperty("Description", PropertyMode.Read)]
        public string Description { get; set; }

        /// <summary>
        /// Written to JSON as the enum member name, unlike ClearType in ClearHistoryType, which
        /// carries no converter.
        /// </summary>
        [DirectMapProperty("ClearType", PropertyMode.Read)]
        [JsonConverter(typeof(StringEnumConverter))]
        public HistoryClearType ClearType { get; set; }

        [DirectMapProperty("IsDefault", PropertyMode.Read)]
        public bool IsDefault { get; set; }
    }

    [FromSDKEntity(typeof(ActivityType))]
    public class TaskType : DeltaBase<TaskType>
    {
        private string name;
        private string description;

        /// <summary>
        /// Only HistoryTypes is created here; DefaultPreferences stays null until assigned.
        /// </summary>
        public TaskType()
        {
            HistoryTypes = new List<TaskTypesHistoryType>();
        }

        [DirectMapProperty("ActivityTypeId", PropertyMode.ReadOnly)]
        public int Id { get; set; }


        [DirectMapProperty("Name", PropertyMode.Read)]
        public string Name
        {
            get => name; set
            {
                name = value;
                // There is no equality check, so repeating the same value still notifies.
                NotifyPropertyChanged(p => p.Name);
            }
        }


        [DirectMapProperty("Description", PropertyMode.Read)]
        public string Description { get => description; set
            {
                description = value;
                NotifyPropertyChanged(p => p.Description);
            }
        }

        [DirectMapProperty("IsActive", PropertyMode.ReadOnly)]
        public bool? IsActive { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.ReadOnly)]
        public bool IsCustom { get; set; }

        [MappingIgnoreChild]
        public bool IsDeletable { get; set; }

        /// <summary>
        /// The property name differs from the SDK name: JSON shows TaskTypeGuid while the value
        /// comes from ActivityTypeGuid.
        /// </summary>
        [DirectMapProperty("ActivityTypeGuid", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid TaskTypeGuid { get; set; }

        [MappingIgnoreChild]
        public List<TaskTypesHistoryType> HistoryTypes { get; set; }

        [MappingIgnoreChild]
        public TaskDefaultPreferences DefaultPreferences { get; set; }
    }
}
