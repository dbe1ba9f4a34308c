using System;
using Act.SDK.Mapping.Attributes;

namespace act.web.api.models.MetaData.Picklists
{
    /// <summary>
    /// Read-only item; the same type also appears in create and update payloads, where Id is
    /// ignored on the SDK side.
    /// </summary>
    [FromSDKEntity(typeof(Act.Framework.PickLists.PickListItem))]
    public class DropDownPickListItem
    {
        [DirectMapProperty("ID", PropertyMode.ReadOnly)]
        public Guid Id { get; set; }

        [DirectMapProperty("Value", PropertyMode.ReadOnly)]
        public string Value { get; set; }

        [DirectMapProperty("Description", PropertyMode.ReadOnly)]
        public string Description { get; set; }
    }
}
