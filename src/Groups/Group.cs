/*
 * API model of an SDK group. Plain SDK properties map through DirectMapProperty, while group
 * fields such as name, description, privacy, level and address come through CustomFieldMap by
 * field name. Name, Description, ParentID and IsPrivate notify ModelWithCustomFields on each
 * assignment; the rest are plain auto-properties. Contacts is excluded from mapping and is left
 * out of JSON when null.
 */
using Newtonsoft.Json;
using Act.SDK.Mapping;
using Act.SDK.Mapping.Attributes;
using System;
using Act.Framework;
using Act.Framework.Groups;

namespace act.web.api.models.Groups
{
    /// <summary>
    /// Fully qualified because inside this namespace the bare name Group would resolve to this
    /// model class, not to the SDK entity.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Groups.Group), "Groups", RecordType.Group)]
    public class Group : ModelWithCustomFields<Group>
    {
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid Id { get; set; }

        /// <summary>
        /// Unlike Id and ParentID, RecordManagerID has no EmptyStringGuidConverter.
        /// </summary>
        [DirectMapProperty("RecordManagerID", PropertyMode.ReadOnly)]
        public Guid RecordManagerID { get; set; }

        private string name;
        /// <summary>
        /// Name is read from the GROUP_NAME group field rather than from an SDK property of the
        /// same name.
        /// </summary>
        [CustomFieldMap("GROUP_NAME", PropertyMode.Read, false)]
        public string Name
        {
            get => name; set
            {
                name = value;
                NotifyPropertyChanged(p => p.Name);
            }
        }

        private string description;
        [CustomFieldMap("GROUP_DESCRIPTION", PropertyMode.Read, false)]
        public string Description
        {
            get => description; set
            {
                description = value;
                NotifyPropertyChanged(p => p.Description);
            }
        }

        /// <summary>
        /// The mapper skips this property, so it holds a value only when other code assigns one;
        /// while it is null, JSON output leaves the key out entirely.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [MappingIgnoreChild]
        public int? Contacts { get; set; }

        private Guid parentID;
        [DirectMapProperty("ParentID", PropertyMode.ReadOnly)]
        [JsonConverter(typeof(EmptyStringGuidConverter))]
        public Guid ParentID
        {
            get => parentID; set
            {
                parentID = value;
                NotifyPropertyChanged(p => p.ParentID);
            }
        }

        /// <summary>
        /// HasSubgroups and HierarchyLevel are nullable, so an absent value stays distinct from
        /// false or zero.
        /// </summary>
        [CustomFieldMap("HAS_SUBGROUPS", PropertyMode.Read, false)]
        public bool? HasSubgroups { get; set; }

        [CustomFieldMap("HIERARCHY_LEVEL", PropertyMode.ReadOnly, false)]
        public int? HierarchyLevel { get; set; }

        private bool? isPrivate;
        [CustomFieldMap("PRIVATE", PropertyMode.Read, false)]
        public bool? IsPrivate
        {
            get => isPrivate; set
            {
                isPrivate = value;
                NotifyPropertyChanged(p => IsPrivate);
            }
        }

        /// <summary>
        /// ImportDate is the one CustomFieldMap here whose third argument is true.
        /// </summary>
        [CustomFieldMap("IMPORT_DATE", PropertyMode.ReadOnly, true)]
        public DateTime? ImportDate { get; set; }

        /// <summary>
        /// Nine field mappings feed one Address object. Each attribute pairs a group field name
        /// with the Address property it fills, for example ZIP_CODE to PostalCode and
        /// BUSINESS_LATITUDE to Latitude.
        /// </summary>
        [CustomFieldMap("ADDRESS_1", "Line1", PropertyMode.Read, false)]
        [CustomFieldMap("ADDRESS_2", "Line2", PropertyMode.Read, false)]
        [CustomFieldMap("ADDRESS_3", "Line3", PropertyMode.Read, false)]
        [CustomFieldMap("CITY", "City", PropertyMode.Read, false)]
        [CustomFieldMap("STATE", "State", PropertyMode.Read, false)]
        [CustomFieldMap("ZIP_CODE", "PostalCode", PropertyMode.Read, false)]
        [CustomFieldMap("COUNTRY", "Country", PropertyMode.Read, false)]
        [CustomFieldMap("BUSINESS_LATITUDE", "Latitude", PropertyMode.Read, false)]
        [CustomFieldMap("BUSINESS_LONGITUDE", "Longitude", PropertyMode.Read, false)]
        public Address Address { get; set; }
    }
}
