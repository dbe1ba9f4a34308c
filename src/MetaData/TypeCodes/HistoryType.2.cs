using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.TypeCodes
{
    /// <summary>
    /// Every field is read-only, so this model only returns SDK history types.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.Histories.HistoryType))]
    public class HistoryType
    {
        [DirectMapProperty("HistoryTypeId", PropertyMode.ReadOnly)]
        public int Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadOnly)]
        public string Name { get; set; }

        /// <summary>
        /// Kept as a string, while ActivityType.Id is an int.
        /// </summary>
        [DirectMapProperty("ActivityTypeID", PropertyMode.ReadOnly)]
        public string ActivityTypeId { get; set; }

        [DirectMapProperty("ActivityTypeName", PropertyMode.ReadOnly)]
        public string ActivityTypeName { get; set; }

        [DirectMapProperty("Description", PropertyMode.ReadOnly)]
        public string Description { get; set; }

        [DirectMapProperty("IsActive", PropertyMode.ReadOnly)]
        public bool IsActive { get; set; }

        [DirectMapProperty("IsCustom", PropertyMode.ReadOnly)]
        public bool IsCustom { get; set; }

        [DirectMapProperty("IsDefault", PropertyMode.ReadOnly)]
        public bool IsDefault { get; set; }

        [DirectMapProperty("IsUserRecordable", PropertyMode.ReadOnly)] 
        public bool IsUserRecordable { get; set; }
    }
}
