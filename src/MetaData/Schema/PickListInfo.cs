using System;
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.Schema
{
    /// <summary>
    /// Read-only view of a column's pick-list settings, taken from the nested SDK type
    /// Column.PickListInfo.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.MetaData.Column.PickListInfo))]
    public class PickListInfo
    {
        /// <summary>
        /// The SDK property is PicklistID; the JSON name is Id.
        /// </summary>
        [DirectMapProperty("PicklistID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        [DirectMapProperty("Name", PropertyMode.ReadOnly)]
        public string Name { get; set; }

        [DirectMapProperty("Description", PropertyMode.ReadOnly)]
        public string Description { get; set; }

        /// <summary>
        /// This and the following flags are copied as they are; this model does not interpret them.
        /// </summary>
        [DirectMapProperty("IsLimitToList", PropertyMode.ReadOnly)]
        public bool IsLimitToList { get; set; }

        [DirectMapProperty("IsMultiSelect", PropertyMode.ReadOnly)]
        public bool IsMultiSelect { get; set; }

        [DirectMapProperty("IsTypeAhead", PropertyMode.ReadOnly)]
        public bool IsTypeAhead { get; set; }

        [DirectMapProperty("ShowDescription", PropertyMode.ReadOnly)]
        public bool ShowDescription { get; set; }
    }
}
